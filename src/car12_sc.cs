using UnityEngine;

/// <summary>
/// Drives car 12 as car13_sc drives car 13: the same 0.95 / -2.14 offsets, tilt and pass checks.
/// </summary>
public class car12_sc : car13_sc
{
    protected override int car_no { get { return 12; } }

    protected override void Kayit() { Ana.car12 = this.gameObject; }
}
