using UnityEngine;

/// <summary>
/// Shows this body only for car 13, paints it and lights its brake lamp as car8_body_sc does for car 8.
/// </summary>
public class car13_body_sc : car8_body_sc
{
    protected override int car_no { get { return 13; } }

    protected override void Kayit() { Ana.carbody13 = gameObject; }
}
