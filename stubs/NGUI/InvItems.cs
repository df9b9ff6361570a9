// Stand-in for NGUI's inventory example data: InvBaseItem, InvGameItem, InvDatabase.
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class InvBaseItem
{
	public enum Slot { None, Weapon, Shield, Body, Shoulders, Bracers, Boots, Trinket }

	public int id16;
	public string name;
	public Slot slot = Slot.None;
	public int minItemLevel = 1;
	public int maxItemLevel = 50;
	public GameObject attachment;
}

[System.Serializable]
public class InvGameItem
{
	public enum Quality { Broken, Cursed, Damaged, Worn, Sturdy, Polished, Improved, Crafted, Superior, Enchanted, Epic, Legendary }

	int mID;
	InvBaseItem mBaseItem;

	public Quality quality = Quality.Sturdy;
	public int itemLevel = 1;

	public InvGameItem(int id, InvBaseItem bi) { mID = id; mBaseItem = bi; }

	public int baseItemID { get { return mID; } }

	public InvBaseItem baseItem { get { return mBaseItem; } }

	public string name { get { return mBaseItem == null ? null : quality.ToString() + " " + mBaseItem.name; } }
}

/// <summary>A list of base items; every enabled database is listed in InvDatabase.list.</summary>
public class InvDatabase : MonoBehaviour
{
	static readonly List<InvDatabase> mList = new List<InvDatabase>();

	public int databaseID;
	public List<InvBaseItem> items = new List<InvBaseItem>();

	public static InvDatabase[] list { get { mList.RemoveAll(d => d == null); return mList.ToArray(); } }

	void OnEnable() { if (!mList.Contains(this)) mList.Add(this); }

	void OnDisable() { mList.Remove(this); }

	/// <summary>The first base item with this id16 in any enabled database, or null.</summary>
	public static InvBaseItem FindByID(int id)
	{
		foreach (InvDatabase db in list)
			foreach (InvBaseItem bi in db.items)
				if (bi != null && bi.id16 == id) return bi;
		return null;
	}
}
