// Stand-in for Stan's Assets' native popup MNPopup: a shown popup waits until the host presses an action or dismisses it.
using System.Collections.Generic;

public class MNPopup
{
	public delegate void MNPopupAction();

	/// <summary>Every popup shown, oldest first.</summary>
	public static readonly List<MNPopup> shown = new List<MNPopup>();

	/// <summary>The last popup shown, or null.</summary>
	public static MNPopup last { get { return shown.Count > 0 ? shown[shown.Count - 1] : null; } }

	public readonly string title;
	public readonly string message;
	public readonly List<string> actions = new List<string>();
	readonly List<MNPopupAction> mActions = new List<MNPopupAction>();
	readonly List<MNPopupAction> mDismiss = new List<MNPopupAction>();

	/// <summary>True from Show until an action is pressed or the popup is dismissed.</summary>
	public bool isOpen { get; private set; }

	public MNPopup(string title, string message) { this.title = title; this.message = message; }

	public void AddAction(string title, MNPopupAction callback) { actions.Add(title); mActions.Add(callback); }

	public void AddDismissListener(MNPopupAction callback) { mDismiss.Add(callback); }

	public void Show() { isOpen = true; shown.Add(this); }

	/// <summary>Presses the action with this title and closes the popup; false if it is not open or has no such action.</summary>
	public bool Press(string actionTitle)
	{
		int i = actions.IndexOf(actionTitle);
		if (!isOpen || i < 0) return false;
		isOpen = false;
		if (mActions[i] != null) mActions[i]();
		return true;
	}

	/// <summary>Closes the popup without an action and calls the dismiss listeners.</summary>
	public bool Dismiss()
	{
		if (!isOpen) return false;
		isOpen = false;
		foreach (MNPopupAction a in mDismiss) if (a != null) a();
		return true;
	}
}
