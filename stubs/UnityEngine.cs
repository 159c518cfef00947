// Stand-in for the Unity engine, not the engine.
using System.Collections.Generic;
using System.Numerics;
using System.Reflection;

namespace UnityEngine.UI {
}

namespace UnityEngine.SceneManagement {
}

namespace UnityEngine {

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		public void SendMessage (string methodName, params object[] values) {
			// Only this component's non-public methods are searched and a missing one throws;
			// Unity searches all scripts on the GameObject and logs an error.
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.NonPublic);
			method.Invoke (this, values);
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Collider : Component {
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 forward = Vector3.UnitZ;

		public void LookAt (Transform target) {
			forward = Vector3.Normalize (target.position - position);
		}
	}

	public class GameObject {
		public string tag;
		public bool activeSelf = true;
		public Transform transform;

		public GameObject () {
			transform = AddComponent<Transform> ();
		}

		public T AddComponent<T> () where T : Component, new () {
			return new T { gameObject = this };
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new ();

		public static int GetInt (string key) {
			return ints.GetValueOrDefault (key);
		}

		public static void SetInt (string key, int value) {
			ints [key] = value;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			System.Console.WriteLine (message);
		}
	}
}
