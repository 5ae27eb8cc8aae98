using UnityEngine;

public class DieselEngine : MonoBehaviour {
	public float engineRevs;
	public float exhaustRate;
	
	ParticleSystem exhaust;

	// Use this for initialization
	void Start () {
		// Needs a ParticleSystem on this GameObject, or every Update call fails.
		exhaust = GetComponent<ParticleSystem>();
	}
	
	// Update is called once per frame
	void Update () {
		// set the particle emission rate to engine revs x exhaust rate
		exhaust.emissionRate = engineRevs * exhaustRate;
	}
}
