using UnityEngine;

/// <summary>
/// This is just a quick and easy class that will equip random items using the desired IDs.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Items")]
public class EquipItems : MonoBehaviour
{
	public int[] itemIDs;

	void Start ()
	{
		// An empty or null ID list adds no equipment and only removes this component.
		if (itemIDs != null && itemIDs.Length > 0)
		{
			InvEquipment eq = GetComponent<InvEquipment>();
			if (eq == null) eq = gameObject.AddComponent<InvEquipment>();

			int qualityMax = 12;

			for (int i = 0, f = itemIDs.Length; i < f; ++i)
			{
				int id = itemIDs[i];
				InvBaseItem bi = InvDatabase.FindByID(id);

				if (bi != null)
				{
					InvGameItem item = new InvGameItem(id, bi);
					// The int overload of Random.Range excludes the maximum, so quality is 0 to
					// 11.
					item.quality = (InvGameItem.Quality)Random.Range(0, qualityMax);
					item.itemLevel = NGUITools.RandomRange(bi.minItemLevel, bi.maxItemLevel);
					eq.Equip(item);
				}
				else Debug.LogWarning("Can't resolve the item ID of " + id);
			}
		}
		// This removes only this component, so the equipping runs just once.
		Destroy(this);
	}
}
