/*
 * When StartApp is called, hides the assigned button object, then loads Scene1.
 */
using UnityEngine;

public class StartButton : MonoBehaviour {
	public GameObject SButton;

	public void StartApp()
	{
		SButton.SetActive (false);
		Application.LoadLevel ("Scene1");

	}
}
