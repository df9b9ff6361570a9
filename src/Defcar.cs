/*
 * Holds per-car default and maximum values for speed, brake, acceleration, steering and collision,
 * plus colour and tattoo; the ga_accel scripts read ACCEL_DEF and ACCEL_MAX.
 */
using UnityEngine;

public class Defcar
{
	public float SPEED_DEF;
	public float SPEED_MAX;
	
	public float BRAKE_DEF;
	public float BRAKE_MAX;
	
	public float ACCEL_DEF;
	public float ACCEL_MAX;
	
	public float STEER_DEF;
	public float STEER_MAX;
	
	public float COLLI_DEF;
	public float COLLI_MAX;
	
	public float RES5;
	public float RES6;
	public float RES7;
	public float RES8;
	public float RES9;
	
	
	public Color RENK;
	public Color RES1;
	public Color RES2;
	
	public int TATTOO;
	public int RES3;
	public int RES4;	
}
