// Starts the game as the host does, from a fresh save folder and NCMB file, and drives it with the host's commands.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Game
{
	public static readonly List<string> Output = new List<string>();
	public static string SaveDir;

	// The first values of the game's statics, read from a fresh load of its assembly (a static constructor runs only once).
	static readonly List<(FieldInfo field, object value)> first_values = read_first_values();
	static List<(FieldInfo, object)> read_first_values()
	{
		var flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		var game = typeof(player_controll).Assembly;
		var fresh = new System.Runtime.Loader.AssemblyLoadContext("first_values", true).LoadFromAssemblyPath(game.Location);
		return game.GetTypes().Where(t => !t.ContainsGenericParameters && !t.IsDefined(typeof(CompilerGeneratedAttribute)))
			.SelectMany(t => t.GetFields(flags).Where(f => !f.IsLiteral && !f.IsInitOnly)
				.Select(f => (f, fresh.GetType(t.FullName).GetField(f.Name, flags).GetValue(null))))
			.Where(fv => fv.Item2 == null || fv.f.FieldType.IsInstanceOfType(fv.Item2)).ToList();
	}

	// A new process as far as the game can tell: statics back to their first values, a new save folder.
	public static void Start(string scene = "title", int seed = 1, Action<string> prepare = null)
	{
		foreach (var (field, value) in first_values) field.SetValue(null, value is Array a ? a.Clone() : value);
		Advertisement.ready = true;
		Advertisement.nextResult = ShowResult.Finished;
		SaveDir = Path.Combine(Path.GetTempPath(), "zzw-test-" + Guid.NewGuid().ToString("N"));
		Environment.SetEnvironmentVariable("ZZW_SAVE_DIR", SaveDir);
		Environment.SetEnvironmentVariable("ZZW_NCMB_FILE", Path.Combine(SaveDir, "ncmb_server.json"));
		prepare?.Invoke(SaveDir);
		Output.Clear();
		Engine.Print = Output.Add;
		UnityEngine.Random.InitState(seed);
		Host.Boot(scene);
	}

	// Host commands, one a line; fails the test on an exception the game threw.
	public static void Do(params string[] commands)
	{
		foreach (var c in commands)
		{
			Host.Run(c);
			Assert.True(Engine.Exceptions.Count == 0, string.Join("\n", Output.Where(l => l.Contains("Exception"))));
		}
	}

	public static GameObject Obj(string name) => GameObject.Find(name);
	public static string Text(string name) => Obj(name)?.GetComponent<Text>()?.text;
	public static bool Shown(string name) => Obj(name) != null;
	public static bool Printed(string part) => Output.Any(l => l.Contains(part));
}
