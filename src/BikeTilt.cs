/*
 * Each frame this rolls the object around its z axis in proportion to horizontal input and keeps
 * the x and y rotation.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class BikeTilt : MonoBehaviour
{
	public float TiltAmount = -5f;

	public void Update ()
	{
		Quaternion rotation = transform.rotation;
		Vector3 eulerAngles = rotation.eulerAngles;
		// Full right input of 1 with a TiltAmount of -5 gives -5 degrees, and no input sets it
		// upright again.
		eulerAngles.z = Input.GetAxis ("Horizontal") * TiltAmount;
		rotation.eulerAngles = eulerAngles;
		transform.rotation = rotation;
	}

	public void Main ()
	{
	}
}
