/*
 * Tilts car 5's model each frame from speed, steering and gas/brake input, and passes close side
 * gaps to slower traffic cars on to Ana.Makas. Update returns early unless car 5 is selected, then
 * pins the model at local (0,0.3,0). It zeroes rotation while Ana.mn_m is 0 or 1. Tilt x and z
 * scale with Ana.v_kmh times Ana.teker_acisi, and x also carries gaz_firen_x, which accumulates
 * over frames. Exp and Imp switch cl[0] and cl[1], so the object needs two or more child
 * colliders.
 */
using UnityEngine;

public class car5_sc : MonoBehaviour {

	private float MAX_EGILME_ACISI_Z; // donunce x ekseninde egilme
	private float MAX_EGILME_ACISI_X;
	private float MAX_EGILME_ACISI_X2;
	private float hedef_x;
	private float hedef_x_t;
	private float hedef_z;
	private float hedef_z_t;
	private float anlik_x;
	private float anlik_z;
	private float nokta_x;
	private float nokta_z;
	/// <summary>
	/// CAR_OFS_X serves as the half-width in the gap sums, and CAR_OFS_Z offsets z to make nokta_z.
	/// </summary>
	private float CAR_OFS_X;
	private float CAR_OFS_Z;
	/// <summary>
	/// Kept between frames and added to x; it steps 0.3 per frame regardless of Time.deltaTime.
	/// </summary>
	private float gaz_firen_x;
	private Collider[] cl;
	
	void Start () {
		MAX_EGILME_ACISI_Z = 4.5f;
		MAX_EGILME_ACISI_X = 3.0f;
		MAX_EGILME_ACISI_X2 = 3.0f;
		CAR_OFS_X = 0.94f;
		CAR_OFS_Z = -2.05f;
		nokta_z = transform.position.z + CAR_OFS_Z;
		
		Ana.car5 = gameObject;
		
		cl = gameObject.GetComponentsInChildren<Collider>();		
	}
	
	void Update () {

		if(Ana.car_selected_i != 5)
		{
			return;
		}
			
		transform.localPosition = new Vector3(0,0.3f,0);
		if(Ana.mn_m == 0 || Ana.mn_m == 1)
		{
			transform.localRotation = Quaternion.Euler(Vector3.zero);
			return;
		}
		
		float z;
		float x;
		if(Ana.mn_m == 2)
		{
			gaz_firen_x = 0;
			x = 0;
			z = 0;
		}
	
		
		float oran = 0.002f;
		// Example: 100 km/h with teker_acisi 10 gives z = 2.0, within ±4.5; x below gives 1.0.
		z = oran* Ana.v_kmh * Ana.teker_acisi;
		z = Ana.Limit(-MAX_EGILME_ACISI_Z, MAX_EGILME_ACISI_Z, z);
		
		oran = 0.001f;
		x = oran* Ana.v_kmh * Ana.teker_acisi;
		x = Ana.Limit(-MAX_EGILME_ACISI_X, MAX_EGILME_ACISI_X, x);
		
		// Positive x is negated, so a turn in either direction tilts x the same way.
		if(x > 0)
		{
			x = -x;
		}
		// donme sonrasi artik tekrar gaza basinca tekar o duruma gidsin diye firen gaz ilk baslangic noktasi
		if(Ana.car_gaz_b)
		{
			// Gas lowers it 0.3 per frame, so it hits the -1.6 clamp after six frames.
			gaz_firen_x -= 0.3f;
		}
		else
		{
			if(Ana.car_firen_b)
			{
				if(Ana.v_kmh < 42)
				{
					if(Mathf.Abs(gaz_firen_x) < 0.2f)
						gaz_firen_x = 0;
					else
					if(gaz_firen_x < 0)
						gaz_firen_x += 0.3f;
					else
						gaz_firen_x -= 0.3f;
				}
				else
				{
					// Braking at 42 km/h or faster raises it 0.3 per frame up to 1.6. Slower
					// braking decays it like no input.
					gaz_firen_x += 0.3f;
				}
			}
			else
			{
				// Steps 0.3 toward zero and snaps within 0.2: -1.6, -1.3, -1.0, -0.7, -0.4, -0.1,
				// 0.
				if(Mathf.Abs(gaz_firen_x) < 0.2f)
					gaz_firen_x = 0;
				else
				if(gaz_firen_x < 0)
					gaz_firen_x += 0.3f;
				else
					gaz_firen_x -= 0.3f;
			}
		}
		gaz_firen_x = Mathf.Clamp(gaz_firen_x, -1.6f, 1.6f);
		x+=gaz_firen_x;
		x = Ana.Limit(-MAX_EGILME_ACISI_X2, MAX_EGILME_ACISI_X2, x);
		
		
		hedef_x = x;
		hedef_z= z;
		
		hedef_x_t = 0.06f;
		hedef_z_t = 0.03f;
		
	
		
		// anlik_x and anlik_z ease toward the targets, but the rotation uses x and z directly.
		anlik_x= anlik_x + (Time.deltaTime/hedef_x_t)*(hedef_x - anlik_x);
		if(hedef_x > 0)
		{
			// Capping at the target on its far side stops a step factor over 1 (deltaTime above
			// 0.06) from passing it.
			anlik_x = Ana.Limit(-MAX_EGILME_ACISI_X2, hedef_x, anlik_x);
		}
		else
		if(hedef_x < 0)
		{
			anlik_x = Ana.Limit(hedef_x, MAX_EGILME_ACISI_X2, anlik_x);
		}
		else
		{
			anlik_x = Ana.Limit(-MAX_EGILME_ACISI_X2, MAX_EGILME_ACISI_X2, anlik_x);
		}
		
		
		anlik_z= anlik_z + (Time.deltaTime/hedef_z_t)*(hedef_z - anlik_z);
		if(hedef_z > 0)
		{
			anlik_z = Ana.Limit(-MAX_EGILME_ACISI_X2, hedef_z, anlik_z);
		}
		else
		if(hedef_z < 0)
		{
			anlik_z = Ana.Limit(hedef_z, MAX_EGILME_ACISI_X2, anlik_z);
		}
		else
		{
			Ana.Limit(-MAX_EGILME_ACISI_X2, MAX_EGILME_ACISI_X2, anlik_z);
		}
		
		
		transform.localRotation = Quaternion.Euler(x, 0, z);			
		
		nokta_z = transform.position.z + CAR_OFS_Z;

		int i = 0;
		for(i=0;i<Ana.acars.Length;i++)
		{
			// Only cars with imp_b set, sollandi_b clear, anlik_mes below 15 and speed below the
			// player's are considered.
			if(Ana.acars[i].imp_b == true && Ana.acars[i].sollandi_b == false && Ana.acars[i].anlik_mes < 15 && Ana.acars[i].v_anlik < Ana.v_kmh)
			{
				if(nokta_z > Ana.acars[i].go.transform.position.z + Ana.acars[i].ofs_z)
				{
					// nokta_z must be less than 2.11 ahead of the other car's offset z.
					if(nokta_z - (Ana.acars[i].go.transform.position.z + Ana.acars[i].ofs_z) < 2.11f )
					{
						// Example with player x 0, other x 2.5 and ofs_x 0.9: solsol = -0.94 - 3.4
						// = -4.34, and sagsag = 1.6 - 0.94 = 0.66.
						float solsol = transform.position.x - CAR_OFS_X - ((Ana.acars[i].go.transform.position.x + Ana.acars[i].ofs_x));
						float sagsag = (Ana.acars[i].go.transform.position.x - Ana.acars[i].ofs_x) - (transform.position.x + CAR_OFS_X);
						Ana.Makas(sagsag, solsol, i, Ana.acars[i].go.transform.position.x);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Puts the model at a fixed local position and disables its first two colliders.
	/// </summary>
	public void  Exp ()
	{
		transform.localPosition = new Vector3(12345,123456,300);
		cl[0].enabled = false;
		cl[1].enabled = false;
	}
	
	/// <summary>
	/// Returns the model to the local position Update pins and re-enables both colliders.
	/// </summary>
	public void  Imp ()
	{
		transform.localPosition = new Vector3(0,0.3f,0);
		cl[0].enabled = true;
		cl[1].enabled = true;
	}	
}
