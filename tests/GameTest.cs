using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test: a temporary save folder, the scene built as the example builds it, and no script exception at the end.</summary>
public abstract class GameTest : IDisposable
{
	protected readonly string folder = Path.Combine(Path.GetTempPath(), "es2-" + Guid.NewGuid().ToString("N"));

	protected GameTest() { ES2.folder = folder; Engine.Reset(); }

	/// <summary>Starts the game as the example does, with Ana's statics as fresh as a new process's, and checks its first frame.</summary>
	protected void Start()
	{
		foreach (FieldInfo f in typeof(Ana).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
			if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
		UnityEngine.Random.InitState(1);
		Host.Start();
		NoExceptions();
	}

	protected static void Click(string name) { Assert.Equal("", Host.Click(name)); Host.Frames(Host.Dt); }

	protected static void NoExceptions() { Assert.True(Engine.Exceptions.Count == 0, string.Join("\n", Engine.Exceptions)); }

	protected static bool Active(string name) { GameObject go = Scene.Get(name); return go != null && go.activeInHierarchy; }

	public void Dispose()
	{
		NoExceptions();
		if (Directory.Exists(folder)) Directory.Delete(folder, true);
	}
}
