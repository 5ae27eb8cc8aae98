// A stand-in for the track asset's switcher: it holds which way its point lies.
using UnityEngine;

namespace ZenFulcrum.Track {
	public class TrackSwitcher : MonoBehaviour {
		public bool diverging;

		public void Switch () {
			diverging = !diverging;
		}
	}
}
