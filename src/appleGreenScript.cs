using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class appleGreenScript : MonoBehaviour {

public	int appleGreenspeed;	// appleredSPEED FOR AI

public	int mRadius = 250;		// legacy var in RANDOM GENERATE

	
public	int myAngle;	

 public IEnumerator WaitThreeSeconds (){
    	yield return new WaitForSeconds (3);
    	
    	//not used anymore
    	
}

public	void	Update(){
		
		// add speed level AI 2nd appel
		// LEVELS AI APPLE GREEN
		if (androidScript.playerScore >= 500.0f) {	// level 1
			// The last threshold met wins, and below 500 the inspector value stays. Score 5500
			// gives 27.
			appleGreenspeed=12;
		}
		if (androidScript.playerScore >= 1000.0f) {	// level 2
			appleGreenspeed=15;
		}
		if (androidScript.playerScore >= 1500.0f) {	// level 3
			appleGreenspeed=18;
		}
		if (androidScript.playerScore >= 2000.0f) {	// level 3
			appleGreenspeed=21;
		}
		if (androidScript.playerScore >= 3000.0f) {	// level 4
			appleGreenspeed=24;
		}
		if (androidScript.playerScore >= 5000.0f) {	// level 7
			appleGreenspeed=27;
		}
		if (androidScript.playerScore >= 6000.0f) {	// level 8
			appleGreenspeed=30;
		}
		if (androidScript.playerScore >= 7000.0f) {	// level 9
			appleGreenspeed=33;
		}
		if (androidScript.playerScore >= 8000.0f) {	// level 10
			appleGreenspeed=36;
		}
		if (androidScript.playerScore >= 9000.0f) {	// level 11
			appleGreenspeed=39;
		}
		if (androidScript.playerScore >= 10000.0f) {	// level 12
			appleGreenspeed=42;
		}		
		
		
		// Inside the 15-unit square round the origin, the apple respawns on a 250 ring. Angle 90
		// gives x about 0, z 250.
		if	(!(transform.position.x>=15|transform.position.x<=-15|transform.position.z>=15|transform.position.z<=-15)){
			
	// apple new spawn location RANDOM
myAngle = Random.Range(0,360);

// new positions
var npX = 250*Mathf.Cos( myAngle* Mathf.PI/180);
Vector3 newXLocation = transform.position; 
newXLocation.x = npX;

transform.position = newXLocation;

var npZ = 250*Mathf.Sin( myAngle* Mathf.PI/180);
Vector3 newZLocation = transform.position;
newZLocation.z = npZ;
transform.position = newZLocation;		
		}
		
		// RANDOM ANGLE 1X AFTER HIT
		if (bulletScript.enemyGreenShotDown==1){
		// Static flag: the first green apple to update after a hit takes the angle and clears it.
		myAngle=bulletScript.localMyAngle;
		bulletScript.enemyGreenShotDown=0;
		}
		
var cosineAngle = Mathf.Cos(myAngle * Mathf.PI/180);
var sineAngle = Mathf.Sin(myAngle * Mathf.PI/180);
var moveStep = appleGreenspeed * Time.deltaTime;

// Heads back toward the origin along the spawn angle. Translate is local, so this holds only while
// the apple is unrotated.
transform.Translate(new Vector3(-cosineAngle,0,-sineAngle) * moveStep);
		
		}

}
