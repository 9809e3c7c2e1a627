/*
 * After death, a Fire1 press sets Alive back to 1 and reloads the "Game" level.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class TryAgain : MonoBehaviour
{
	public void Update ()
	{
		if (Input.GetButtonDown ("Fire1") && PlayerState.Alive == 0) {
			// The flag is static, so it keeps its value across the reload and has to be reset
			// here.
			PlayerState.Alive = 1;
			Application.LoadLevel ("Game");
		}
	}

	public void Main ()
	{
	}
}
