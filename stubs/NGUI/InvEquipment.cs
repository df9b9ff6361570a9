// Stand-in for NGUI's inventory example containers: InvEquipment, UIItemStorage and the UIItemSlot base.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// One item per slot. Equipping tells the attachment points (src's InvAttachmentPoint, found by its
/// public "slot" field and Attach(GameObject) method) under this object to show the item's attachment.
/// </summary>
public class InvEquipment : MonoBehaviour
{
	InvGameItem[] mItems = new InvGameItem[Enum.GetValues(typeof(InvBaseItem.Slot)).Length];

	/// <summary>What each slot holds, indexed by the slot's number.</summary>
	public InvGameItem[] equippedItems { get { return mItems; } }

	/// <summary>Puts the item in the slot and returns what was there; an item for another slot is returned unchanged.</summary>
	public InvGameItem Replace(InvBaseItem.Slot slot, InvGameItem item)
	{
		if (slot == InvBaseItem.Slot.None) return item;
		if (item != null && (item.baseItem == null || item.baseItem.slot != slot)) return item;

		InvGameItem prev = mItems[(int)slot];
		mItems[(int)slot] = item;
		Attach(slot, (item != null) ? item.baseItem.attachment : null);
		return prev;
	}

	/// <summary>Puts the item in its base item's slot; true if it was equipped.</summary>
	public bool Equip(InvGameItem item)
	{
		if (item == null || item.baseItem == null) return false;
		return Replace(item.baseItem.slot, item) != item;
	}

	public InvGameItem GetItem(InvBaseItem.Slot slot)
	{
		return (slot == InvBaseItem.Slot.None) ? null : mItems[(int)slot];
	}

	void Attach(InvBaseItem.Slot slot, GameObject prefab)
	{
		foreach (MonoBehaviour mb in GetComponentsInChildren<MonoBehaviour>())
		{
			FieldInfo f = mb.GetType().GetField("slot", BindingFlags.Public | BindingFlags.Instance);
			MethodInfo m = mb.GetType().GetMethod("Attach", new[] { typeof(GameObject) });
			if (f == null || m == null || f.FieldType != typeof(InvBaseItem.Slot)) continue;
			if ((InvBaseItem.Slot)f.GetValue(mb) == slot) m.Invoke(mb, new object[] { prefab });
		}
	}
}

/// <summary>Numbered places 0 to maxItemCount - 1, each empty (null) or holding one item.</summary>
public class UIItemStorage : MonoBehaviour
{
	public int maxItemCount;

	readonly List<InvGameItem> mPlaces = new List<InvGameItem>();

	/// <summary>One entry a place, empty places null.</summary>
	public List<InvGameItem> items
	{
		get
		{
			if (mPlaces.Count < maxItemCount) mPlaces.AddRange(new InvGameItem[maxItemCount - mPlaces.Count]);
			return mPlaces;
		}
	}

	public InvGameItem GetItem(int slot) { return Holds(slot) ? items[slot] : null; }

	/// <summary>Puts the item in the place and returns what was there; outside the storage the item is returned unchanged.</summary>
	public InvGameItem Replace(int slot, InvGameItem item)
	{
		if (!Holds(slot)) return item;
		InvGameItem prev = items[slot];
		items[slot] = item;
		return prev;
	}

	bool Holds(int slot) { return slot >= 0 && slot < maxItemCount; }
}

/// <summary>A clickable slot: a click swaps the item held on the cursor with the slot's item.</summary>
public abstract class UIItemSlot : MonoBehaviour
{
	/// <summary>The item held on the cursor (host: set it to hold an item, read it after a click).</summary>
	public static InvGameItem draggedItem;

	protected abstract InvGameItem observedItem { get; }

	protected abstract InvGameItem Replace(InvGameItem item);

	void OnClick()
	{
		if (draggedItem != null || observedItem != null) draggedItem = Replace(draggedItem);
	}
}
