using UnityEngine;

/// <summary>
/// Hands one wheel of a player car to Ana.gowheel0..3 (front left, front right, rear left, rear right) for the tyre marks.
/// </summary>
public class teker_kayit_sc : MonoBehaviour {
	public int car;
	public int teker;
	void Start () {
		switch(teker){
		case 0:Ana.gowheel0[car]=gameObject;break;
		case 1:Ana.gowheel1[car]=gameObject;break;
		case 2:Ana.gowheel2[car]=gameObject;break;
		case 3:Ana.gowheel3[car]=gameObject;break;
		}
	}
}
