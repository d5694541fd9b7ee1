using UnityEngine;

[System.Serializable]
public class bulletScript : MonoBehaviour {
	
// another go. In andriod if more lights we cannot call a rigid body and not instantiate so more bullets not
// than one. So better do this with script

public int 		bulletSpeed;
public Transform explosion;

public int 		myAngle;

// bijkomende variabelen apple
public float		amtToMove;

public	int		appleRedspeed	=	15;		// legacy fpr AI doesnt do anything
public	int		mRadius	=	250;

public	static	int		localMyAngle;
public	static	int		enemyRedShotDown;
public	static	int		enemyGreenShotDown;

/// <summary>
/// This runs for every new bullet, so firing clears any hit flag an apple has not yet picked up.
/// </summary>
public	void	Awake(){
	localMyAngle = -1;
	enemyRedShotDown = 0;
	enemyGreenShotDown = 0;
}

public	void	Update(){
	amtToMove = bulletSpeed * Time.deltaTime;
transform.Translate(Vector3.forward * amtToMove );
	
		// script voor destroy
		if ( transform.position.x > mRadius ||
	         transform.position.x < 0 - mRadius ||
	         transform.position.z > mRadius ||
	         transform.position.z < 0 - mRadius
	        ) {		
	        	// Outside the mRadius square (250 by default) the bullet is removed.
	        	Destroy(gameObject);
	        }
		
}
    
    public void OnTriggerEnter (Collider otherObject) {
		
		// add new chace for green and separate new red apple function instantiate
			if (otherObject.gameObject.tag == "appleGreenEnemy") {
			
			// bonuspoints for type I Shot down
				androidScript.playerScore = androidScript.playerScore + 150;
			
			// ability to respawn offscreen from outside script no call
			enemyGreenShotDown=1;
			// Green hits score 150. The apple goes to the 250 ring at this angle, and its own
			// Update then reads the flag and flies it back in along the same angle.
			localMyAngle	= Random.Range(0,360);
			
			
			// new positions apple off screen
			var npX = 250*Mathf.Cos( localMyAngle* Mathf.PI/180);
			Vector3 newXLocation = otherObject.gameObject.transform.position; 
			newXLocation.x = npX;

			otherObject.gameObject.transform.position = newXLocation;

			var npZ = 250*Mathf.Sin( localMyAngle* Mathf.PI/180);
			Vector3 newZLocation = otherObject.gameObject.transform.position;
			newZLocation.z = npZ;
			otherObject.gameObject.transform.position = newZLocation;		
			
			// spawn explosion 1st apple logo
			Instantiate(explosion, transform.position, transform.rotation);
			
			// Destroy is deferred to frame end, so the red check below still runs. The tags
			// differ, so only one branch scores.
			Destroy( gameObject );
			
						
		} 
		
		// add new chace for green and separate new red apple function instantiate
			if (otherObject.gameObject.tag == "appleRedEnemy") {
			
			// bonus points for type I shot down
				androidScript.playerScore = androidScript.playerScore + 100;
			
			// ability to respawn offscreen from outside script no call
			enemyRedShotDown = 1;
			localMyAngle	= Random.Range(0,360);
			
			
			// new positions apple off screen
			var npX = 250*Mathf.Cos( localMyAngle* Mathf.PI/180);
			Vector3 newXLocation = otherObject.gameObject.transform.position; 
			newXLocation.x = npX;

			otherObject.gameObject.transform.position = newXLocation;

			var npZ = 250*Mathf.Sin( localMyAngle* Mathf.PI/180);
			Vector3 newZLocation = otherObject.gameObject.transform.position;
			newZLocation.z = npZ;
			otherObject.gameObject.transform.position = newZLocation;		
			
			// spawn explosion 1st apple logo
			Instantiate(explosion, transform.position, transform.rotation);
			
			Destroy( gameObject );
			
						
		} 
		
	} 
}
