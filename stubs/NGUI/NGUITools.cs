// Stand-in for NGUI's NGUITools helpers that src uses.
using UnityEngine;

public static class NGUITools
{
	/// <summary>Activates or deactivates the object; the engine runs OnEnable/OnDisable.</summary>
	public static void SetActive(GameObject go, bool state)
	{
		if (go != null) go.SetActive(state);
	}

	/// <summary>Random integer from min to max, both included.</summary>
	public static int RandomRange(int min, int max)
	{
		if (min >= max) return min;
		return Random.Range(min, max + 1);
	}
}
