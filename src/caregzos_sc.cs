using UnityEngine;

/// <summary>
/// Looks up the exhaust particle system on this object once at start.
/// </summary>
public class caregzos_sc : MonoBehaviour
{
    private ParticleSystem egzos;
    // Start is called before the first frame update
    void Start()
    {
        egzos = gameObject.GetComponent<ParticleSystem>();
    }

    // Update is called once per frame
    void Update()
    {
    }
}
