/*
 * Tilts the body of car 2 each frame from speed, steering and pedal state, and checks nearby
 * slower traffic cars, passing their side gaps to Ana.Makas. Start sets the tilt limits and the
 * body offsets, registers the object as Ana.car2 and caches its child colliders, which Exp and Imp
 * switch off and on. Update does nothing unless car 2 is selected. In modes 0 and 1 it levels the
 * body and stops; otherwise it rebuilds the tilt from zero each frame, while gaz_firen_x carries
 * over between frames.
 */
using UnityEngine;

public class car2_sc : MonoBehaviour 
{

	private float MAX_EGILME_ACISI_Z;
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
	
	private float CAR_OFS_X;
	private float CAR_OFS_Z;
	
	private float gaz_firen_x;
	
	private Collider[] cl;
	
	void Start()
	{
		MAX_EGILME_ACISI_Z = 4.5f;
		MAX_EGILME_ACISI_X = 3.0f;
		MAX_EGILME_ACISI_X2 = 3.0f;
		
		CAR_OFS_X = 1.05f;
		CAR_OFS_Z = -2.0f;
		
		nokta_z = transform.position.z + CAR_OFS_Z;
		
		Ana.car2 = this.gameObject;
		
		cl = this.gameObject.GetComponentsInChildren<Collider>();		
	}
	
	void Update () 
	{		
		if(Ana.car_selected_i != 2)
			return;
		
		// Pins the body at a fixed local offset every frame, so only its rotation varies here.
		transform.localPosition = new Vector3(0, 0.3f, 0);
		
		if( (Ana.mn_m == 0) || (Ana.mn_m == 1) )
		{
			transform.localRotation = Quaternion.Euler(Vector3.zero);
			return;
		}
		
		float ACI_Z = 0;
		float ACI_X = 0;
		
		
		if(Ana.mn_m == 2)
		{
			gaz_firen_x = 0;
			ACI_X= 0;
			ACI_Z = 0;
		}
		
		float sagsol;
		
		
		// Roll grows with speed times wheel angle: 100 km/h at angle 10 gives 2.0, and 300 km/h at
		// angle 10 gives 6.0, which the ±4.5 limit cuts to 4.5.
		sagsol = 0.002f * Ana.v_kmh * Ana.teker_acisi;
		
		ACI_Z = sagsol;
		
		ACI_Z = Ana.Limit(-MAX_EGILME_ACISI_Z, MAX_EGILME_ACISI_Z, ACI_Z);
		
		// Pitch uses half the roll factor and is then made non-positive, so turning either way
		// pitches the same way.
		sagsol = 0.001f * Ana.v_kmh * Ana.teker_acisi;
		
		ACI_X = sagsol;		
		
		ACI_X = Ana.Limit(-MAX_EGILME_ACISI_X, MAX_EGILME_ACISI_X, ACI_X);

                if(ACI_X > 0)
                ACI_X = - ACI_X;
		
		
		// gaz_firen_x steps 0.3 per frame: down while gas is held, up while braking at 42 km/h or
		// more, and otherwise back toward zero, snapping to zero within 0.2; from -0.9 it goes to
		// -0.6, -0.3, near 0, then 0.
		if(Ana.car_gaz_b)
		{
			gaz_firen_x = gaz_firen_x - 0.3f;
		}
		else if(Ana.car_firen_b) 
		{			
			if(Ana.v_kmh < 42)
			{			
				if(Mathf.Abs(gaz_firen_x) < 0.2f)
					gaz_firen_x = 0;
				else if(gaz_firen_x < 0)
					gaz_firen_x = gaz_firen_x + 0.3f;
				else
					gaz_firen_x = gaz_firen_x - 0.3f;
			}
			else
			{	
				gaz_firen_x = gaz_firen_x + 0.3f;
			}
		}
		else
		{
			if(Mathf.Abs(gaz_firen_x) < 0.2f)
				gaz_firen_x = 0;
			else if(gaz_firen_x < 0)
				gaz_firen_x = gaz_firen_x + 0.3f;
			else
				gaz_firen_x = gaz_firen_x - 0.3f;
		}
		
		// The ±1.6 clamp bounds the pitch from the pedals alone, before the sum is limited to ±3.
		gaz_firen_x = Mathf.Clamp(gaz_firen_x, -1.6f, 1.6f);
		
		ACI_X = ACI_X + gaz_firen_x;
		
		ACI_X = Ana.Limit(-MAX_EGILME_ACISI_X2, MAX_EGILME_ACISI_X2, ACI_X);		
		
		
		
		hedef_x = ACI_X;
		hedef_z = ACI_Z;
		
		hedef_x_t = 0.06f;
		hedef_z_t = 0.03f;
		
		// anlik_x and anlik_z ease toward the targets with time constants 0.06 s and 0.03 s; at 60
		// fps a step covers about 28% and 56% of the gap, and the clamp keeps the value on its
		// side of the target.
		anlik_x = anlik_x + ((1.0f/hedef_x_t) * (hedef_x - anlik_x)) * Time.deltaTime;
		if(hedef_x > 0)
		{
			anlik_x = Ana.Limit(-MAX_EGILME_ACISI_X2, hedef_x, anlik_x); 
		}
		else if(hedef_x < 0)
		{
			anlik_x = Ana.Limit(hedef_x, MAX_EGILME_ACISI_X2, anlik_x); 
		}
		else
		{
			anlik_x = Ana.Limit(-MAX_EGILME_ACISI_X2, MAX_EGILME_ACISI_X2, anlik_x);
		}	
		
		
		anlik_z = anlik_z + ((1.0f/hedef_z_t) * (hedef_z - anlik_z)) * Time.deltaTime;
		if(hedef_z > 0)
		{
			anlik_z = Ana.Limit(-MAX_EGILME_ACISI_X2, hedef_z, anlik_z); 
		}
		else if(hedef_z < 0)
		{
			anlik_z = Ana.Limit(hedef_z, MAX_EGILME_ACISI_X2, anlik_z); 
		}
		else
		{
			Ana.Limit(-MAX_EGILME_ACISI_X2, MAX_EGILME_ACISI_X2, anlik_z);
		}			
		
		// Applies the targets directly: pitch about X, roll about Z.
		transform.localRotation = Quaternion.Euler(ACI_X, 0 ,ACI_Z);
		
		
		// nokta_z is this body's reference point, its z plus CAR_OFS_Z, compared with each traffic
		// car's own offset point.
		nokta_z = transform.position.z + CAR_OFS_Z;
		
		// A traffic car counts when imp_b is set, sollandi_b is not, anlik_mes is under 15 and it
		// is slower than the player; it is reported while nokta_z leads its point by less than
		// 2.11.
		for(int i = 0; i < Ana.acars.Length; i++)
		{			
			if( (Ana.acars[i].imp_b) && (!Ana.acars[i].sollandi_b) && (Ana.acars[i].anlik_mes < 15) && (Ana.acars[i].v_anlik < Ana.v_kmh) )
			{
				if(nokta_z > (Ana.acars[i].go.transform.position.z + Ana.acars[i].ofs_z))
				{
					if((nokta_z - (Ana.acars[i].go.transform.position.z + Ana.acars[i].ofs_z)) < 2.11f)
					{
			            // fark1 is the gap when this car sits at larger x, fark2 when it sits at
			            // smaller x; each edge is widened by CAR_OFS_X or ofs_x, and a positive
			            // value means no overlap.
			            float fark1 = (transform.position.x - CAR_OFS_X) - (Ana.acars[i].go.transform.position.x + Ana.acars[i].ofs_x);
			            float fark2 = (Ana.acars[i].go.transform.position.x - Ana.acars[i].ofs_x) - (transform.position.x + CAR_OFS_X);
			            Ana.Makas(fark2, fark1, i, Ana.acars[i].go.transform.position.x);
					}
				}
			}
		}		
		
	}
	
	/// <summary>
	/// Parks the body far outside the scene and disables the first two child colliders; at least
	/// two colliders must exist.
	/// </summary>
	public void Exp()
	{
		transform.localPosition = new Vector3(12345,123456,300);
		cl[0].enabled = false;
		cl[1].enabled = false;
	}
	
	/// <summary>
	/// Returns the body to its local offset and re-enables the same two colliders.
	/// </summary>
	public void Imp()
	{
		transform.localPosition = new Vector3(0,0.3f,0);
		cl[0].enabled = true;
		cl[1].enabled = true;
	}
	
	
}
