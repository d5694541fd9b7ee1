/*
 * Moves the object by device tilt each frame and keeps it inside a fixed box.
 */
using UnityEngine;

public class playerScript : MonoBehaviour {
	public GUIStyle style;
	public Texture2D btnTexture;
	public int xPos;
	public int speed = 5;
	private Vector2 pivotPoint = new Vector2(200,200);
	public Rigidbody heart;

	// Update is called once per frame
	void Update (){
		Vector3 dir = Vector3.zero;
		dir.x = -Input.acceleration.y;
		dir.z = Input.acceleration.x;
		// Normalizing only above unit length caps speed at full tilt while leaving gentle tilts
		// proportional.
		if (dir.sqrMagnitude > 1)
			dir.Normalize();
		
		dir *= Time.deltaTime;
		transform.Translate(dir * speed);
		
		// Clamp it
		float x = Mathf.Clamp(transform.position.x, -0.5f, 0.5f);
		Vector3 position = transform.position;
		position.x = x;
		transform.position = position;
		float z = Mathf.Clamp(transform.position.z, 0, 10);
		position = transform.position;
		position.z = z;
		transform.position = position;
	}
	
	void OnGUI () {
		GUI.Label(new Rect(10,10,200,50), "x pos");
	}
}
