// Example start: plays the Unity engine's part for ArrowScript on a level.
using System.Numerics;
using UnityEngine;

// Throws when no argument is given or it is not an integer.
PlayerPrefs.SetInt ("Levels", int.Parse (args [0]));
ArrowScript arrow = new GameObject ().AddComponent<ArrowScript> ();
arrow.directions = new Transform [3];
for (int i = 0; i < 3; ++i) {
	arrow.directions [i] = new GameObject { tag = "direction" }.transform;
	// Places the markers at (1,0,0), (0,1,0) and (-1,0,0).
	arrow.directions [i].position = new Vector3 (1 - i, i % 2, 0);
}
arrow.SendMessage ("Start");
foreach (Transform marker in arrow.directions) {
	arrow.SendMessage ("Update");
	System.Console.WriteLine ("marker " + marker.position + " shown " + marker.gameObject.activeSelf + ", arrow faces " + arrow.transform.forward);
	// Reports reaching the marker just printed before the next Update.
	arrow.SendMessage ("OnTriggerEnter", marker.gameObject.AddComponent<Collider> ());
}
