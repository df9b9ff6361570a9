// The start: builds the scene, then runs frames of 1/30 s driven by commands typed on standard input (see Host.Help).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;
using UnityEngine.Advertisements;

public static class Program
{
	/// <summary>
	/// Main writes Start's output, then reads commands line by line until quit, a quit request from
	/// the game, or the end of input. Blank lines are skipped. Every other line is echoed with
	/// "&gt; " so a transcript shows which command produced which output.
	/// </summary>
	public static void Main(string[] args)
	{
		Console.OutputEncoding = Encoding.UTF8;
		Console.Write(Host.Start());
		string line;
		// Done is tested before ReadLine, so once Done is set the loop ends without waiting for
		// another line of input.
		while (!Host.Done && (line = Console.ReadLine()) != null)
		{
			if (line.Trim().Length == 0) continue;
			Console.WriteLine("> " + line.Trim());
			Console.Write(Host.Run(line));
		}
	}
}

/// <summary>The command interpreter: the user's (or a test's) hands on the scene.</summary>
public static class Host
{
	/// <summary>
	/// Every simulated frame lasts exactly this long. Commands that act on the UI (click, press,
	/// release, slider, popup) run one frame afterwards, so their effect is visible before the next
	/// command runs.
	/// </summary>
	public const float Dt = 1f / 30f;

	public const string Help =
		"commands: click NAME | press NAME | release NAME | key NAME | unkey NAME | tilt X | slider NAME VALUE\n" +
		"          wait SECONDS | ad ready|none|finish|skip|fail | popup ACTION|dismiss | show | log | help | quit\n";

	/// <summary>
	/// Show indexes this with Ana.mn_m; a value outside 0..6 is printed as a plain number instead.
	/// </summary>
	static readonly string[] pages = { "main menu", "garage", "modes", "environments", "race", "pause", "results" };
	/// <summary>
	/// Show names aaaa's AudioSources by component index. This order matches the order in which
	/// Scene.BuildPlayer adds them.
	/// </summary>
	static readonly string[] aaaaSounds = { "firen", "gaz2", "carpma", "neg", "surtme", "gaz1", "ivme2", "kayma", "gol0", "music", "wind", "eng", "tap", "tapneg" };
	static readonly CultureInfo inv = CultureInfo.InvariantCulture;

	/// <summary>
	/// Cursors into lists that keep growing: Engine.Log (logSeen for errors, logShown for the log
	/// command), Engine.Exceptions, Application.openedUrls, UM_GameServiceManager.calls,
	/// Advertisement.shown and UM_AdManager.calls. Each reporter prints from its cursor to the end
	/// of its list and then moves the cursor, so no entry is reported twice.
	/// </summary>
	static int logSeen, excSeen, logShown, urlSeen, gsSeen, adSeen, umSeen;

	/// <summary>True after quit, or once the game asked to quit.</summary>
	public static bool Done { get; private set; }

	/// <summary>A fresh world: the scene built and its first frame run; returns the errors logged.</summary>
	public static string Start()
	{
		Engine.Reset();
		Done = false;
		logSeen = excSeen = logShown = urlSeen = adSeen = 0;
		// gsSeen and umSeen are not set to zero. They start at the lists' current lengths, so
		// calls recorded before this Start are not reported again.
		gsSeen = UM_GameServiceManager.calls.Count;
		umSeen = UM_AdManager.calls.Count;
		Scene.Build();
		// The first frame runs here, so any error logged while building or starting the scene is
		// returned by Start rather than by the first command.
		Engine.Step(Dt);
		return Errors();
	}

	/// <summary>Runs one command line and returns what it prints, followed by any error or exception logged meanwhile.</summary>
	public static string Run(string command)
	{
		var o = new StringBuilder();
		string[] w = command.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return "";
		// arg is the rest of the trimmed line after the first word, with inner spaces kept. For
		// example, "popup Try again" gives arg "Try again". A single word gives null.
		string arg = w.Length > 1 ? command.Trim().Substring(w[0].Length).Trim() : null;
		switch (w[0].ToLowerInvariant())
		{
			case "click": Line(o, Click(arg)); Frames(Dt); break;
			case "press": Line(o, Press(arg, true)); Frames(Dt); break;
			case "release": Line(o, Press(arg, false)); Frames(Dt); break;
			// key, unkey and tilt only change input state and run no frame. The change first
			// matters on the next frame that a later click, wait or similar command runs.
			case "key": if (arg == null) o.AppendLine("key what?"); else Input.SetKey(arg, true); break;
			case "unkey": if (arg == null) o.AppendLine("unkey what?"); else Input.SetKey(arg, false); break;
			case "tilt":
				float x;
				if (arg != null && float.TryParse(arg, NumberStyles.Float, inv, out x)) Input.SetAcceleration(new Vector3(x, 0, 0));
				else o.AppendLine("tilt needs a number, e.g. tilt -0.3");
				break;
			case "slider":
				float v;
				// slider reads w[1] and w[2] rather than arg, and needs exactly three words.
				// "slider sliderbox0 0.5" sets 0.5; a missing or extra word prints the usage line.
				if (w.Length == 3 && float.TryParse(w[2], NumberStyles.Float, inv, out v)) { Line(o, Slider(w[1], v)); Frames(Dt); }
				else o.AppendLine("slider needs a name and a value, e.g. slider sliderbox0 0.5");
				break;
			case "wait":
				float s;
				if (arg != null && float.TryParse(arg, NumberStyles.Float, inv, out s)) Frames(s);
				else o.AppendLine("wait needs seconds, e.g. wait 5");
				break;
			// ad runs no frame; it only sets what the ad service will report next.
			case "ad": Line(o, Ad(arg)); break;
			case "popup": Line(o, Popup(arg)); Frames(Dt); break;
			case "show": o.Append(Show()); break;
			case "log":
				for (; logShown < Engine.Log.Count; logShown++) o.AppendLine("  " + Engine.Log[logShown]);
				break;
			case "help": o.Append(Help); break;
			case "quit": Done = true; break;
			default: o.AppendLine("unknown command '" + w[0] + "'"); o.Append(Help); break;
		}
		// Checked after every command, because any frame a command ran may have asked the game to
		// quit.
		if (Application.quitRequested && !Done) { Done = true; o.AppendLine("the game asked to quit"); }
		o.Append(Asked());
		o.Append(Errors());
		return o.ToString();
	}

	/// <summary>Runs frames of 1/30 s for that long (at least one frame for a positive time).</summary>
	public static void Frames(float seconds)
	{
		// The frame count is the time divided by Dt and rounded, with at least one frame for any
		// positive time. "wait 5" gives 150 frames; "wait 0.01" rounds to 0 and is raised to 1;
		// zero or a negative time gives none. Frames stop early once quit is requested.
		int n = Math.Max(seconds > 0 ? 1 : 0, (int)Math.Round(seconds / Dt));
		for (int i = 0; i < n && !Application.quitRequested; i++) Engine.Step(Dt);
	}

	/// <summary>Clicks the object: its wired action, else SendMessage("OnClick"). Returns "" or why it could not.</summary>
	public static string Click(string name)
	{
		GameObject go;
		string why = Reach(name, out go);
		if (why != null) return why;
		Action a;
		// A wired action from Scene.onClick (an NGUI handler or a toggle flip) takes precedence.
		// Other objects get OnClick sent to all of their scripts.
		if (Scene.onClick.TryGetValue(go, out a)) a();
		else go.SendMessage("OnClick");
		return "";
	}

	/// <summary>NGUI's OnPress(true/false) on the object's scripts.</summary>
	public static string Press(string name, bool down)
	{
		GameObject go;
		string why = Reach(name, out go);
		if (why != null) return why;
		go.SendMessage("OnPress", down);
		return "";
	}

	/// <summary>Sets a slider's value, which runs its onChange.</summary>
	public static string Slider(string name, float value)
	{
		GameObject go;
		string why = Reach(name, out go);
		if (why != null) return why;
		UISlider sl = go.GetComponent<UISlider>();
		if (sl == null) return name + " is not a slider";
		sl.value = value;
		return "";
	}

	/// <summary>
	/// Returns why the object can't be used, or null with go set. An object can be used when it
	/// exists, is active in the hierarchy, and its widget, if it has one, is enabled. Scene.Get
	/// returns null for a null name, so looking it up before the null check just leaves go null.
	/// </summary>
	static string Reach(string name, out GameObject go)
	{
		go = Scene.Get(name);
		if (name == null) return "which object?";
		if (go == null) return "there is no object '" + name + "'";
		if (!go.activeInHierarchy) return "can't: '" + name + "' is not on screen";
		UIWidget wd = go.GetComponent<UIWidget>();
		if (wd != null && !wd.enabled) return "can't: '" + name + "' is hidden";
		return null;
	}

	static string Ad(string what)
	{
		switch (what)
		{
			case "ready": Advertisement.SetReady(null, true); return "ads are ready";
			case "none": Advertisement.SetReady(null, false); return "no ad is ready";
			case "finish": Advertisement.NextResult = ShowResult.Finished; return "a shown ad will finish";
			case "skip": Advertisement.NextResult = ShowResult.Skipped; return "a shown ad will be skipped";
			case "fail": Advertisement.NextResult = ShowResult.Failed; return "a shown ad will fail";
		}
		return "ad ready|none|finish|skip|fail";
	}

	static string Popup(string what)
	{
		MNPopup p = MNPopup.last;
		// Acts only on the most recent popup, and only while it is open. Press returns false for
		// an action the popup lacks, and the reply then lists the actions it does have.
		if (p == null || !p.isOpen) return "no popup is open";
		if (what == "dismiss") { p.Dismiss(); return ""; }
		return p.Press(what) ? "" : "the popup has no '" + what + "' (it has: " + string.Join(", ", p.actions) + ")";
	}

	/// <summary>The screen as text: active panels, the buttons that can be clicked, visible labels, popup, score, gold, speed, sounds.</summary>
	public static string Show()
	{
		var o = new StringBuilder();
		var panels = new List<string>();
		var labels = new List<string>();
		var sounds = new List<string>();
		int traffic = 0;
		// Labels under listed buttons are collected first, so the labels line does not repeat a
		// button's own text.
		var buttonLabels = new HashSet<UILabel>();
		var buttons = new List<string>();
		foreach (GameObject b in Scene.buttons)
		{
			if (b == null || !b.activeInHierarchy) continue;
			UIWidget wd = b.GetComponent<UIWidget>();
			if (wd != null && !wd.enabled) continue;
			string text = null;
			foreach (UILabel l in b.GetComponentsInChildren<UILabel>())
			{
				buttonLabels.Add(l);
				// A button's text is its first enabled child label with non-blank text.
				if (text == null && l.enabled && !string.IsNullOrWhiteSpace(l.text)) text = l.text;
			}
			foreach (UISprite lk in b.GetComponentsInChildren<UISprite>())
				if (lk.gameObject != b && lk.enabled && lk.name.Contains("lock")) text = (text ?? "") + " (locked)";
			UISlider sl = b.GetComponent<UISlider>();
			UIToggle tg = b.GetComponent<UIToggle>();
			// A slider shows its value to two decimals (" = 0.50"), a toggle shows " [x]" or " [
			// ]", and any other button shows nothing.
			string state = sl != null ? " = " + sl.value.ToString("0.00", inv) : tg != null ? (tg.value ? " [x]" : " [ ]") : "";
			buttons.Add(b.name + (text != null ? " \"" + text + "\"" : "") + state);
		}
		foreach (GameObject go in Engine.Objects)
		{
			if (!go.activeInHierarchy) continue;
			if (go.GetComponent<UIPanel>() != null) panels.Add(go.name);
			foreach (UILabel l in go.GetComponents<UILabel>())
				if (l.enabled && !buttonLabels.Contains(l) && !string.IsNullOrWhiteSpace(l.text)) labels.Add(go.name + ": " + l.text);
			AudioSource[] aus = go.GetComponents<AudioSource>();
			for (int i = 0; i < aus.Length; i++)
			{
				if (!aus[i].isPlaying) continue;
				// Sounds from traffic cars are counted rather than listed. A car counts only when
				// Ana.acars is not null and its entry at the script's no has imp_b set.
				if (go.GetComponent<acar_rb_sc>() != null) { if (Ana.acars != null && Ana.acars[go.GetComponent<acar_rb_sc>().no].imp_b) traffic++; }
				else sounds.Add(go.name == "aaaa" && i < aaaaSounds.Length ? "aaaa." + aaaaSounds[i] : go.name);
			}
		}
		if (traffic > 0) sounds.Add(traffic + " traffic car(s)");
		o.AppendLine("page: " + (Ana.mn_m >= 0 && Ana.mn_m < pages.Length ? pages[Ana.mn_m] : Ana.mn_m.ToString()) + "   panels: " + string.Join(", ", panels));
		o.AppendLine("buttons: " + string.Join(", ", buttons));
		if (labels.Count > 0) o.AppendLine("labels: " + string.Join(" | ", labels));
		MNPopup p = MNPopup.last;
		if (p != null && p.isOpen) o.AppendLine("popup: " + p.title + " - " + p.message + " [" + string.Join(", ", p.actions) + "] (popup ACTION|dismiss)");
		o.Append("score " + Ana.oyun_puan + "   gold " + Ana.gold_set + "   speed " + Ana.v_kmh.ToString("0", inv) + " km/h");
		// mn_m 4 and 5 are the race and pause pages. There, race modes 2 and 5 show the distance
		// left and the time elapsed, and every other mode shows the time left. The environment is
		// printed one-based, so cevre_m 0 shows as 1.
		if (Ana.mn_m == 4 || Ana.mn_m == 5)
		{
			if (Ana.rmode_m == 2 || Ana.rmode_m == 5) o.Append("   distance left " + Ana.oyun_mesafe.ToString("0", inv) + " m   time " + Ana.oyun_gecen_t.ToString("0.0", inv) + " s");
			else o.Append("   time left " + Ana.oyun_t.ToString("0.0", inv) + " s");
			o.Append("   mode " + Ana.rmode_m + "   environment " + (Ana.cevre_m + 1) + "   traffic " + Ana.acar_active_c);
		}
		o.AppendLine();
		o.AppendLine("sounds: " + (sounds.Count > 0 ? string.Join(", ", sounds) : "none"));
		o.Append(Inventory());
		return o.ToString();
	}

	// The NGUI inventory corner: what is equipped, held on the cursor and stored.
	static string Inventory()
	{
		GameObject pl = Scene.Get("inv_player"), st = Scene.Get("inv_storage");
		// Returns an empty string when inv_player is missing or inactive, so Show adds no
		// inventory line.
		if (pl == null || !pl.activeInHierarchy) return "";
		var eq = new List<string>();
		foreach (InvGameItem it in pl.GetComponent<InvEquipment>().equippedItems) if (it != null) eq.Add(it.name + " (level " + it.itemLevel + ")");
		var stored = new List<string>();
		// Empty storage slots print "-", so slot positions stay readable.
		if (st != null) foreach (InvGameItem it in st.GetComponent<UIItemStorage>().items) stored.Add(it != null ? it.name : "-");
		InvGameItem held = UIItemSlot.draggedItem;
		return "inventory: equipped " + (eq.Count > 0 ? string.Join(", ", eq) : "nothing") + "   held " + (held != null ? held.name : "nothing") +
			"   storage " + string.Join(", ", stored) + "\n";
	}

	// What the game asked of the outside services since the last call: links opened, game services, ads shown.
	static string Asked()
	{
		var o = new StringBuilder();
		for (; urlSeen < Application.openedUrls.Count; urlSeen++) o.AppendLine("(opened " + Application.openedUrls[urlSeen] + ")");
		for (; gsSeen < UM_GameServiceManager.calls.Count; gsSeen++) o.AppendLine("(game services: " + UM_GameServiceManager.calls[gsSeen] + ")");
		for (; adSeen < Advertisement.shown.Count; adSeen++) o.AppendLine("(ad shown: " + Advertisement.shown[adSeen] + ")");
		for (; umSeen < UM_AdManager.calls.Count; umSeen++) o.AppendLine("(interstitial: " + UM_AdManager.calls[umSeen] + ")");
		return o.ToString();
	}

	// Errors and exceptions logged since the last call, each exception with where it was thrown; repeats are counted, not repeated.
	static string Errors()
	{
		var lines = new List<string>();
		for (; logSeen < Engine.Log.Count; logSeen++)
		{
			string l = Engine.Log[logSeen];
			// Each "Exception:" log line takes the next unreported exception, in order, to add
			// where it was thrown.
			if (l.StartsWith("Exception:"))
			{
				string at = "";
				if (excSeen < Engine.Exceptions.Count) at = Where(Engine.Exceptions[excSeen++]);
				lines.Add("!! " + l + at);
			}
			else if (l.StartsWith("Error:")) lines.Add("!! " + l);
		}
		// Exceptions left without a matching log line are reported afterwards, using their own
		// message.
		for (; excSeen < Engine.Exceptions.Count; excSeen++) lines.Add("!! Exception: " + Engine.Exceptions[excSeen].Message + Where(Engine.Exceptions[excSeen]));
		var o = new StringBuilder();
		var count = new Dictionary<string, int>();
		// Identical lines are counted, then printed once at their first position with the count.
		// For example, lines A, B, A print "A  (x2)" and then "B". Setting the count to 0 makes
		// later copies skip.
		foreach (string l in lines) { int c; count.TryGetValue(l, out c); count[l] = c + 1; }
		foreach (string l in lines)
		{
			int c = count[l];
			if (c == 0) continue;
			o.AppendLine(c > 1 ? l + "  (x" + c + ")" : l);
			count[l] = 0;
		}
		return o.ToString();
	}

	static string Where(Exception e)
	{
		var st = new System.Diagnostics.StackTrace(e, true);
		// Uses the first stack frame that has a source file name. Returns an empty string if no
		// frame has one.
		foreach (var f in st.GetFrames())
			if (f.GetFileName() != null) return " at " + System.IO.Path.GetFileName(f.GetFileName()) + ":" + f.GetFileLineNumber();
		return "";
	}

	/// <summary>
	/// The command helpers return an empty string on success, so only their failure messages are
	/// printed.
	/// </summary>
	static void Line(StringBuilder o, string s) { if (!string.IsNullOrEmpty(s)) o.AppendLine(s); }
}
