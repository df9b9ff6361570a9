/*
 * Lays tire marks for four wheels through one shared myTireMarksRenderer. Each Update pairs slot i
 * with Ana.mywheelData[i]. When that wheel's Ana flag is set, it adds a mark with the matching
 * intensity. Otherwise it resets lastMarksIndex to -1, so the next mark starts a new strip.
 * Placement for each wheel is throttled by updateInterval.
 */
using UnityEngine;

public class MarkPoint {
	public float intensity;
	public int lastIndex;
	public Vector3 pos = Vector3.zero;
	public Vector3 normal = Vector3.zero; 
	public Vector4 tangent = Vector4.zero;
	public Vector3 posl = Vector3.zero;
	public Vector3 posr = Vector3.zero;
}

public class TireFxData
{

	public myTireMarksRenderer lastRenderer;
	public float marksDelta;
	/// <summary>
	/// -1 means no strip is in progress; AddMark receives this index and returns the one to
	/// continue from.
	/// </summary>
	public int lastMarksIndex = -1;
	
	public float lastParticleTime = -1f;
	public float slipTime;
}

public class MyWheelData
{
	public GameObject go;
}

public class myVehicleTireEffects : MonoBehaviour
{
	
	public myTireMarksRenderer mytiremarksrenderer;
	/// General:

	/// Width of tire
	public float tireWidth = 0.2f;
	public float minSlip = 1.0f;
	public float maxSlip = 5.0f;
	/// Tire marks:

	[Header ("Tire marks")]
	[Range(0, 2)]
	public float intensity = 1;
	/// Time between updates of tire mark position.
	public float updateInterval = 0.02f;
	
	[Header ("Smoke")]
	public float minIntensityTime = 0.5f;
	public float maxIntensityTime = 6.0f;
	public float  limitIntensityTime = 10.0f;
	
	TireFxData[] m_fxData = new TireFxData[0];
	void Update ()
	{
		// The array starts empty, so the first Update allocates the four slots.
		if (m_fxData.Length != 4) {
			InitializeTireFxData ();
		}
		
		for (int i =0, l = m_fxData.Length; i < l; i++) {
			MyWheelData wheelData=Ana.mywheelData[i];
			
			TireFxData fxData = m_fxData [i];
			if(i==0){
				if(Ana.onl)UpdateTireMarks (wheelData, fxData,Ana.onl_f);
				else m_fxData[i].lastMarksIndex = -1;
			}
			if(i==1){
				if(Ana.onr)UpdateTireMarks (wheelData, fxData,Ana.onr_f);
				else m_fxData[i].lastMarksIndex = -1;
			}
			if(i==2){
				if(Ana.arl)UpdateTireMarks (wheelData, fxData,Ana.arl_f);
				else m_fxData[i].lastMarksIndex = -1;
			}
			if(i==3){
				if(Ana.arr)UpdateTireMarks (wheelData, fxData,Ana.arr_f);
				else m_fxData[i].lastMarksIndex = -1;
			}
		}
	}
	
	void InitializeTireFxData ()
	{
		this.m_fxData = new TireFxData[4];
		
		for (int i =0; i < m_fxData.Length; ++i) {
			this.m_fxData [i] = new TireFxData ();
		}
	}
	
	void UpdateTireMarks (MyWheelData wheelData, TireFxData fxData,float markIntensity)
	{
		// While a strip runs, frames only add up time until updateInterval is reached. At 60 fps
		// (about 0.0167 s a frame) a mark is placed every third frame.
		if (fxData.lastMarksIndex != -1 && fxData.marksDelta < updateInterval) {
			fxData.marksDelta += Time.deltaTime;
			return;
		}
		
		float marksDelta = fxData.marksDelta;
		if (marksDelta == 0)
			marksDelta = Time.deltaTime;
		
		fxData.marksDelta = 0;
		
		
		myTireMarksRenderer r = mytiremarksrenderer;
		// Switching renderer drops the old index so it is not reused on the new renderer.
		if (r != fxData.lastRenderer) {
			fxData.lastRenderer = r;
			fxData.lastMarksIndex = -1;
		}


		if (r != null) {
			// Moves the wheel position forward along its own axis in proportion to Ana.v_kmh and
			// the frame time, then pins the height to a fixed value.
			Vector3 worldPos = wheelData.go.transform.position + wheelData.go.transform.TransformDirection (Vector3.forward * Ana.v_kmh *Time.deltaTime*0.1f);
			fxData.lastMarksIndex = r.AddMark (new Vector3(worldPos.x, 64.3f, worldPos.z), Vector3.up, markIntensity, 1f, tireWidth, fxData.lastMarksIndex);

		}
	}
	
}
