using UnityEngine;

public class rotategunsNewBehaviourScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Restores normal speed in case an earlier scene left the game paused.
        Time.timeScale = 1;
    }
	
	// Update is called once per frame
	void Update () {
        // Turns 15 degrees per second around the object's own up axis, at the same speed whatever
        // the frame rate.
        transform.Rotate(Vector3.up * Time.deltaTime *15);
    }
}
