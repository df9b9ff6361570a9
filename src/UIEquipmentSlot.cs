using UnityEngine;

/// <summary>
/// Class responsible for slots that will automatically fill themselves with equipment from the specified InvEquipment.
/// </summary>

[AddComponentMenu("NGUI/Examples/UI Equipment Slot")]
public class UIEquipmentSlot : UIItemSlot
{
	/// <summary>
	/// Equipment from which the items will be retrieved.
	/// </summary>

	public InvEquipment equipment;

	/// <summary>
	/// Equipment slot linked to this slot.
	/// </summary>

	public InvBaseItem.Slot slot;

	/// <summary>
	/// If the item is coming from the equipment, replace it with the item from the mouse.
	/// </summary>

	protected override InvGameItem observedItem { get { return (equipment != null) ? equipment.GetItem(slot) : null; } }

	/// <summary>
	/// Replace the item in the specified inventory slot with the item in the cursor.
	/// </summary>

	protected override InvGameItem Replace (InvGameItem item)
	{
		// With no equipment set, the item is returned unchanged, so the caller keeps holding it.
		return (equipment != null) ? equipment.Replace(slot, item) : item;
	}
}
