// Stand-in for the Unity engine, which cannot be had here: only the members that src/ and the start call.
// No rendering, rotation or physics simulation; colliders are spheres and the screen is 800 by 600 pixels.
using System;
using System.Collections.Generic;
using System.Linq;
namespace UnityEngine
{
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public static float Dot (Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
		public string ToString (string format) { return "(" + x.ToString (format) + ", " + y.ToString (format) + ", " + z.ToString (format) + ")"; }
	}

	public struct Ray {
		public Vector3 origin, direction;
		public Ray (Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction * (1 / MathF.Sqrt (Vector3.Dot (direction, direction))); }
	}

	public struct RaycastHit {
		public Vector3 point;
		public Collider collider;
	}

	public struct Touch { }

	public class Object {
		public string name;
		public static GameObject Instantiate (GameObject original) {
			GameObject copy = new GameObject (original.name + "(Clone)") { tag = original.tag };
			copy.SetActive (original.activeSelf);
			copy.transform.position = original.transform.position;
			foreach (Component c in original.components) {
				Component clone = (Component) c.MemberwiseClone ();
				clone.gameObject = copy;
				copy.components.Add (clone);
			}
			return copy;
		}
	}

	public class GameObject : Object {
		public static List<GameObject> All = new List<GameObject> ();
		public string tag = "Untagged";
		public Transform transform = new Transform ();
		public List<Component> components = new List<Component> ();
		public bool activeSelf { get; private set; } = true;
		public GameObject (string name) { this.name = name; All.Add (this); }
		public void SetActive (bool value) { activeSelf = value; }
		/// <summary>
		/// The component is only constructed and attached here, unlike Unity, which calls its Awake
		/// during AddComponent.
		/// </summary>
		public T AddComponent<T> () where T : Component, new () { T c = new T { gameObject = this }; components.Add (c); return c; }
		public T GetComponent<T> () { return components.OfType<T> ().FirstOrDefault (); }
		public static GameObject FindGameObjectWithTag (string tag) { return All.Find (g => g.activeSelf && g.tag == tag); }
	}

	public class Transform {
		public Vector3 position;
		public void Translate (Vector3 translation) { position = position + translation; }
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		public static void print (object message) { Console.WriteLine (message); }
	}

	public class Rigidbody : Component { }

	public class Collider : Component {
		public float radius = 0.5f;
	}

	public class Camera : Behaviour {
		public float fieldOfView = 60;
		/// <summary>
		/// When no active object is tagged MainCamera, this stub throws a NullReferenceException,
		/// unlike Unity, where Camera.main returns null.
		/// </summary>
		public static Camera main { get { return GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<Camera> (); } }
		public Ray ScreenPointToRay (Vector3 position) {
			float depth = 300 / MathF.Tan (fieldOfView * MathF.PI / 360);
			return new Ray (transform.position, new Vector3 (position.x - 400, position.y - 300, depth));
		}
	}

	public static class Physics {
		public static bool Raycast (Ray ray, out RaycastHit hit) {
			hit = new RaycastHit ();
			float nearest = float.MaxValue;
			foreach (GameObject g in GameObject.All) {
				Collider c = g.GetComponent<Collider> ();
				if (c == null || !g.activeSelf)
					continue;
				Vector3 toCentre = g.transform.position - ray.origin;
				float along = Vector3.Dot (toCentre, ray.direction);
				float distance = along - MathF.Sqrt (c.radius * c.radius - Vector3.Dot (toCentre, toCentre) + along * along);
				if (distance >= 0 && distance < nearest) {
					nearest = distance;
					hit.point = ray.origin + ray.direction * distance;
					hit.collider = c;
				}
			}
			return hit.collider != null;
		}
	}

	public static class Input {
		public static Touch[] touches = new Touch[0];
		public static Vector3 mousePosition, acceleration;
	}

	public static class Mathf {
		public static float Lerp (float a, float b, float t) { return a + (b - a) * Math.Clamp (t, 0, 1); }
	}

	public static class Time {
		/// <summary>
		/// This is a fixed 0.02 seconds, unlike Unity, where deltaTime is the measured length of
		/// the last frame.
		/// </summary>
		public const float deltaTime = 0.02f;
	}
}
