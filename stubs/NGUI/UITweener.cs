// Stand-in for NGUI's tweens: UITweener base and TweenAlpha, TweenColor, TweenPosition, TweenScale.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays while enabled: each Update moves tweenFactor by the frame time over duration (unscaled
/// time unless ignoreTimeScale is false) and applies the value. A Once play stops (disables the
/// component) at its end and calls onFinished.
/// </summary>
public abstract class UITweener : MonoBehaviour
{
	public enum Style { Once, Loop, PingPong }

	/// <summary>The tween whose onFinished is running.</summary>
	public static UITweener current;

	public Style style = Style.Once;
	public float duration = 1f;
	public bool ignoreTimeScale = true;
	public List<Action> onFinished = new List<Action>();

	float mFactor;
	int mDirection = 1;

	public float tweenFactor
	{
		get { return mFactor; }
		set { mFactor = value < 0f ? 0f : (value > 1f ? 1f : value); Sample(mFactor); }
	}

	/// <summary>1 while playing forward, -1 while playing in reverse.</summary>
	public int direction { get { return mDirection; } }

	public void PlayForward() { Play(true); }

	public void PlayReverse() { Play(false); }

	public void Play(bool forward)
	{
		mDirection = forward ? 1 : -1;
		enabled = true;
	}

	public void ResetToBeginning()
	{
		tweenFactor = mDirection > 0 ? 0f : 1f;
	}

	protected virtual void Update()
	{
		float dt = ignoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
		float step = duration > 0f ? dt / duration : 1f;
		float f = mFactor + step * mDirection;

		if (style == Style.Loop)
		{
			if (f > 1f) f -= (float)Math.Floor(f);
			else if (f < 0f) f -= (float)Math.Floor(f);
		}
		else if (style == Style.PingPong)
		{
			if (f > 1f) { f = 2f - f; mDirection = -1; }
			else if (f < 0f) { f = -f; mDirection = 1; }
		}

		if (style == Style.Once && (f >= 1f || f <= 0f))
		{
			tweenFactor = f;
			enabled = false;
			UITweener prev = current;
			current = this;
			foreach (Action a in onFinished.ToArray()) a();
			current = prev;
		}
		else tweenFactor = f;
	}

	/// <summary>Applies the value for factor f (0 = from, 1 = to).</summary>
	protected abstract void Sample(float f);
}

public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;
	public float value;

	protected override void Sample(float f)
	{
		value = from + (to - from) * f;
		UIWidget w = GetComponent<UIWidget>();
		if (w != null) w.alpha = value;
		UIPanel p = GetComponent<UIPanel>();
		if (p != null) p.alpha = value;
	}
}

public class TweenColor : UITweener
{
	public Color from = Color.white;
	public Color to = Color.white;
	public Color value = Color.white;

	protected override void Sample(float f)
	{
		value = new Color(from.r + (to.r - from.r) * f, from.g + (to.g - from.g) * f,
			from.b + (to.b - from.b) * f, from.a + (to.a - from.a) * f);
		UIWidget w = GetComponent<UIWidget>();
		if (w != null) w.color = value;
	}
}

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	public Vector3 value { get { return transform.localPosition; } }

	protected override void Sample(float f)
	{
		transform.localPosition = new Vector3(from.x + (to.x - from.x) * f, from.y + (to.y - from.y) * f,
			from.z + (to.z - from.z) * f);
	}
}

public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;

	public Vector3 value { get { return transform.localScale; } }

	protected override void Sample(float f)
	{
		transform.localScale = new Vector3(from.x + (to.x - from.x) * f, from.y + (to.y - from.y) * f,
			from.z + (to.z - from.z) * f);
	}
}
