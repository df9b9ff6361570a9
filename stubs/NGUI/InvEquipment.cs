// Stand-in for NGUI's inventory example containers: InvEquipment, UIItemStorage and the UIItemSlot base.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// One item per slot. Equipping tells the attachment points (src's InvAttachmentPoint, found by its
/// public "slot" field and Attach(GameObject) method) under this object to show the item's attachment.
/// </summary>
public class InvEquipment : MonoBehaviour
{
	InvGameItem[] mItems = new InvGameItem[8];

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

	public bool Unequip(InvGameItem item)
	{
		if (item == null || item.baseItem == null || GetItem(item.baseItem.slot) != item) return false;
		Replace(item.baseItem.slot, null);
		return true;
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

/// <summary>A storage of maxItemCount items by index.</summary>
public class UIItemStorage : MonoBehaviour
{
	public int maxItemCount = 8;

	List<InvGameItem> mItems = new List<InvGameItem>();

	public List<InvGameItem> items
	{
		get { while (mItems.Count < maxItemCount) mItems.Add(null); return mItems; }
	}

	public InvGameItem GetItem(int slot)
	{
		return (slot >= 0 && slot < items.Count) ? mItems[slot] : null;
	}

	/// <summary>Puts the item at the index and returns what was there; outside the storage the item is returned unchanged.</summary>
	public InvGameItem Replace(int slot, InvGameItem item)
	{
		if (slot < 0 || slot >= maxItemCount) return item;
		InvGameItem prev = items[slot];
		mItems[slot] = item;
		return prev;
	}
}

/// <summary>A clickable slot: a click swaps the item held on the cursor with the slot's item.</summary>
public abstract class UIItemSlot : MonoBehaviour
{
	protected static InvGameItem mDraggedItem;

	/// <summary>The item held on the cursor (host: set it to hold an item, read it after a click).</summary>
	public static InvGameItem draggedItem { get { return mDraggedItem; } set { mDraggedItem = value; } }

	protected abstract InvGameItem observedItem { get; }

	protected abstract InvGameItem Replace(InvGameItem item);

	/// <summary>The item this slot shows.</summary>
	public InvGameItem item { get { return observedItem; } }

	public void OnClick()
	{
		if (mDraggedItem != null || observedItem != null) mDraggedItem = Replace(mDraggedItem);
	}
}
