/*
 * Holds game settings and, on Awake, exposes itself through the static Instance.
 */
using UnityEngine;

public class GameController : MonoBehaviour {
	public static GameController Instance;
	public bool Paused;
	public float[] zombieSpeed;
	public float objectMinYPos;
	public float objectMaxYPos;
	void Awake(){
		Instance = this;
	}
}
