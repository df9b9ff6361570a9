using UnityEngine;

/// <summary>
/// Allows you to set a minimum value for a float.
/// </summary>
public class TOD_MinAttribute : PropertyAttribute
{
    public float min;

    /// <summary>
    /// This class clamps nothing itself; it only carries the bound.
    /// </summary>
    public TOD_MinAttribute(float min)
    {
        this.min = min;
    }
}

/// <summary>
/// Allows you to set a maximum value for a float.
/// </summary>
public class TOD_MaxAttribute : PropertyAttribute
{
    public float max;

    public TOD_MaxAttribute(float max)
    {
        this.max = max;
    }
}

/// <summary>
/// Allows you to set a range clamp for a float.
/// </summary>
public class TOD_RangeAttribute : PropertyAttribute
{
    public float min;
    public float max;

    /// <summary>
    /// Both bounds are stored as given; min is not checked against max.
    /// </summary>
    public TOD_RangeAttribute(float min, float max)
    {
        this.min = min;
        this.max = max;
    }
}
