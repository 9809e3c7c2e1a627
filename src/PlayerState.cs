/*
 * Holds the static Alive flag. Other scripts multiply by it, so a value of 0 stops their motion.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class PlayerState : MonoBehaviour
{
	public static int Alive = 1;

	public void Kill ()
	{
		Alive = 0;
	}

	public PlayerState ()
	{
	}

	public void Main ()
	{
	}
}
