/*
 * Draws the main menu with immediate-mode GUI: instructions in a custom font, buttons that load
 * scene 2 or 5, quit, or open the game's website, and the saved high score. Update copies the last
 * reported latitude into a public field each frame.
 */
using UnityEngine;

public class mainMenuScript : MonoBehaviour {
	public Font MyFont;
	public float latitude;
	public float mLat;
	public LocationInfo myLocation;

	void Update () {
		latitude = iPhoneInput.lastLocation.latitude;
	}
	
	void OnGUI () {
		// GetStyle returns the skin's shared Label style, so this alignment change affects every
		// label using it.
		GUIStyle myStyle = GUI.skin.GetStyle("Label");
		myStyle.alignment = TextAnchor.UpperLeft;
		GUI.skin.font = MyFont;
		
		string myString = "Instructions: Press Left or Right button to rotate Andy. Press Firebutton to fire.";
		myString += "\n\nMission: Shoot the Apples before they hit you and survive as long as possible!";
		myString += "\n\nHow to play: This is an (beta version) Augmented Reality 3D game. Aim your camera onto printed trackable image. Download it from www.arshooter.example.\nHaving your phone aimed at trackable image, you should notice a view from the camera and a 3D scene over it. This is called Augmented Reality. Move the phone freely over the trackable image, rotate Andy and shoot the Apples with Android.";
		GUI.Label(new Rect (25, 10, 750, 350), myString);
		if (GUI.Button(new Rect (25, 250, 240, 65), "Start Game")) { 
			Application.LoadLevel(2);
		}
		if (GUI.Button(new Rect (25, 325, 240, 65), "Exit Game")) {
			Application.Quit();
		}
		if (GUI.Button(new Rect (280, 250, 240, 65), "About")) {
			Application.LoadLevel(5);
		}
		if (GUI.Button(new Rect (280, 325, 240, 65), "Go to arshooter.example")) {
			Application.OpenURL("http://www.arshooter.example");
		}
		// Shown as a button only for its look; the click is ignored, and GetInt gives 0 before any
		// score is saved.
		GUI.Button(new Rect (25, 400, 240, 65), "Highest score: " + PlayerPrefs.GetInt("Player Score"));
	}
}
