// Stand-in for NGUI's tweens: UITweener base and TweenAlpha, TweenColor, TweenPosition, TweenScale.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays once while enabled: each Update moves tweenFactor from 0 towards 1 by the unscaled frame
/// time (a play lasts one second) and applies the value. At 1 it disables itself and calls onFinished.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
	public List<Action> onFinished = new List<Action>();

	float mFactor;

	public float tweenFactor
	{
		get { return mFactor; }
		set { mFactor = Mathf.Clamp01(value); Sample(mFactor); }
	}

	public void PlayForward() { enabled = true; }

	public void ResetToBeginning() { tweenFactor = 0f; }

	protected virtual void Update()
	{
		tweenFactor = mFactor + Time.unscaledDeltaTime;
		if (mFactor < 1f) return;
		enabled = false;
		foreach (Action a in onFinished.ToArray()) a();
	}

	/// <summary>Applies the value for factor f (0 = from, 1 = to).</summary>
	protected abstract void Sample(float f);
}

/// <summary>Fades the widget on its object: the colour's alpha goes from "from" to "to".</summary>
public class TweenAlpha : UITweener
{
	public float from, to;

	protected override void Sample(float f)
	{
		UIWidget w = GetComponent<UIWidget>();
		if (w != null) w.color = new Color(w.color.r, w.color.g, w.color.b, from + (to - from) * f);
	}
}

public class TweenColor : UITweener
{
	public Color from = Color.white;
	public Color to = Color.white;

	protected override void Sample(float f)
	{
		UIWidget w = GetComponent<UIWidget>();
		if (w != null) w.color = Color.Lerp(from, to, f);
	}
}

public class TweenPosition : UITweener
{
	public Vector3 from, to;

	protected override void Sample(float f) { transform.localPosition = from + (to - from) * f; }
}

public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;

	protected override void Sample(float f) { transform.localScale = from + (to - from) * f; }
}
