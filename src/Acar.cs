/*
 * Per-car record kept in Ana.acars and indexed by acar_rb_sc.no, which reads and writes it each
 * frame: activity and visibility flags, lane bounds, speeds in km/h, lane-change timing and
 * distances to Ana.aaaa.
 */
using UnityEngine;

public class Acar
{
    public GameObject go;
    public bool imp_b;
    public bool gorunur_b;
    public int serit_min;
    public int serit_max;
    public int firensin_m;
    public int firenfiren_m;//0: far yok, 1: var
    public float v_anlik;//km/h
    public float v_nom;//km/h
    public float gorunur_c;
    public float t_min;
    public float t_max;
    public float sollama_o;
    public float anlik_mes;
    public bool sollandi_b;
    public bool gol0_b;
    public bool gol1_b;
    public bool gol2_b;
    public bool gol3_b;
    public float sollandi_c;
    public float mes_aaa;
    public float mes_z_aaa;
    public float mes_x_aaa;
    public float mes;
    public float ofs_x;
    public float ofs_z;
    public float ofs_z2;
}
