using UnityEngine;

public class ObjectsMove : MonoBehaviour {
	private float speed;
	private float endPos;				// the end position
	private float startPos;				// starting position
	private int index;
	// Awake is called once, before OnEnable
	void Awake(){
		SetstartPosAndEndPos();
	}
	//sets the starting and ending position for the object
	public void SetstartPosAndEndPos(){
		// Screen point (0,0) is the bottom-left corner, so pos.x is the camera's left edge in
		// world units.
		Vector3 pos = Camera.main.ScreenToWorldPoint(Vector3.zero);
		float cameraHeight = Camera.main.orthographicSize * 2;
		// For example, size 5 gives height 10, and at 1920x1080 the width is about 17.8.
		float cameraWidth = cameraHeight / Screen.height * Screen.width;
		// get the size of sprite
		float sizeX = gameObject.GetComponentInChildren<SpriteRenderer>().bounds.size.x / 2;
		endPos = pos.x - sizeX;
		// add width of camera and half the sprite width to x position
		startPos = pos.x + cameraWidth + sizeX;


	}
	// Update is called once per frame
	void Update () {
		if(!GameController.Instance.Paused){
			if(tag == "Zombie"){
				speed = GameController.Instance.zombieSpeed [index];
			}
			else{
				speed = GameController.Instance.zombieSpeed [0];
			}
			//position of object is moved left by the speed every frame
			transform.position -= new Vector3 (speed, 0, 0);
			
			//if zombie is out of the screen
			if(transform.position.x <= endPos ) {		// if the object's position is less than or equal to the end position
				gameObject.SetActive(false);		// then disable the object
			}
		}
	}
	//when the gameObject is acrivated
	void OnEnable(){
		if(tag == "Zombie"){
			// assigns a random integer, for which speed to use when moving the object
			index = Random.Range (0, GameController.Instance.zombieSpeed.Length);
		}
		// assigns a ramdom y position for the object
		float yPos = Random.Range(GameController.Instance.objectMinYPos, GameController.Instance.objectMaxYPos);
		transform.position = new Vector3 (startPos, yPos, 0);				
	}			
}
