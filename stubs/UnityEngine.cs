// A plain stand-in for the Unity engine: only what src/ and Program.cs use.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		public List<Component> components = new List<Component> ();
		public Transform transform = new Transform ();
		public bool activeSelf = true;

		public T AddComponent<T> () where T : Component, new () {
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public void SetActive (bool value) { activeSelf = value; }

		/// <summary>
		/// In this stub a message that no component has a method for is skipped silently, unlike
		/// Unity, which logs an error by default. Non-public instance methods are found here too,
		/// as in Unity.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach (Component component in components)
				component.GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (component, null);
		}
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : Component {
			return gameObject.components.Find (component => component is T) as T;
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		public static void print (object message) { Console.WriteLine (message); }
	}

	public class Camera : Behaviour {
	}

	public class ParticleSystem : Component {
		public float emissionRate;
	}

	public class Transform {
		public Vector3 position;

		public void Translate (Vector3 translation) {
			position.x += translation.x;
			position.y += translation.y;
			position.z += translation.z;
		}
	}

	public struct Vector3 {
		public float x, y, z;
		public static Vector3 forward = new Vector3 { z = 1 };

		public static Vector3 operator * (Vector3 a, float d) {
			return new Vector3 { x = a.x * d, y = a.y * d, z = a.z * d };
		}
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Application {
		public static string[] scenes;
		public static string loadedLevelName;
		public static event Action quitting;

		public static void LoadLevel (string name) {
			if (Array.IndexOf (scenes, name) < 0)
				Console.WriteLine (name + " is not in the build settings");
			else
				loadedLevelName = name;
		}

		public static void Quit () {
			quitting ();
		}
	}
}
