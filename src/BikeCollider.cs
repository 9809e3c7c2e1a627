/*
 * Ends the run on the first collision: it clears the shared PlayerState.Alive flag, plays a crash
 * sound, stops the player's audio, shows the blackout mesh and writes the score text.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class BikeCollider : MonoBehaviour
{
	public AudioClip CrashClip;

	public GameObject Player;

	public GameObject Blackout;

	public GUIText GUItext;

	public void OnCollisionEnter ()
	{
		// Because Alive is cleared here, later collisions do nothing until another script sets it
		// back to 1.
		if (PlayerState.Alive != 0) {
			PlayerState.Alive = 0;
			print ("dead");
			AudioSource.PlayClipAtPoint (CrashClip, transform.position);
			UnityRuntimeServices.Invoke (Player.GetComponent (typeof(AudioSource)), "Stop", new object[0], typeof(MonoBehaviour));
			RuntimeServices.SetProperty (Blackout.GetComponent (typeof(MeshRenderer)), "enabled", true);
			GUI.depth = 0;
			// The score is the whole seconds since the level loaded, so 12.7 seconds shows as
			// "12kilometers driven...".
			GUItext.text = RuntimeServices.op_Addition (Mathf.Floor (Time.timeSinceLevelLoad).ToString (), "kilometers driven. Press CTRL to restart.");
		}
	}

	public void Main ()
	{
	}
}
