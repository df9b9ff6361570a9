using UnityEngine;

/// <summary>
/// Holds the gas flag true only while the button is pressed.
/// </summary>
public class gaz_sc : MonoBehaviour 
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
			Ana.ctrl_gaz_b = true;
		}
		else
		{
			Ana.ctrl_gaz_b = false;
		}
	}
}
