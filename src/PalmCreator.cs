/*
 * Spawns palm prefabs at a random x on a timer, and the interval shrinks after each spawn.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class PalmCreator : MonoBehaviour
{
	public float PalmTime = 3f;

	public float TimeDecrease = 0.95f;

	public float TimeMinimum = 0.2f;

	public float Timer = 0f;

	public GameObject PalmPrefab;

	public void Update ()
	{
		Timer += Time.deltaTime;
		if (Timer > PalmTime) {
			// The integer Range gives x from -9 to 8.
			UnityEngine.Object.Instantiate (PalmPrefab, new Vector3 (UnityEngine.Random.Range (-9, 9), -6f, 14f), Quaternion.identity);
			Timer = 0f;
			// The interval starts at 3 and is multiplied by 0.95 after each spawn. It stops
			// shrinking once it reaches 0.2 or less.
			if (PalmTime > TimeMinimum) {
				PalmTime *= TimeDecrease;
			}
		}
	}

	public void Main ()
	{
	}
}
