using UnityEngine;

/// <summary>
/// Drives car 10 as car13_sc drives car 13: the same 0.95 / -2.14 offsets, tilt and pass checks.
/// </summary>
public class car10_sc : car13_sc
{
    protected override int car_no { get { return 10; } }

    protected override void Kayit() { Ana.car10 = this.gameObject; }
}
