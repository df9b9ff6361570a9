/*
 * Holds a car's current stats, colour and tattoo index; the garage raises accel and tints the body
 * from renk and tattoo.
 */
using UnityEngine;

public class Scar
{
	public float speed;
	public float brake;
	public float accel;
	public float steer;
	public float colli;
	public float res5;
	public float res6;
	public float res7;
	public float res8;
	public float res9;
	
	public Color renk;
	public Color res1;
	public Color res2;
	
	public int tattoo;
	public int res3;
	public int res4;
}
