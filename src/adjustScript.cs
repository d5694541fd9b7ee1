using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

[System.Serializable]
public class adjustScript : MonoBehaviour {
 // Use this for initialization
 
 public static string	textS;
 public static int		mCounter;
 
    public void Start () {
    	
    	// Shows the aiming hint, then loads scene 3 after five seconds.
    	StartCoroutine( MyWaitFunction(5.0f) ) ;
        		
    }
    
/// <summary>
/// Time.time is scaled, so with Time.timeScale at zero this wait never ends and scene 3 never
/// loads.
/// </summary>
public IEnumerator MyWaitFunction ( float delay  )
{
    // Preserve the time when we started execution
    float timer = Time.time + delay;
 
        // Loop while Time.time is still less than timer
        // Can be a number of frames while we wait
    while(Time.time < timer)
        yield return null; // skip the rest and continue next frame
    		
		Application.LoadLevel(3);
				}
    
    
    
    public void OnGUI () {
        GUI.Button (new Rect (Screen.width/2-250,Screen.height/2-100,500,120), "Aim your camera on printed trackable image...  ");
            }

}
