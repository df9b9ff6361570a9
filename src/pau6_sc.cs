using UnityEngine;

public class pau6_sc : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Counts Ana.onno through 0..8 and wraps 8 back to 0, after restoring normal time scale.
	/// </summary>
	public void Btn() {
        Ana.mn_m = 4;
        Ana.mn_game_m = 3;
        Ana.ReMn();
        Time.timeScale = 1;

        // Wraps on the value after increment, so onno never leaves the range 0 to 8.
        if (Ana.onno + 1 > 8)
        {
            Ana.onno = 0;
        }
        else
        {
            Ana.onno++;
        }
    }
}
