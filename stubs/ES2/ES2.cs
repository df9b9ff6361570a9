// Stand-in for Easy Save 2 (ES2, ES2Reader, ES2Writer): a plain-text file store of tagged values.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// Files live in ES2.folder. A file holds one tag a line: tag, type and value separated by tabs,
/// numbers in invariant culture, a Color as r,g,b,a.
/// </summary>
public static class ES2
{
	/// <summary>Folder of the save files: ES2_FOLDER if set, else "save" under the current directory.</summary>
	public static string folder = DefaultFolder();

	static string DefaultFolder()
	{
		string env = Environment.GetEnvironmentVariable("ES2_FOLDER");
		return string.IsNullOrEmpty(env) ? Path.Combine(Directory.GetCurrentDirectory(), "save") : env;
	}

	/// <summary>"file" is true when the file exists; "file?tag=t" when it also holds tag t.</summary>
	public static bool Exists(string identifier)
	{
		string file = identifier, tag = null;
		int q = identifier.IndexOf('?');
		if (q >= 0)
		{
			file = identifier.Substring(0, q);
			foreach (string p in identifier.Substring(q + 1).Split('&'))
				if (p.StartsWith("tag=")) tag = p.Substring(4);
		}
		if (!File.Exists(PathOf(file))) return false;
		return tag == null || Load(file).ContainsKey(tag);
	}

	internal static string PathOf(string file) { return Path.Combine(folder, file); }

	/// <summary>Tag to (type, value) as written, in file order.</summary>
	internal static Dictionary<string, string[]> Load(string file)
	{
		var d = new Dictionary<string, string[]>();
		foreach (string line in File.ReadAllLines(PathOf(file)))
		{
			string[] p = line.Split('\t');
			if (p.Length == 3) d[p[0]] = new[] { p[1], p[2] };
		}
		return d;
	}

	internal static void Store(string file, Dictionary<string, string[]> d)
	{
		Directory.CreateDirectory(folder);
		var lines = new List<string>();
		foreach (var kv in d) lines.Add(kv.Key + "\t" + kv.Value[0] + "\t" + kv.Value[1]);
		File.WriteAllLines(PathOf(file), lines);
	}

	internal static string Format(object v)
	{
		if (v is Color c) return string.Join(",", Num(c.r), Num(c.g), Num(c.b), Num(c.a));
		if (v is float f) return Num(f);
		if (v is IFormattable fm) return fm.ToString(null, CultureInfo.InvariantCulture);
		return Convert.ToString(v, CultureInfo.InvariantCulture);
	}

	static string Num(float f) { return f.ToString("R", CultureInfo.InvariantCulture); }

	internal static object Parse(Type t, string s)
	{
		if (t == typeof(Color))
		{
			string[] p = s.Split(',');
			return new Color(F(p[0]), F(p[1]), F(p[2]), F(p[3]));
		}
		if (t == typeof(string)) return s;
		if (t == typeof(bool)) return bool.Parse(s);
		return Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
	}

	static float F(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }
}

/// <summary>Reads the tags of one file; Read of a missing tag throws.</summary>
public class ES2Reader : IDisposable
{
	readonly string mFile;
	readonly Dictionary<string, string[]> mData;

	ES2Reader(string file) { mFile = file; mData = ES2.Load(file); }

	/// <summary>Opens the file; throws FileNotFoundException when it does not exist.</summary>
	public static ES2Reader Create(string file) { return new ES2Reader(file); }

	public T Read<T>(string tag)
	{
		string[] e;
		if (!mData.TryGetValue(tag, out e))
			throw new KeyNotFoundException("ES2: tag '" + tag + "' not found in " + mFile);
		return (T)ES2.Parse(typeof(T), e[1]);
	}

	public void Dispose() { }
}

/// <summary>Collects tagged values; Save writes them into the file, keeping the file's other tags.</summary>
public class ES2Writer : IDisposable
{
	readonly string mFile;
	readonly Dictionary<string, string[]> mData = new Dictionary<string, string[]>();

	ES2Writer(string file) { mFile = file; }

	public static ES2Writer Create(string file) { return new ES2Writer(file); }

	public void Write<T>(T value, string tag)
	{
		mData[tag] = new[] { typeof(T).Name, ES2.Format(value) };
	}

	public void Save()
	{
		Dictionary<string, string[]> d = File.Exists(ES2.PathOf(mFile)) ? ES2.Load(mFile) : new Dictionary<string, string[]>();
		foreach (var kv in mData) d[kv.Key] = kv.Value;
		ES2.Store(mFile, d);
	}

	public void Dispose() { }
}
