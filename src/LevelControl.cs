 using UnityEngine;

public class LevelControl : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void LadeScene1 () {
		// This scene name must be listed in the build settings.
		Application.LoadLevel ("Scene1");
	}

	public void Spielende () {

		print ("APP Ende");
		Application.Quit();
	}
}
