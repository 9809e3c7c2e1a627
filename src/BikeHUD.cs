/*
 * While the player is alive, this shows a jittering speed readout on this object's TextMesh; after
 * death it clears the text.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class BikeHUD : MonoBehaviour
{
	public int speedconstant = 450;

	public void Update ()
	{
		if (PlayerState.Alive != 0) {
			// The integer Random.Range excludes its upper bound, so the default of 450 shows as
			// 448 to 451.
			RuntimeServices.SetProperty (GetComponent (typeof(TextMesh)), "text", RuntimeServices.op_Addition (checked(speedconstant + UnityEngine.Random.Range (-2, 2)).ToString (), "KM/H"));
		} else {
			RuntimeServices.SetProperty (GetComponent (typeof(TextMesh)), "text", string.Empty);
		}
	}

	public void Main ()
	{
	}
}
