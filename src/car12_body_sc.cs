using UnityEngine;

/// <summary>
/// Shows this body only for car 12, paints it and lights its brake lamp as car8_body_sc does for car 8.
/// </summary>
public class car12_body_sc : car8_body_sc
{
    protected override int car_no { get { return 12; } }

    protected override void Kayit() { Ana.carbody12 = gameObject; }
}
