/*
 * Plain data record of an unsigned tur value, a Vector2 position and a Vector3 scale.
 */
using UnityEngine;

public class Agac{
	public uint tur;
	public Vector2 konum;
	public Vector3 scale;
}
