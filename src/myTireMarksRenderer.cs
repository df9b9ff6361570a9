using UnityEngine;

/// <summary>
/// Keeps the tyre marks as MarkPoint records in a fixed ring; each mark links to the one before it in its strip.
/// </summary>
public class myTireMarksRenderer : MonoBehaviour
{
	public int maxMarks = 1024;
	public MarkPoint[] marks;
	int m_nextIndex = 0;

	public int AddMark (Vector3 pos, Vector3 normal, float intensity, float fade, float width, int lastIndex)
	{
		if (marks == null || marks.Length != maxMarks) {
			marks = new MarkPoint[maxMarks];
		}
		intensity = Mathf.Clamp01 (intensity);
		MarkPoint current = new MarkPoint ();
		current.pos = pos;
		current.normal = normal;
		current.intensity = intensity;
		current.lastIndex = lastIndex;
		// The strip's direction runs from the previous mark; a new strip takes the forward axis.
		Vector3 dir = Vector3.forward;
		if (lastIndex != -1 && marks[lastIndex] != null) {
			dir = pos - marks[lastIndex].pos;
		}
		Vector3 across = Vector3.Cross (dir, normal).normalized * (width * 0.5f);
		current.tangent = new Vector4 (across.x, across.y, across.z, 1f);
		current.posl = pos + across;
		current.posr = pos - across;
		int index = m_nextIndex;
		marks[index] = current;
		m_nextIndex = (m_nextIndex + 1) % maxMarks;
		return index;
	}
}
