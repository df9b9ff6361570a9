// Stand-in for NGUI's UISlider and UIToggle: a value and an onChange list called when the value changes.
using System;
using System.Collections.Generic;
using UnityEngine;

public class UISlider : MonoBehaviour
{
	/// <summary>The slider whose onChange is running, so a handler can read its value.</summary>
	public static UISlider current;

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
			UISlider prev = current;
			current = this;
			foreach (Action a in onChange.ToArray()) a();
			current = prev;
		}
	}
}

public class UIToggle : MonoBehaviour
{
	/// <summary>The toggle whose onChange is running, so a handler can read its value.</summary>
	public static UIToggle current;

	public List<Action> onChange = new List<Action>();

	bool mValue;

	public bool value
	{
		get { return mValue; }
		set
		{
			if (value == mValue) return;
			mValue = value;
			UIToggle prev = current;
			current = this;
			foreach (Action a in onChange.ToArray()) a();
			current = prev;
		}
	}
}
