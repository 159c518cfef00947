/*
 * Points this object at a target transform chosen by the level number saved in PlayerPrefs, which
 * is read again every frame. In some levels it steps through the directions array: touching an
 * object tagged "direction" hides that object and raises the static count, so the next target is
 * shown and faced. Other levels face a fixed entry, or pick the first or second entry by the
 * static changed flag, which this class never sets.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ArrowScript : MonoBehaviour {

	public Transform[] directions;
	bool parking1 = false;
	public static int count = 0; 

	int curLevel;
	public static bool changed = false;
	int num = 0;
	void Start(){

		// Hides every target at start, so Update shows only the one whose index equals count.
		for (int x = 0; x < directions.Length; ++x) {
			directions [x].gameObject.SetActive (false);
		}
	}

	// Update is called once per frame
	void Update () {

		curLevel = PlayerPrefs.GetInt ("Levels");

		if (curLevel == 1 ||curLevel == 4 ||curLevel == 5 ||curLevel == 6) {
			for (int i = 0; i < directions.Length; ++i) {

				// Once count reaches the array length no index matches, so nothing new is shown
				// and the last facing stays.
				if (count == i) {
					directions [i].gameObject.SetActive (true);
					transform.LookAt (directions [i]);
				}

			}
		}

		if (curLevel == 2) {
			for (int i = 0; i < directions.Length; ++i) {

				if (count == i) {
					directions [i].gameObject.SetActive (true);
					transform.LookAt (directions [i]);
				}

			}
		}

		if (curLevel == 3) {
			
		}

		if (curLevel == 9||curLevel == 16) {

			if (!changed) {
				transform.LookAt (directions [0]);
			}

			if (changed) {
				transform.LookAt (directions [1]);
			}
		}

		if (curLevel == 10||curLevel == 17) {
			if (!changed) {
				transform.LookAt (directions [0]);
			}

			if (changed) {
				transform.LookAt (directions [1]);
			}
		}

		if(curLevel == 13){
			transform.LookAt (directions [0]);
		}

		if(curLevel == 14){
			transform.LookAt (directions [0]);
		}
			
		// Level 14 also matched the fixed facing above; this block runs later, so while count is
		// in range its target wins.
		if (curLevel == 7 ||curLevel == 14||curLevel == 21) {
			Debug.Log ("OK");
			for (int i = 0; i < directions.Length; ++i) {

				if (count == i) {
					directions [i].gameObject.SetActive (true);
					transform.LookAt (directions [i]);
				}

			}
		}

		if (curLevel == 8) {
			for (int i = 0; i < directions.Length; ++i) {

				if (count == i) {
					directions [i].gameObject.SetActive (true);
					transform.LookAt (directions [i]);
				}
			}
		}

		if(curLevel == 11){
			transform.LookAt (directions [1]);
		}

		if(curLevel == 12){
			transform.LookAt (directions [1]);
		}

		// Level 13 also matched earlier; this later call overrides it, so level 13 ends up facing
		// entry 1.
		if(curLevel == 13){
			transform.LookAt (directions [1]);
		} 

		if(curLevel == 15){
			transform.LookAt (directions [2]);
		}

		if(curLevel == 18){
			transform.LookAt (directions [2]);
		}

		if(curLevel == 19){
			transform.LookAt (directions [2]);
		}

		if(curLevel == 20){
			transform.LookAt (directions [2]);
		}
	}
	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "direction") {
			col.gameObject.SetActive (false);
			// count is static, so every instance shares it and Start never resets it.
			++count;
		}
	}
}
