using UnityEngine;
using UnityEngine.SceneManagement;	//not from the book? needed for loading levels

[System.Serializable]
public class loseScript : MonoBehaviour {

	/// <summary>
	/// Score is static, so it still holds the finished game's total here.
	/// </summary>
	public	void	OnGUI(){
	
		//player has 0 lives and lost. Code in androidScript calls this level 
		
		if (GUI.Button(new Rect(Screen.width/2-200,Screen.height/2-100,400,180), "Game over.\nYour Score:" + androidScript.playerScore + "\nPress to Play again")){
            SceneManager.LoadScene(1);
        }
	}

}
