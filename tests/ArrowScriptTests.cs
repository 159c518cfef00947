/*
 * Drives ArrowScript through the stub's SendMessage, choosing a level in PlayerPrefs before each
 * Update and checking which markers stay active and where the arrow faces. The constructor resets
 * the static count and changed fields, which outlive each test instance.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

public class ArrowScriptTests {
	ArrowScript arrow = new GameObject ().AddComponent<ArrowScript> ();

	public ArrowScriptTests () {
		ArrowScript.count = 0;
		ArrowScript.changed = false;
		arrow.directions = new Transform [3];
		for (int i = 0; i < 3; ++i) {
			arrow.directions [i] = new GameObject { tag = "direction" }.transform;
			// The markers sit at (1,0,0), (0,1,0) and (-1,0,0), unit vectors around the arrow at
			// the origin.
			arrow.directions [i].position = new Vector3 (1 - i, i % 2, 0);
		}
	}

	void Update (int level) {
		PlayerPrefs.SetInt ("Levels", level);
		arrow.SendMessage ("Update");
	}

	bool Shown (int marker) {
		return arrow.directions [marker].gameObject.activeSelf;
	}

	void AssertFaces (int marker) {
		// Because the markers are unit vectors, LookAt from the origin sets forward to the
		// marker's position, so marker 1 gives (0,1,0); a negative marker expects forward left at
		// Zero.
		Assert.Equal (marker < 0 ? Vector3.Zero : arrow.directions [marker].position, arrow.transform.forward);
	}

	[Fact]
	public void GuidesAlongTheMarkers () {
		arrow.SendMessage ("Start");
		Update (1);
		AssertFaces (0);
		Assert.True (Shown (0) && !Shown (1) && !Shown (2));
	}

	[Fact]
	public void ReachingAMarkerBringsTheNext () {
		// The first collider's GameObject has no tag, unlike the marker's in the second call.
		arrow.SendMessage ("OnTriggerEnter", new GameObject ().AddComponent<Collider> ());
		arrow.SendMessage ("OnTriggerEnter", arrow.directions [0].gameObject.AddComponent<Collider> ());
		Update (2);
		Assert.False (Shown (0));
		AssertFaces (1);
	}

	[Fact]
	public void ChangedTurnsToMarkerOne () {
		Update (9);
		AssertFaces (0);
		ArrowScript.changed = true;
		Update (9);
		AssertFaces (1);
	}

	[Theory]
	[InlineData (0, 9, 10, 16, 17)]
	[InlineData (1, 1, 2, 4, 5, 6, 7, 8, 14, 21, 11, 12, 13)]
	[InlineData (2, 15, 18, 19, 20)]
	[InlineData (-1, 0, 3, 22)]
	public void LevelsFaceTheirMarker (int marker, params int[] levels) {
		ArrowScript.count = 1;
		foreach (int level in levels) {
			// Resets forward so a level that turns the arrow nowhere leaves Zero.
			arrow.transform.forward = Vector3.Zero;
			Update (level);
			AssertFaces (marker);
		}
	}
}
