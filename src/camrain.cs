using UnityEngine;

/// <summary>
/// Rain image effect on the main camera; drawing is the engine's, so only its enabled switch is kept.
/// </summary>
public class camrain : MonoBehaviour {
}
