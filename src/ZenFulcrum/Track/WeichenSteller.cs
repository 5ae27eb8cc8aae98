/*
 * Gives each of three assigned TrackSwitcher fields its own parameterless method that calls Switch
 * on that one switcher alone.
 */
using UnityEngine;

namespace ZenFulcrum.Track {
	public class WeichenSteller : MonoBehaviour {
		
			
			public TrackSwitcher switcher1;
			public TrackSwitcher switcher2;
			public TrackSwitcher switcher3;
			
			
			
			public void WeichenSwitch1 ()
			{
				switcher1.Switch();	
				
			}
			
			public void WeichenSwitch2 ()
			{
				switcher2.Switch();	
				
			}
			
			
			public void WeichenSwitch3 ()
			{
				switcher3.Switch();	
				
			}
			
		}
}
