/*
 * Moves this object along its local negative z at moveSpeed and sideways against the steering
 * input. Both moves are scaled by Alive, so death stops it.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class TreeMovement : MonoBehaviour
{
	public float moveSpeed = 5f;

	public void Update ()
	{
		transform.Translate (Vector3.forward * Time.deltaTime * moveSpeed * -1f * PlayerState.Alive);
		transform.Translate (Vector3.right * Time.deltaTime * Input.GetAxis ("Horizontal") * -2f * PlayerState.Alive);
	}

	public void Main ()
	{
	}
}
