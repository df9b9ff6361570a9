using UnityEngine;

/// <summary>
/// Drives car 11 as car13_sc drives car 13: the same 0.95 / -2.14 offsets, tilt and pass checks.
/// </summary>
public class car11_sc : car13_sc
{
    protected override int car_no { get { return 11; } }

    protected override void Kayit() { Ana.car11 = this.gameObject; }
}
