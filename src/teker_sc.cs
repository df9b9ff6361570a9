using UnityEngine;

public class teker_sc : MonoBehaviour {
    float a = 0;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
        // Spins 360 degrees per second around x, scaled by deltaTime so it stops when time scale
        // is 0.
        transform.Rotate(Time.deltaTime * 360, 0, 0);
    }
}
