/*
 * Tests NGUI's inventory example components after GameTest.Start. They cover EquipItems equipping
 * ids and removing itself, a random-equip click changing one slot, slot clicks moving an item
 * through the static UIItemSlot.draggedItem, and InvAttachmentPoint placing a prefab copy under
 * the hand. Item(id) indexes the items of the InvDatabase on inv_db, which the tests compare by
 * reference with equipped items.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// NGUI's inventory example components, in the scene's inventory corner.
public class InventoryTests : GameTest
{
	static InvEquipment Equipment() { return Scene.Get("inv_player").GetComponent<InvEquipment>(); }

	static InvBaseItem Item(int id) { return Scene.Get("inv_db").GetComponent<InvDatabase>().items[id]; }

	[Fact]
	public void EquipItemsEquipsItsIdsOnStartRemovesItselfAndWarnsOnAnUnknownId()
	{
		Start();
		InvEquipment eq = Equipment();
		// During Start, the scene's EquipItems on inv_player should have put items 0 and 1 into
		// the weapon and shield slots, left the body slot empty and removed itself.
		Assert.Same(Item(0), eq.GetItem(InvBaseItem.Slot.Weapon).baseItem);
		Assert.Same(Item(1), eq.GetItem(InvBaseItem.Slot.Shield).baseItem);
		Assert.Null(eq.GetItem(InvBaseItem.Slot.Body));
		Assert.Null(Scene.Get("inv_player").GetComponent<EquipItems>());
		// The equipped weapon's model is expected as inv_hand's first child.
		Assert.Equal("sword_model", Scene.Get("inv_hand").transform.GetChild(0).name);

		GameObject other = new GameObject("other");
		// An EquipItems added at run time acts within one frame. Id 99 has no item and only logs a
		// warning, while id 2 still goes to the body slot of an InvEquipment on the same object.
		other.AddComponent<EquipItems>().itemIDs = new[] { 2, 99 };
		Host.Frames(Host.Dt);
		Assert.Contains("Warning: Can't resolve the item ID of 99", Engine.Log);
		Assert.Same(Item(2), other.GetComponent<InvEquipment>().GetItem(InvBaseItem.Slot.Body).baseItem);
		Assert.Null(other.GetComponent<EquipItems>());
	}

	[Fact]
	public void EquipRandomItemEquipsOneDatabaseItemOnClick()
	{
		Start();
		InvGameItem[] before = (InvGameItem[])Equipment().equippedItems.Clone();
		Click("inv_random");
		InvGameItem[] after = Equipment().equippedItems;
		// These are the slots whose item reference differs from the copy taken before the click.
		// Exactly one must change, and its index must equal the item's slot enum value.
		int[] changed = Enumerable.Range(0, after.Length).Where(i => after[i] != before[i]).ToArray();
		InvGameItem item = after[Assert.Single(changed)];
		Assert.Same(Item(item.baseItemID), item.baseItem);
		Assert.Equal((int)item.baseItem.slot, changed[0]);
	}

	[Fact]
	public void EquipmentAndStorageSlotsSwapTheHeldItem()
	{
		Start();
		// draggedItem is static and Start resets only Ana's statics, so it is cleared here; a held
		// item from another test would change what the first click does.
		UIItemSlot.draggedItem = null;
		InvGameItem sword = Equipment().GetItem(InvBaseItem.Slot.Weapon);
		// Clicking a filled slot with nothing held picks up its item, empties the slot and removes
		// the model from the hand.
		Click("inv_slot_weapon");
		Assert.Same(sword, UIItemSlot.draggedItem);
		Assert.Null(Equipment().GetItem(InvBaseItem.Slot.Weapon));
		Assert.Equal(0, Scene.Get("inv_hand").transform.childCount);

		// Clicking an empty storage slot while holding the sword drops it there.
		Click("inv_storage_slot1");
		Assert.Null(UIItemSlot.draggedItem);
		Assert.Same(sword, Scene.Get("inv_storage").GetComponent<UIItemStorage>().GetItem(1));

		// Picking the sword back up and clicking the weapon slot re-equips it, so the hand holds
		// one model again.
		Click("inv_storage_slot1");
		Click("inv_slot_weapon");
		Assert.Null(UIItemSlot.draggedItem);
		Assert.Same(sword, Equipment().GetItem(InvBaseItem.Slot.Weapon));
		Assert.Equal(1, Scene.Get("inv_hand").transform.childCount);
	}

	[Fact]
	public void AttachmentPointInstantiatesThePrefabAtItsPositionAndKeepsItForTheSamePrefab()
	{
		Start();
		GameObject hand = Scene.Get("inv_hand");
		// The hand is moved first, so the check below shows that the copy takes the hand's world
		// position.
		hand.transform.position = new Vector3(1, 2, 3);
		InvAttachmentPoint point = hand.GetComponent<InvAttachmentPoint>();
		GameObject prefab = Item(1).attachment;
		GameObject child = point.Attach(prefab);
		Assert.NotSame(prefab, child);
		Assert.Same(hand.transform, child.transform.parent);
		Assert.Equal(new Vector3(1, 2, 3), child.transform.position);
		// A second Attach with the same prefab returns the existing child and adds none, as the
		// single-child check confirms.
		Assert.Same(child, point.Attach(prefab));
		Assert.Same(child.transform, Assert.Single(hand.transform.Cast<Transform>()));
	}
}
