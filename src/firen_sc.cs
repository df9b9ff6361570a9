/*
 * Sets Ana.ctrl_firen_b while this UI element is pressed and clears it on release.
 */
using UnityEngine;

public class firen_sc : MonoBehaviour 
{
	void Start () 
	{
	
	}
	
	void Update () 
	{
	
	}
	
	void OnPress(bool isDown)
	{
		if(isDown)
		{
			Ana.ctrl_firen_b = true;
		}
		else
		{
			Ana.ctrl_firen_b = false;
		}
	}
}
