// Stands in for the Unity engine: only what the scripts in src/ call, and the state a host sets and reads.
using System.Collections.Generic;

namespace UnityEngine {

	public class Object {
		public bool destroyed;
		/// <summary>
		/// Only sets a flag; Unity removes the object after the frame.
		/// </summary>
		public static void Destroy (Object obj) { obj.destroyed = true; }
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public T GetComponent<T> () where T : Component { return gameObject.parts.Find(part => part is T) as T; }
	}

	public class MonoBehaviour : Component {}
	public class Collider : Component {}

	public class Rigidbody : Component {
		public Vector3 velocity, angularVelocity;
		public void AddRelativeTorque (Vector3 torque) { angularVelocity = angularVelocity + torque; } // No rotation here: relative is world
	}

	public class GameObject : Object {
		public string tag;
		public Transform transform = new Transform();
		internal List<Component> parts = new List<Component>();
		public T AddComponent<T> () where T : Component, new() {
			T part = new T { gameObject = this };
			parts.Add(part);
			return part;
		}
	}

	public class Transform {
		public Vector3 position;
		public Transform lookedAt;
		/// <summary>
		/// Only records the target; Unity rotates the transform toward it.
		/// </summary>
		public void LookAt (Transform target) { lookedAt = target; }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 back = new Vector3(0, 0, -1);
		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
	}

	public enum KeyCode { None, W }

	public static class Input {
		public static float horizontal; // Set by the host each frame, as is keyDown
		public static KeyCode keyDown;
		/// <summary>
		/// Ignores axisName; Unity reads the named axis.
		/// </summary>
		public static float GetAxis (string axisName) { return horizontal; }
		public static bool GetKeyDown (KeyCode key) { return key == keyDown; }
	}

	public static class Time { public static float deltaTime = 0.02f; }

	public static class Application {
		public static string loadedLevel; // The level LoadLevel last asked for
		/// <summary>
		/// Only records the name; Unity loads the scene.
		/// </summary>
		public static void LoadLevel (string name) { loadedLevel = name; }
	}

	public static class Debug { public static void Log (object message) { System.Console.WriteLine(message); } }
}
