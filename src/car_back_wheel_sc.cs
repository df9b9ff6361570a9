using UnityEngine;

public class car_back_wheel_sc : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // One degree per frame regardless of frame time, so the spin speed follows the frame rate.
        transform.Rotate(1, 0, 0);
    }
}
