using UnityEngine;

/// <summary>
/// Wind animation.
/// </summary>
public class TOD_Animation : MonoBehaviour
{
    /// <summary>
    /// Wind direction in degrees.
    /// </summary>
    [Tooltip("Wind direction in degrees.")]
    public float WindDegrees = 0.0f;

    private TOD_Sky sky;

    /// <summary>
    /// Speed of the wind that is acting on the clouds.
    /// </summary>
    [Tooltip("Speed of the wind that is acting on the clouds.")]
    public float WindSpeed = 1.0f;

    protected void Start()
    {
        sky = GetComponent<TOD_Sky>();
		// A random start gives each run a different cloud layout.
		CloudUV = new Vector3(Random.value, Random.value, Random.value);
    }

    /// <summary>
    /// Gets or sets the cloud's current position.
    /// </summary>
	public Vector3 CloudUV { get; set; }

    /// <summary>
    /// Gets the current UV offset.
    /// </summary>
	public Vector3 OffsetUV
	{
		get
		{
			// Scaled by 1/10000, so moving 100 units shifts the clouds by 0.01 UV.
			Vector3 offsetUV = transform.position * 0.0001f;
			// Undoing the object's yaw keeps the offset in the sky's own frame.
			Quaternion rotationUV = Quaternion.Euler(0.0f, -transform.rotation.eulerAngles.y, 0.0f);
			return rotationUV * offsetUV;
		}
	}

    protected void Update()
    {
        // At 0 degrees direction is 0 and latitude is 1, so wind moves only w.
        float direction = Mathf.Sin(Mathf.Deg2Rad * WindDegrees);
        float latitude = Mathf.Cos(Mathf.Deg2Rad * WindDegrees);

        // The 0.001 factor keeps a WindSpeed of 1 to a slow drift of 0.001 UV per second.
        float deltaTime = 0.001f * Time.deltaTime;
        float deltaAccel = WindSpeed * deltaTime;

        float u = CloudUV.x;
        float v = CloudUV.y;
        float w = CloudUV.z;

        // Animate the clouds.
        v += deltaTime * 0.1f;

        u -= deltaAccel * direction;
        w -= deltaAccel * latitude;

        // Wraps each coordinate into [0,1); -0.2 becomes 0.8.
        u -= Mathf.Floor(u);
        v -= Mathf.Floor(v);
        w -= Mathf.Floor(w);

        CloudUV = new Vector3(u, v, w);
    }

}
