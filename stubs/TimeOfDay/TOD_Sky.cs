// Stand-in for Time of Day's TOD_Sky and its parameter classes: the sky is not drawn, its settings keep the values they are given.
using UnityEngine;

public enum TOD_CloudQualityType { Low, Medium, High }

[System.Serializable]
public class TOD_CloudParameters
{
	public float Size = 2f;
	public float Opacity = 1f;
	public float Coverage = 0.5f;
	public float Sharpness = 0.5f;
	public float Attenuation = 0.5f;
	public float Saturation = 0.5f;
	public float Scattering = 1f;
	public float Brightness = 1f;
}

[System.Serializable]
public class TOD_CycleParameters
{
	public float Hour = 12f;
}

[System.Serializable]
public class TOD_DayParameters
{
	public float LightIntensity = 1f;
}

[System.Serializable]
public class TOD_FogParameters
{
	public float HeightBias = 0f;
}

[System.Serializable]
public class TOD_SunParameters
{
	public float MeshSize = 1f;
}

public class TOD_Sky : MonoBehaviour
{
	public TOD_CloudQualityType CloudQuality = TOD_CloudQualityType.High;
	public TOD_CloudParameters Clouds = new TOD_CloudParameters();
	public TOD_CycleParameters Cycle = new TOD_CycleParameters();
	public TOD_DayParameters Day = new TOD_DayParameters();
	public TOD_FogParameters Fog = new TOD_FogParameters();
	public TOD_SunParameters Sun = new TOD_SunParameters();
}
