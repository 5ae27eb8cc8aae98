// The start: plays the engine's part.
using System;
using UnityEngine;
using ZenFulcrum.Track;

/// <summary>
/// Acts as the Unity player. Main puts every scripted component on one GameObject and gives the
/// cameras and switchers objects of their own. It then runs a frame loop on standard input: each
/// line is sent as a message name to that object's components, followed by Update, and one status
/// line is printed per frame. The loop stops when input ends or Application.quitting fires.
/// </summary>
public class Program {
	/// <summary>
	/// Each call makes a fresh GameObject, so messages sent to app never reach the cameras or
	/// switchers built here.
	/// </summary>
	static T Add<T> () where T : Component, new () {
		return new GameObject ().AddComponent<T> ();
	}

	public static void Main () {
		Application.scenes = new[] { "Scene1" };
		Application.loadedLevelName = "";
		Time.deltaTime = 1;
		GameObject app = new GameObject ();
		StartButton start = app.AddComponent<StartButton> ();
		start.SButton = new GameObject ();
		app.AddComponent<LevelControl> ();
		ParticleSystem exhaust = app.AddComponent<ParticleSystem> ();
		DieselEngine engine = app.AddComponent<DieselEngine> ();
		engine.engineRevs = 800;
		engine.exhaustRate = 0.1f;
		SpeedRegler regler = app.AddComponent<SpeedRegler> ();
		regler.maxspeed = 5;
		MainController cameras = app.AddComponent<MainController> ();
		cameras.Cam1 = Add<Camera> ();
		cameras.Cam2 = Add<Camera> ();
		cameras.Cam3 = Add<Camera> ();
		cameras.Cam4 = Add<Camera> ();
		WeichenSteller points = app.AddComponent<WeichenSteller> ();
		points.switcher1 = Add<TrackSwitcher> ();
		points.switcher2 = Add<TrackSwitcher> ();
		points.switcher3 = Add<TrackSwitcher> ();
		bool quit = false;
		// The flag is read only before the next ReadLine, so the frame that quits still prints its
		// status line and no further input is consumed.
		Application.quitting += () => quit = true;

		app.SendMessage ("Start");
		string line;
		while (!quit && (line = Console.ReadLine ()) != null) {
			app.SendMessage (line);
			app.SendMessage ("Update");
			Console.WriteLine ($"scene {Application.loadedLevelName} button {start.SButton.activeSelf} speed {regler.speed} z {app.transform.position.z} exhaust {exhaust.emissionRate}"
				+ $" cameras {cameras.Cam1.enabled} {cameras.Cam2.enabled} {cameras.Cam3.enabled} {cameras.Cam4.enabled}"
				+ $" points {points.switcher1.diverging} {points.switcher2.diverging} {points.switcher3.diverging}");
		}
	}
}
