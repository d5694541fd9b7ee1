/*
 * Shows post-win buttons that load scene 0 or scene 2.
 */
using UnityEngine;

public class winScript : MonoBehaviour {
	void OnGUI () {
		if (GUI.Button(new Rect (10, 60, 200, 50), "You Win. Press to Play agian")) {
			Application.LoadLevel(0);
		}
		if (GUI.Button(new Rect (10, 110, 200, 50), "You Win. Go to level 2")) {
			// Clears the shared score before continuing.
			androidScript.playerScore = 0;
			Application.LoadLevel(2);
		}
	}
}
