using UnityEngine;

/// <summary>
/// Storage slot handles specific storage slot items from the player's inventory.
/// </summary>

[AddComponentMenu("NGUI/Examples/UI Storage Slot")]
public class UIStorageSlot : UIItemSlot
{
	/// <summary>
	/// Storage to use when accessing items and drawing them on the slots.
	/// </summary>

	public UIItemStorage storage;

	/// <summary>
	/// Index of the slot for the selected storage.
	/// </summary>

	public int slot;

	/// <summary>
	/// Observed item, useful for slots that directly represent the contents of a container (equipment slot, shop slot, etc).
	/// </summary>

	protected override InvGameItem observedItem { get { return (storage != null) ? storage.GetItem(slot) : null; } }

	/// <summary>
	/// Drop the currently held item.
	/// </summary>

	protected override InvGameItem Replace (InvGameItem item)
	{
		// With no storage set, the item is returned unchanged, so the caller keeps holding it.
		return (storage != null) ? storage.Replace(slot, item) : item;
	}
}
