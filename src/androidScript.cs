/*
 * Runs the player side of the game and holds its shared score and lives. Start sets three lives
 * and stores the screen size, which OnGUI then uses to place its buttons. OnGUI draws the score
 * panel and the menu, fire and turn buttons. OnTriggerEnter takes a life when an apple tagged as
 * an enemy touches this object. Update watches lives each frame, saves a higher score and leaves
 * for scene 4. The static score is also changed by bulletScript and read by loseScript.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;	//not from the book? needed for loading levels

[System.Serializable]
public class androidScript : MonoBehaviour
{
public	GUISkin[]	s1;
public	GUISkin		customSkin;
public	GUIStyle	Customstyle;
public 	Texture2D	btnTexture;
public	float 		Velocity = 5;
public	Rigidbody	lightBullet;
public	float 		delay_shots = 0.5f;
public	Transform 	explosion;
public	Texture		btnFireTexture;
public	Texture		btnLeftTexture;
public	Texture		btnRigthTexture;
public	Texture		btnMenuTexture;
public 	static int	scrnWidth;
public 	static int	scrnHeight;
public	Font		MyFont;	//new variable finally works...

public 	static int	playerLives;
public 	static int	playerScore;
public 	static int	myAngle;



private string textS;
private float counter;

    public void Start()
    {
    	playerLives	= 3;
    	myAngle		= 30;
    	
    	// make useful variables with screen width and height
    	scrnWidth= Screen.width;
    	scrnHeight= Screen.height;
    }
    
    public void Update () {
		
		// checkGameOver
		
			if(playerLives <= 0 ) {
			
				// player gets new [ score marked
				int gameoverHighscore = PlayerPrefs.GetInt("Player Score");
				// new score outstanding
				if (gameoverHighscore < playerScore) {
					PlayerPrefs.SetInt("Player Score",playerScore);
				}
			
                 // This runs every frame while lives are at zero or below, until the scene has
                 // changed.
                 SceneManager.LoadScene(4);
        }
    }
    public IEnumerator WaitThreeSeconds (){
    	yield return new WaitForSeconds (3);
    	
    	textS = "Three seconds has passed, now I'm counting..." + counter ;
    	counter = counter + 1;
    	
    }
    
    public void OnGUI () {
		
		// s1 needs at least one skin here, or this line throws.
		GUI.skin = s1[ 0];
		
		GUI.Box (new Rect (0, 0, 250, 70), "" );
		
		GUI.Label (new Rect (10, 5, 225, 35), "Score: " + playerScore );
		GUI.Label (new Rect (10, 30, 225, 35), "Lives: " + playerLives );
		
				// main menu button
		if (GUI.Button(new Rect(scrnWidth-207,0,212,212), btnMenuTexture)){
            SceneManager.LoadScene(1);
        }
		
		// Fire type button
		if(GUI.Button(new Rect(scrnWidth-207,scrnHeight-207,212,212), btnFireTexture)) {
			// Each shot starts at the fixed point (0,30,0) and takes this object's rotation, so it
			// flies the way the player faces.
			Instantiate(lightBullet, new Vector3(0,30,0), transform.rotation);
			
		} 
		
		// Left button
		if(GUI.RepeatButton(new Rect(0,scrnHeight-357,212,212), btnLeftTexture)){
			float pivot; 
			// RepeatButton is true on every frame it is held, so scaling by deltaTime gives 100
			// degrees a second, e.g. 2 degrees a frame at 50 fps.
			pivot = 100*Time.deltaTime;
			transform.Rotate (0, - pivot, 0); 
		}
		
		// Right button
		if(GUI.RepeatButton(new Rect(0,scrnHeight-197,212,212), btnRigthTexture)){
			float pivot; 
			pivot = 100*Time.deltaTime;
				transform.Rotate (0, pivot, 0); 
		}
	
    }	
    
public void OnTriggerEnter (Collider otherObject)
{
	if(otherObject.gameObject.tag == "appleRedEnemy" || otherObject.gameObject.tag == "appleGreenEnemy"){
		Instantiate(explosion, new Vector3(0, 30, 0), transform.rotation);
			playerLives = playerLives -1;
	}
}	
    
}
