/*
 * Moves a red apple enemy along a fixed angle, and its speed rises as the shared player score
 * passes set levels. Once it is inside the 15-unit square around the origin, it jumps to a random
 * point on a circle of radius 250. After a bullet hit, it takes the angle the bullet chose.
 */
using UnityEngine;

[System.Serializable]
public class appleRedScript : MonoBehaviour {

public	int		appleRedspeed;
public	int		mRadius = 250;

public	int		myAngle;	// for for AI to avoid border AI

public	void	Update(){
		
		// AI EXP MODIFIERS SEPARATE
	if (androidScript.playerScore >= 500.0f) {	// level 1
			appleRedspeed=10;
		}
		if (androidScript.playerScore >= 1000.0f) {	// level 2
			appleRedspeed=12;
		}
		if (androidScript.playerScore >= 1500.0f) {	// level 3
			appleRedspeed=15;
		}
		if (androidScript.playerScore >= 2000.0f) {	// level 3
			appleRedspeed=18;
		}
		if (androidScript.playerScore >= 3000.0f) {	// level 4
			appleRedspeed=21;
		}
		if (androidScript.playerScore >= 5000.0f) {	// level 7
			appleRedspeed=24;
		}
		if (androidScript.playerScore >= 6000.0f) {	// level 8
			appleRedspeed=27;
		}
		if (androidScript.playerScore >= 7000.0f) {	// level 9
			appleRedspeed=30;
		}
		if (androidScript.playerScore >= 8000.0f) {	// level 10
			appleRedspeed=33;
		}
		if (androidScript.playerScore >= 9000.0f) {	// level 11
			appleRedspeed=36;
		}
		if (androidScript.playerScore >= 10000.0f) {	// level 12
			appleRedspeed=39;
		}		
		
		
	if	(!(transform.position.x>=15|transform.position.x<=-15|transform.position.z>=15|transform.position.z<=-15)){
			
	// apple new spawn location RANDOM
myAngle = Random.Range(0,360);

// new positions
var npX = 250*Mathf.Cos( myAngle* Mathf.PI/180);
// x and z are set one at a time and y is kept. An angle of 90 gives (0, y, 250).
Vector3 newXLocation = transform.position; 
newXLocation.x = npX;

transform.position = newXLocation;

var npZ = 250*Mathf.Sin( myAngle* Mathf.PI/180);
Vector3 newZLocation = transform.position;
newZLocation.z = npZ;
transform.position = newZLocation;		
		
		}
		
		// RANDOM ANGLE 1X AFTER HIT
		if (bulletScript.enemyRedShotDown==1){
		// Reading and then clearing the flag makes the new angle apply once for each hit.
		myAngle=bulletScript.localMyAngle;
		bulletScript.enemyRedShotDown=0;
		}
		
var cosineAngle = Mathf.Cos(myAngle * Mathf.PI/180);
var sineAngle = Mathf.Sin(myAngle * Mathf.PI/180);
var moveStep = appleRedspeed * Time.deltaTime;

// Translate moves in local space, so with no rotation an apple spawned at angle 0 (x=250) moves
// toward -x, back to the origin.
transform.Translate(new Vector3(-cosineAngle,0,-sineAngle) * moveStep);
}
    
}
