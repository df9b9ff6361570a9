using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// This is the same thing as 'EquipItems' script, except the item is RELEASED rather than equipped on start.
/// </summary>

[AddComponentMenu("NGUI/Examples/Equip Random Item")]
public class EquipRandomItem : MonoBehaviour
{
	public InvEquipment equipment;

	void OnClick ()
	{
		if (equipment == null) return;

		// Only the first database is used. An empty list leaves the equipment unchanged.
		List<InvBaseItem> list = InvDatabase.list[0].items;
		if (list.Count == 0) return;
	
		int qualityMax = 12;
     
		int i = Random.Range(0, list.Count);
		InvBaseItem b = list[i];
		// The list index i is the ID given to the new item.
		InvGameItem item = new InvGameItem(i, b);
		item.quality = (InvGameItem.Quality)Random.Range(0, qualityMax);
		item.itemLevel = NGUITools.RandomRange(b.minItemLevel, b.maxItemLevel);
		equipment.Equip(item);
	}
}
