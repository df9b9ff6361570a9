using UnityEngine;

/// <summary>
/// Hands the tattoo textures set on its object to Ana.l_dovme, which the car bodies index by tattoo number.
/// </summary>
public class dovme_sc : MonoBehaviour {
	public Texture[] dovme;
	void Start () {
		Ana.l_dovme.AddRange(dovme);
	}
}
