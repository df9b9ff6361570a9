using UnityEngine;

/// <summary>
/// Attachment point for equipped items that should be made visible -- such as armor of weapons.
/// </summary>

[AddComponentMenu("NGUI/Examples/Item Attachment Point")]
public class InvAttachmentPoint : MonoBehaviour
{
	/// <summary>
	/// Equipment slot to listen to for changes.
	/// </summary>

	public InvBaseItem.Slot slot;

	GameObject mPrefab;
	GameObject mChild;

	/// <summary>
	/// Create the appropriate child object.
	/// </summary>
	
	public GameObject Attach (GameObject prefab)
	{
		// Attaching the same prefab again keeps the existing child and returns it.
		if (mPrefab != prefab)
		{
			mPrefab = prefab;

			// Changing the prefab, including to null, destroys the previous child.
			if (mChild != null) Destroy(mChild);
			
			if (mPrefab != null)
			{
				Transform t = transform;
				mChild = (GameObject)Instantiate(mPrefab, t.position, t.rotation);
				Transform ct = mChild.transform;
				ct.parent = t;
				// Local values are reset so the child sits exactly on this point, whatever the
				// prefab's own transform.
				ct.localPosition = Vector3.zero;
				ct.localRotation = Quaternion.identity;
				ct.localScale = Vector3.one;
			}
		}
		return mChild;
	}
}
