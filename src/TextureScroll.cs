/*
 * Scrolls this renderer's main texture over time and sideways against the steering input. Both
 * stop when Alive is 0, because each step is multiplied by it.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class TextureScroll : MonoBehaviour
{
	public float scrollSpeed = -0.25f;

	public float horizontalOffset = 0f;

	public float verticalOffset = 0f;

	public void Update ()
	{
		verticalOffset += Time.deltaTime * scrollSpeed * PlayerState.Alive;
		horizontalOffset += Input.GetAxis ("Horizontal") * -1 / 600 * PlayerState.Alive;
		// Taking the vertical offset modulo 100 keeps the value passed in bounded, while the
		// stored offset keeps growing.
		renderer.material.SetTextureOffset ("_MainTex", new Vector2 (horizontalOffset, verticalOffset % 100));
	}

	public void Main ()
	{
	}
}
