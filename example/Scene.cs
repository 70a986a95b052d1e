// Does Unity's part: lays out the scene and sends Awake, OnEnable and Update.
using System;
using UnityEngine;

public static class Scene {
	public static void Main(){
		GameObject controller = new GameObject ();
		GameController game = controller.AddComponent<GameController> ();
		game.zombieSpeed = new float[] { 0.5f, 1, 2 };
		game.objectMinYPos = -3;
		game.objectMaxYPos = 3;
		// Awake stores the controller in GameController.Instance, so Instance is set before any
		// object below receives its own messages.
		controller.SendMessage ("Awake");
		// The objects are handled one at a time, so the Rock object is created only after the
		// Zombie object has gone inactive.
		foreach(string tag in new string[] { "Zombie", "Rock" }){
			GameObject obj = new GameObject ();
			obj.tag = tag;
			obj.AddComponent<SpriteRenderer> ().bounds.size = new Vector3 (1, 1, 0);
			obj.AddComponent<ObjectsMove> ();
			obj.SendMessage ("Awake");
			obj.SendMessage ("OnEnable");
			// Each pass sends Update and prints the position, until activeSelf turns false.
			while(obj.activeSelf){
				obj.SendMessage ("Update");
				Console.WriteLine (tag + " " + obj.transform.position.x + " " + obj.transform.position.y);
			}
		}
	}
}
