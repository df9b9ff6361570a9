using UnityEngine;

public class TOD_Billboard : MonoBehaviour
{
    /// <summary>
    /// The angle above the horizon.
    /// </summary>
    public float Altitude = 0.0f;

    /// <summary>
    /// The horizontal angle.
    /// </summary>
    public float Azimuth = 0.0f;

    /// <summary>
    /// The distance from the camera.
    /// </summary>
    public float Distance = 1.0f;

    /// <summary>
    /// The size of the mesh.
    /// </summary>
    public float Size = 1.0f;

    // Finds a component in this object or one of its parents.
    private T GetComponentInParents<T>() where T : Component
    {
        Transform current  = transform;
        // This object is checked first, so a T here wins over any parent.
        T         findType = current.GetComponent<T>();

        // Walks up to the root and returns null if no object on the way has a T.
        while (findType == null && current.parent != null)
        {
            current  = current.parent;
            findType = current.GetComponent<T>();
        }

        return findType;
    }
}
