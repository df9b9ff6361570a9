using UnityEngine;

public class water_sc : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Holds the height at 60 every frame and keeps the x and z it already has.
		transform.position = new Vector3(transform.position.x,60,transform.position.z);
	}
}
