// The console host: does the Unity player's part. It boots the first scene, runs the frames and turns the
// player's typed commands (README) into taps, keys, touches and waits. Host.Run is shared with the tests.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public static class Host
{
	/// <summary>
	/// The "quit" command sets this and Main's loop stops on it. Boot clears it again.
	/// </summary>
	public static bool quit;

	static readonly CultureInfo inv = CultureInfo.InvariantCulture;

	// Registers every scene builder and loads the first scene.
	public static void Boot(string first_scene = "title")
	{
		quit = false;
		Scenes.RegisterAll();
		Engine.Boot(first_scene);
		Engine.Frame();
	}

	// One command line; exceptions from the game are printed and the host goes on. While the last frame loaded a
	// scene (loading loads main at once), one more frame runs, so that the next command sees the scene as shown.
	public static void Run(string line)
	{
		try
		{
			// Each extra frame that loaded another scene earns one more frame. The cap of 5 keeps
			// a scene that loads every frame from hanging the host.
			int loads = Engine.SceneLoads;
			command(line.Trim());
			for (int i = 0; i < 5 && loads != Engine.SceneLoads; i++)
			{
				loads = Engine.SceneLoads;
				Engine.Frame();
			}
		}
		catch (Exception e)
		{
			Engine.Report(e);
		}
	}

	static void command(string line)
	{
		// The line is split into at most three parts, so the rest keeps its inner spaces: "set
		// name Ann Lee" gives rest "Ann Lee".
		string[] w = line.Split(new[] { ' ', '\t' }, 3, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return;
		string arg = w.Length > 1 ? w[1] : null;
		string rest = w.Length > 2 ? w[2] : "";
		GameObject go;
		switch (w[0])
		{
			case "show":
				show();
				break;
			case "click":
				if ((go = find(arg)) == null) return;
				var button = go.GetComponent<Button>();
				if (button == null) { Engine.Print(arg + " is not a button"); return; }
				// a tap: the finger goes down for a frame, and the button fires as it lifts
				Input.SetMouse(Input.mousePosition, true);
				Engine.Frame();
				Input.SetMouse(Input.mousePosition, false);
				button.onClick.Invoke();
				Engine.Frame();
				break;
			case "set":
				if ((go = find(arg)) == null) return;
				set(go, rest);
				Engine.Frame();
				break;
			case "press":
			case "release":
				if ((go = find(arg)) == null) return;
				var trigger = go.GetComponent<EventTrigger>();
				if (trigger == null) { Engine.Print(arg + " is not a hold button"); return; }
				if (w[0] == "press") trigger.onPointerDown.Invoke(); else trigger.onPointerUp.Invoke();
				Engine.Frame();
				break;
			case "key":
				KeyCode key;
				// Key names are matched ignoring case.
				if (arg == null || !Enum.TryParse(arg, true, out key)) { Engine.Print("no such key: " + arg); return; }
				// The duration is parsed before the key goes down, so bad text throws without
				// leaving the key held.
				float seconds = rest == "" ? 0 : number(rest);
				Input.SetKey(key, true);
				// With no duration, the key is held for exactly one frame.
				if (rest == "") Engine.Frame(); else Engine.Wait(seconds);
				Input.SetKey(key, false);
				Engine.Frame();
				break;
			case "axis":
				// The axis is not reset here, so it keeps this value until the next "axis"
				// command.
				CrossPlatformInputManager.SetAxis(arg, number(rest));
				Engine.Frame();
				break;
			case "swipe":
				// The swipe starts at the screen centre and moves in five equal steps, one frame
				// each. With dx = 100 the offsets are 0, 20, 40, 60, 80 and 100, then the mouse
				// lifts at 100.
				var start = new Vector3(Screen.width * 0.5f, Screen.height * 0.5f, 0);
				float dx = number(arg);
				for (int i = 0; i <= 5; i++)
				{
					Input.SetMouse(start + new Vector3(dx * i / 5f, 0, 0), true);
					Engine.Frame();
				}
				Input.SetMouse(start + new Vector3(dx, 0, 0), false);
				Engine.Frame();
				break;
			case "wait":
				Engine.Wait(number(arg));
				break;
			case "where":
				if ((go = find(arg)) == null) return;
				Engine.Print(arg + " at " + vec(go.transform.position) + " facing " + vec(go.transform.forward));
				break;
			case "ad":
				ShowResult result;
				// "none" means no ad is ready. A ShowResult name makes the next ad ready with that
				// result.
				if (arg == "none") Advertisement.ready = false;
				else if (Enum.TryParse(arg, true, out result)) { Advertisement.ready = true; Advertisement.nextResult = result; }
				else Engine.Print("ad results: Finished, Skipped, Failed, none");
				break;
			case "quit":
				quit = true;
				break;
			default:
				Engine.Print("unknown command: " + w[0]);
				break;
		}
	}

	static GameObject find(string name)
	{
		// GameObject.Find sees only active objects, so a hidden one is reported as missing.
		var go = name == null ? null : GameObject.Find(name);
		if (go == null) Engine.Print("no active object " + name);
		return go;
	}

	static void set(GameObject go, string value)
	{
		Slider slider; Toggle toggle; Dropdown dropdown; InputField field;
		// Only the first of these components found is set, in this order.
		if ((slider = go.GetComponent<Slider>()) != null) slider.value = number(value);
		else if ((toggle = go.GetComponent<Toggle>()) != null) toggle.isOn = value == "on" || value == "true" || value == "1";
		else if ((dropdown = go.GetComponent<Dropdown>()) != null) dropdown.value = (int)number(value);
		else if ((field = go.GetComponent<InputField>()) != null) { field.text = value; field.onEndEdit.Invoke(value); }
		else Engine.Print(go.name + " is not a slider, toggle, dropdown or input field");
	}

	static float number(string s)
	{
		// Invariant culture makes "0.5" parse the same on every machine. Bad text throws, and Run
		// reports it.
		return float.Parse(s, NumberStyles.Float, inv);
	}

	static string vec(Vector3 v)
	{
		// At most two decimals are shown, with trailing zeros dropped, e.g. (1.5, 0, 10).
		return string.Format(inv, "({0:0.##}, {1:0.##}, {2:0.##})", v.x, v.y, v.z);
	}

	static string path(GameObject go)
	{
		var p = go.name;
		// The path is built root first, e.g. "Canvas/score".
		for (var t = go.transform.parent; t != null; t = t.parent) p = t.name + "/" + p;
		return p;
	}

	// The screen: every active Text, Button, Slider, Toggle, Dropdown and InputField with its value.
	// A button's or input field's own Text is shown with it, a button with a dimmed image as faded; a name shown twice is given as a path.
	static void show()
	{
		var lines = new List<KeyValuePair<GameObject, string>>();
		foreach (var go in Engine.SceneObjects())
		{
			if (!go.activeInHierarchy) continue;
			Button b; Slider s; Toggle t; Dropdown d; InputField f; Text x;
			if ((b = go.GetComponent<Button>()) != null)
			{
				var label = go.GetComponentInChildren<Text>();
				var image = go.GetComponent<Image>();
				// Any alpha below 1 counts as faded.
				lines.Add(new KeyValuePair<GameObject, string>(go, (image != null && image.color.a < 1 ? "[button, faded]" : "[button]")
					+ (label != null ? " \"" + label.text + "\"" : "")));
			}
			else if ((s = go.GetComponent<Slider>()) != null) lines.Add(new KeyValuePair<GameObject, string>(go, "[slider] " + s.value.ToString(inv)));
			else if ((t = go.GetComponent<Toggle>()) != null) lines.Add(new KeyValuePair<GameObject, string>(go, "[toggle] " + (t.isOn ? "on" : "off")));
			else if ((d = go.GetComponent<Dropdown>()) != null)
				lines.Add(new KeyValuePair<GameObject, string>(go, "[dropdown] " + d.value + (d.value < d.options.Count ? " " + d.options[d.value].text : "")));
			else if ((f = go.GetComponent<InputField>()) != null) lines.Add(new KeyValuePair<GameObject, string>(go, "[input] \"" + f.text + "\""));
			else if ((x = go.GetComponent<Text>()) != null && go.transform.parent != null
				&& (go.transform.parent.GetComponent<Button>() != null || go.transform.parent.GetComponent<InputField>() != null)) continue;
			else if (x != null) lines.Add(new KeyValuePair<GameObject, string>(go, "\"" + x.text + "\""));
		}
		Engine.Print("scene " + Engine.CurrentScene);
		// A name held by more than one listed object is printed as its full path.
		var twice = new HashSet<string>(lines.GroupBy(l => l.Key.name).Where(g => g.Count() > 1).Select(g => g.Key));
		foreach (var l in lines)
			Engine.Print("  " + (twice.Contains(l.Key.name) ? path(l.Key) : l.Key.name) + " " + l.Value);
	}
}

static class Program
{
	static void Main(string[] args)
	{
		// i + 1 < args.Length makes a trailing "--seed" with no value get ignored. A seed makes
		// Random repeat from run to run.
		for (int i = 0; i + 1 < args.Length; i++)
			if (args[i] == "--seed") UnityEngine.Random.InitState(int.Parse(args[i + 1]));
		// A failing boot is reported, and commands are still read after it.
		try { Host.Boot(); } catch (Exception e) { Engine.Report(e); }
		string line;
		while (!Host.quit && (line = Console.ReadLine()) != null) Host.Run(line);
	}
}
