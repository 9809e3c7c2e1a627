// Does the Unity player's part for the "Game" scene.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Load wires the objects; Frame feeds input and a fixed time step, then calls each component's
/// Update; Main turns input lines into frames.
/// </summary>
public static class Game
{
	public static GameObject Bike;
	public static MeshRenderer Road, Blackout;
	public static TextMesh Speed;
	public static GUIText Message;

	public static void Load ()
	{
		Time.timeSinceLevelLoad = 0;
		// palm never joins the scene, so it is only the template PalmCreator copies, and Palms
		// never returns it.
		GameObject road = new (), speedometer = new (), blackout = new (), palm = new ();
		// Replacing the list means a reload drops every earlier palm.
		GameObject.scene = [Bike = new (), road, speedometer, blackout];
		Bike.AddComponent<AudioSource> ().isPlaying = true;
		Bike.AddComponent<PlayerState> ();
		Bike.AddComponent<BikeTilt> ();
		BikeCollider collider = Bike.AddComponent<BikeCollider> ();
		collider.CrashClip = new AudioClip ();
		collider.Player = Bike;
		collider.Blackout = blackout;
		collider.GUItext = Message = blackout.AddComponent<GUIText> ();
		Road = road.AddComponent<MeshRenderer> ();
		road.AddComponent<TextureScroll> ();
		palm.AddComponent<TreeMovement> ();
		road.AddComponent<PalmCreator> ().PalmPrefab = palm;
		Speed = speedometer.AddComponent<TextMesh> ();
		speedometer.AddComponent<BikeHUD> ();
		speedometer.AddComponent<TryAgain> ();
		Blackout = blackout.AddComponent<MeshRenderer> ();
	}

	public static List<GameObject> Palms () => GameObject.scene.FindAll (o => o.GetComponent (typeof(TreeMovement)) != null);

	public static void Frame (float steer, bool fire)
	{
		Input.horizontal = steer;
		Input.fire1 = fire;
		Time.deltaTime = 0.1f;
		Time.timeSinceLevelLoad += Time.deltaTime;
		// A palm within 1 of the origin on x and 0.5 on z hits the bike; one at (0.3, -6, 0.2)
		// triggers OnCollisionEnter.
		if (Palms ().Exists (p => Math.Abs (p.transform.position.x) < 1 && Math.Abs (p.transform.position.z) < 0.5f)) {
			((BikeCollider)Bike.GetComponent (typeof(BikeCollider))).OnCollisionEnter ();
		}
		// Indexing re-reads Count, so objects that Instantiate appends mid-loop also update this
		// frame, where a foreach over the list would throw.
		for (int i = 0; i < GameObject.scene.Count; i++) {
			foreach (Component component in GameObject.scene[i].components) {
				component.GetType ().GetMethod ("Update")?.Invoke (component, null);
			}
		}
		// The restart waits until all Updates have run, since Load replaces the scene being looped
		// over.
		if (Application.levelToLoad == "Game") {
			Application.levelToLoad = null;
			Load ();
		}
	}

	public static void Main ()
	{
		Load ();
		string line;
		while ((line = Console.ReadLine ()) != null) {
			bool fire = line == "fire";
			// A fire line runs one frame, starting from 9; other lines are parsed as steering for
			// ten frames.
			for (int i = fire ? 9 : 0; i < 10; i++) {
				Frame (fire ? 0 : float.Parse (line), fire);
			}
			Console.WriteLine ($"palms {string.Join (" ", Palms ().ConvertAll (p => p.transform.position.x + "," + p.transform.position.z))} tilt {Bike.transform.rotation.eulerAngles.z} road {Road.material.offset.x},{Road.material.offset.y} speed {Speed.text} blackout {Blackout.enabled} {Message.text}");
		}
	}
}
