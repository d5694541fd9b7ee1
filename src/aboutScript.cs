using UnityEngine;
using UnityEngine.SceneManagement;	//not from the book? needed for loading levels

[System.Serializable]
public class aboutScript : MonoBehaviour{
	
public	Font	MyFont;
	public void OnGUI () {
			// Label align to centre
		GUIStyle myStyleL= GUI.skin.GetStyle("Label");
		// GetStyle returns the skin's shared Label style, so this centring also applies to every
		// other label drawn with this skin.
		myStyleL.alignment = TextAnchor.UpperCenter;
		
		
		// font overalll variabele, werkt ook op knoppen.
		// in engel manual font zo toevoegen aan knoppen
		GUI.skin.font = MyFont;
		string NameC="Game - created and\ndeveloped by\nJan Example.\nMusic - created by\nSample Studio (Jan Example).";
		string LabelS="www.gamesite.example";
		
		// just label
		GUI.Button(new Rect(Screen.width/2-200,Screen.height/2-220,400,240), NameC);
		
		// linkbutton
		if (GUI.Button(new Rect(Screen.width/2-200,Screen.height/2+35,400,60), LabelS)){
			// Hands the address to the platform, which opens it outside the game.
			Application.OpenURL("http://www.gamesite.example");
		}
				// back button
		if (GUI.Button(new Rect(Screen.width/2-200,Screen.height/2+110,400,60), "back to main menu")){
            SceneManager.LoadScene(1);
        }
		
	}
}
