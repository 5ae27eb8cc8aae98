/*
 * Switches among four assigned cameras: Start leaves only Cam1 on, and each KameraWechsel call
 * steps Cam1, Cam2, Cam3, Cam4, then back to Cam1.
 */
using UnityEngine;

public class MainController : MonoBehaviour {
	public Camera Cam1;
	public Camera Cam2;
	public Camera Cam3;
	public Camera Cam4;

	// Use this for initialization
	void Start ()
	{
		Cam1.enabled = true;
		Cam2.enabled = false;
		Cam3.enabled = false;
		Cam4.enabled = false;

	}

	/// <summary>
	/// With no camera enabled nothing changes; with several enabled, the first matching check below
	/// decides which camera comes next.
	/// </summary>
	public void KameraWechsel()
	{

		if (Cam1.enabled == true) 
		{
			Cam1.enabled = false;
			Cam2.enabled = true;
			Cam3.enabled = false;
			Cam4.enabled = false;


		}else if (Cam2.enabled == true) 
		{
			Cam1.enabled = false;
			Cam2.enabled = false;
			Cam3.enabled = true;
			Cam4.enabled = false;
		
		}else if (Cam4.enabled == true) 
		{
			Cam1.enabled = true;
			Cam2.enabled = false;
			Cam3.enabled = false;
			Cam4.enabled = false;

		}else if (Cam3.enabled == true) 
		{
			Cam1.enabled = false;
			Cam2.enabled = false;
			Cam3.enabled = false;
			Cam4.enabled = true;
		}
	}

}
