/*
 * Draws a fixed on-screen box saying the object is tracked while this component is enabled.
 */
using UnityEngine;

[System.Serializable]
public class checkTrackable : MonoBehaviour {
    public void Update() {
    }

    public void OnGUI() {
        // Rect is x 200, y 100, width 200, height 120, in pixels from the top-left.
        GUI.Box(new Rect(200, 100, 200, 120), "I'm Tracked!!!!");
    }
}
