// Stand-in for the Unity engine: what src/ calls, and SendMessage and RunFrame for the host.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public string name;
		public static implicit operator bool (Object o) => o != null;
	}
	public class Component : Object {
		public Transform transform = new Transform ();
		public Rigidbody rigidbody;
	}
	public class Transform : Object { public Quaternion localRotation = Quaternion.identity; }
	public class Rigidbody : Component { public bool freezeRotation; }
	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class GUITexture : Component { public Texture texture; }

	public class MonoBehaviour : Component {
		class Repeat { public string methodName; public float next, rate; }
		List<Repeat> repeats = new List<Repeat> ();

		public void InvokeRepeating (string methodName, float time, float repeatRate) {
			repeats.Add (new Repeat { methodName = methodName, next = Time.time + time, rate = repeatRate });
		}

		/// <summary>
		/// This stub finds only public parameterless methods and silently skips a name that has
		/// none, unlike Unity, which also calls non-public methods and logs an error when nothing
		/// receives the message.
		/// </summary>
		public void SendMessage (string methodName) => GetType ().GetMethod (methodName, Type.EmptyTypes)?.Invoke (this, null);

		public void RunFrame () {
			foreach (Repeat repeat in repeats)
				for (; repeat.next <= Time.time; repeat.next += repeat.rate)
					SendMessage (repeat.methodName);
			SendMessage ("Update");
		}
	}

	public static class Time { public static float time; }

	public static class Application {
		public static void OpenURL (string url) => Console.WriteLine ("OpenURL " + url);
		public static void Quit () => Console.WriteLine ("Quit");
	}

	public enum KeyCode { Escape }
	public struct Touch { public Vector2 position; }
	public struct Vector2 { public float x, y; }
	public struct Vector3 { public float x, y, z; public static Vector3 left = new Vector3 { x = -1 }, up = new Vector3 { y = 1 }; }

	public static class Input {
		public static Touch[] touches = new Touch[0];
		public static float mouseX, mouseY;
		public static bool escapeUp;
		public static int touchCount => touches.Length;
		public static float GetAxis (string axisName) => axisName == "Mouse X" ? mouseX : mouseY;
		/// <summary>
		/// This stub ignores the key and returns the host's escape flag, unlike Unity, which checks
		/// the key it is given.
		/// </summary>
		public static bool GetKeyUp (KeyCode key) => escapeUp;
	}

	public static class Screen { public static int width = 1000, height = 800; }

	public static class Mathf {
		public static float Clamp (float value, float min, float max) => Math.Max (min, Math.Min (max, value));
	}

	public struct Quaternion {
		public float x, y, z, w;
		public Quaternion (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static Quaternion identity = new Quaternion (0, 0, 0, 1);

		public static Quaternion AngleAxis (float angle, Vector3 axis) {
			float h = angle * MathF.PI / 360, s = MathF.Sin (h);
			return new Quaternion (axis.x * s, axis.y * s, axis.z * s, MathF.Cos (h));
		}

		public static Quaternion operator * (Quaternion a, Quaternion b) => new Quaternion (a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
			a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z, a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x, a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

		public override string ToString () => FormattableString.Invariant ($"({x:F3}, {y:F3}, {z:F3}, {w:F3})");
	}
}
