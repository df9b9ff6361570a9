// Stand-in for NGUI's UISlider and UIToggle: a value and an onChange list called when the value changes.
using System;
using System.Collections.Generic;
using UnityEngine;

public class UISlider : MonoBehaviour
{
	public List<Action> onChange = new List<Action>();

	float mValue = 1f;

	public float value
	{
		get { return mValue; }
		set
		{
			float v = value < 0f ? 0f : (value > 1f ? 1f : value);
			if (v == mValue) return;
			mValue = v;
			foreach (Action a in onChange.ToArray()) a();
		}
	}
}

public class UIToggle : MonoBehaviour
{
	public List<Action> onChange = new List<Action>();

	bool mValue;

	public bool value
	{
		get { return mValue; }
		set
		{
			if (value == mValue) return;
			mValue = value;
			foreach (Action a in onChange.ToArray()) a();
		}
	}
}
