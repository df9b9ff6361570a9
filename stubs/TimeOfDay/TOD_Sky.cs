// Stand-in for Time of Day's TOD_Sky and its parameter classes: the sky is not drawn, its settings keep the values they are given.
using UnityEngine;

public enum TOD_CloudQualityType { Low }

[System.Serializable]
public class TOD_CloudParameters
{
	public float Size, Opacity, Coverage, Sharpness, Attenuation, Saturation, Scattering, Brightness;
}

[System.Serializable]
public class TOD_CycleParameters
{
	public float Hour;
}

[System.Serializable]
public class TOD_DayParameters
{
	public float LightIntensity;
}

[System.Serializable]
public class TOD_FogParameters
{
	public float HeightBias;
}

[System.Serializable]
public class TOD_SunParameters
{
	public float MeshSize;
}

public class TOD_Sky : MonoBehaviour
{
	public TOD_CloudQualityType CloudQuality;
	public TOD_CloudParameters Clouds = new TOD_CloudParameters();
	public TOD_CycleParameters Cycle = new TOD_CycleParameters();
	public TOD_DayParameters Day = new TOD_DayParameters();
	public TOD_FogParameters Fog = new TOD_FogParameters();
	public TOD_SunParameters Sun = new TOD_SunParameters();
}
