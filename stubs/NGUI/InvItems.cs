// Stand-in for NGUI's inventory example data: InvBaseItem, InvGameItem, InvDatabase.
using System.Collections.Generic;
using UnityEngine;

/// <summary>A kind of item: where it is worn, its level range and what it shows when worn.</summary>
[System.Serializable]
public class InvBaseItem
{
	public enum Slot { None, Weapon, Shield, Body, Boots }

	public int id16;
	public string name;
	public Slot slot;
	public int minItemLevel, maxItemLevel;
	public GameObject attachment;
}

/// <summary>One item of a kind, with a quality grade (0 the worst, 11 the best) and a level.</summary>
[System.Serializable]
public class InvGameItem
{
	public enum Quality { Rusty, Chipped, Dull, Plain, Common, Solid, Fine, Keen, Choice, Rare, Heroic, Mythic }

	readonly int mKindID;
	readonly InvBaseItem mKind;

	public Quality quality;
	public int itemLevel;

	public InvGameItem(int id, InvBaseItem bi) { mKindID = id; mKind = bi; }

	/// <summary>The id the item was made with.</summary>
	public int baseItemID { get { return mKindID; } }

	public InvBaseItem baseItem { get { return mKind; } }

	/// <summary>The kind's name and the grade, as "Sword, Fine".</summary>
	public string name { get { return mKind == null ? null : mKind.name + ", " + quality; } }
}

/// <summary>A list of base items; every enabled database is listed in InvDatabase.list.</summary>
public class InvDatabase : MonoBehaviour
{
	static readonly List<InvDatabase> mList = new List<InvDatabase>();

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
