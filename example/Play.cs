/*
 * Runs the game's scripts outside Unity as a console program that reads one command per line.
 * Build puts together a fixed scene of camera, zoom marker, player, three tagged targets and a
 * canvas, then sends Start. Do turns each line into input state or a message for the components,
 * and returns a one-line report of the camera and the player. The scene lives in the static
 * GameObject.All list and the static Input fields, so Build must run before Do, and each Build
 * replaces the previous scene.
 */
using System;
using System.Reflection;
using UnityEngine;
/* The start: does the Unity player's part. It builds the scene, then runs the lines that README.md names. */
public static class Play {
	public static GameObject cam, zoom, player;

	public static void Main () {
		Build ();
		string line;
		while ((line = Console.ReadLine ()) != null)
			Console.WriteLine (Do (line));
	}

	public static void Build () {
		// Tests call Build once per case, so the scene list and the tilt are reset here; both are
		// static and would otherwise carry over.
		GameObject.All.Clear ();
		Input.acceleration = new Vector3 ();
		zoom = new GameObject ("Zoom");
		zoom.SetActive (false);
		cam = new GameObject ("Main Camera") { tag = "MainCamera" };
		cam.transform.position = new Vector3 (0, 1, 0);
		MousePos mousePos = cam.AddComponent<MousePos> ();
		mousePos.cam = cam.AddComponent<Camera> ();
		mousePos.Zoom = zoom;
		// Send only reaches enabled behaviours, so tilt panning stays off until something enables
		// this component.
		cam.AddComponent<Camera_Tilt> ().enabled = false;
		player = new GameObject ("Player");
		player.AddComponent<PlayerMovement> ();
		// Each target is a sphere of radius 0.5 centred 40 units ahead. From the camera at (0, 1,
		// 0), a ray through the screen centre meets Enemy at z = 40 - 0.5 = 39.5.
		Target ("Enemy", 0, 1);
		Target ("HeadShot", 0, 3);
		Target ("Hit", 5, 1);
		GameObject prefab = new GameObject ("admobInt");
		prefab.SetActive (false);
		GameObject canvas = new GameObject ("Canvas");
		canvas.AddComponent<buttonFunctions> ().admobInt = prefab;
		// Start is sent last, so every object and reference set above already exists when any
		// Start runs.
		Send ("Start");
	}

	static void Target (string tag, float x, float y) {
		GameObject target = new GameObject (tag) { tag = tag };
		target.transform.position = new Vector3 (x, y, 40);
		target.AddComponent<Collider> ();
	}

	public static string Do (string line) {
		string[] words = line.Split (' ');
		if (words[0] == "touch") {
			// A touch counts for exactly one Update; the touches array is emptied again
			// afterwards, so later frames see no touch.
			Input.mousePosition = new Vector3 (float.Parse (words[1]), float.Parse (words[2]), 0);
			Input.touches = new Touch[1];
			Send ("Update");
			Input.touches = new Touch[0];
		} else if (words[0] == "tilt")
			Input.acceleration = new Vector3 (float.Parse (words[1]), float.Parse (words[2]), 0);
		else if (words[0] == "frame")
			Send ("Update");
		else
			Send (line);
		return "camera " + cam.transform.position.ToString ("F2") + " fov " + cam.GetComponent<Camera> ().fieldOfView
			+ (zoom.activeSelf ? " zoomed" : "") + ", player " + player.transform.position.ToString ("F5");
	}

	/* Calls a message such as Start, Update or a button's method on every enabled behaviour of every active object. */
	static void Send (string message) {
		// Both lists are copied first, so objects that a message creates (such as an Instantiate)
		// don't disturb the loops. A message name that a component doesn't define is skipped
		// through the null check.
		foreach (GameObject g in GameObject.All.ToArray ())
			foreach (Component c in g.components.ToArray ())
				if (g.activeSelf && c is Behaviour b && b.enabled)
					c.GetType ().GetMethod (message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (c, null);
	}
}
