/*
 * Shows the splash scene for three seconds, then loads scene 1.
 */
using UnityEngine;
using System.Collections;

public class splashScript : MonoBehaviour {

// wait 3 seconds before loading main scene
	IEnumerator Start() {
		yield return StartCoroutine(MyWaitFunction(3));
	}
	
	IEnumerator MyWaitFunction(float delay) {
		float timer = Time.time + delay;
		// Polls once per frame until the deadline passes.
		while (Time.time < timer)
		yield return null;
		Application.LoadLevel(1);
	}
}
