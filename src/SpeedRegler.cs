/*
 * Each frame moves its object forward at speed, which SpeedPlus and SpeedMinus step by
 * beschleunigung and keep within 0 to maxspeed.
 */
using UnityEngine;

public class SpeedRegler : MonoBehaviour
{
	public float beschleunigung = 2.0f;

	public float speed;
	public float masse;
	public float maxspeed;
	private float energy;

	// Use this for initialization
	void Start () {
	
	}

	public void SpeedPlus()
	{
		speed += beschleunigung;
		if (speed > maxspeed) 
		{
			speed = maxspeed;
		}
	}


	public void SpeedMinus()
	{
		speed -= beschleunigung;
		if (speed <0) 
		{
			speed = 0;
		}
	}

	public void SpeedRegelung()
	{
	}


	// Update is called once per frame
	void Update ()
	{	
		// Multiplying by Time.deltaTime makes speed a distance per second, independent of frame
		// rate.
		transform.Translate (Vector3.forward * speed * Time.deltaTime);
	
	}
}
