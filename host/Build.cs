// Helpers the scene builders share: they stand in for what the Unity editor's scene files would hold.
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

static class Build
{
	// An object under parent (null: a root), optionally tagged and placed.
	public static GameObject Obj(string name, GameObject parent = null, string tag = null, Vector3? position = null)
	{
		var go = new GameObject(name);
		// With false, the child keeps its local coordinates and is not moved to keep its old world
		// position.
		if (parent != null) go.transform.SetParent(parent.transform, false);
		if (tag != null) go.tag = tag;
		// This runs after parenting, so the position is in world space, not relative to the
		// parent.
		if (position.HasValue) go.transform.position = position.Value;
		return go;
	}

	public static T Add<T>(string name, GameObject parent = null) where T : Component
	{
		return Obj(name, parent).AddComponent<T>();
	}

	public static Text Text(string name, GameObject parent, string text = "")
	{
		var t = Add<Text>(name, parent);
		t.text = text;
		return t;
	}

	// A Button with an Image and a child Text, as Unity's UI menu makes them.
	public static Button Button(string name, GameObject parent, UnityAction onClick, string label = "")
	{
		var go = Obj(name, parent);
		go.AddComponent<Image>();
		var b = go.AddComponent<Button>();
		// A null onClick leaves the button with no listener, so a caller can add one later, once
		// its target exists.
		if (onClick != null) b.onClick.AddListener(onClick);
		Text("Text", go, label);
		return b;
	}

	// An on-screen hold button: press calls handler(1), release handler(0).
	public static EventTrigger Hold(string name, GameObject parent, Action<int> handler)
	{
		var go = Obj(name, parent);
		go.AddComponent<Image>();
		var t = go.AddComponent<EventTrigger>();
		t.onPointerDown.AddListener(() => handler(1));
		t.onPointerUp.AddListener(() => handler(0));
		return t;
	}

	public static Slider Slider(string name, GameObject parent, UnityAction onChanged, float min = 0, float max = 1)
	{
		var s = Add<Slider>(name, parent);
		s.minValue = min;
		s.maxValue = max;
		// The new value is dropped because onChanged takes no argument; the listener reads the
		// value from the control itself.
		if (onChanged != null) s.onValueChanged.AddListener(v => onChanged());
		return s;
	}

	public static Toggle Toggle(string name, GameObject parent, UnityAction onChanged)
	{
		var t = Add<Toggle>(name, parent);
		if (onChanged != null) t.onValueChanged.AddListener(v => onChanged());
		return t;
	}

	public static Dropdown Dropdown(string name, GameObject parent, UnityAction onChanged, params string[] options)
	{
		var d = Add<Dropdown>(name, parent);
		// Options are added in the order given, so option index 0 is the first string.
		foreach (var o in options) d.options.Add(new Dropdown.OptionData(o));
		if (onChanged != null) d.onValueChanged.AddListener(v => onChanged());
		return d;
	}

	// An InputField whose typed text shows in a child Text named textName.
	public static InputField InputField(string name, GameObject parent, string textName, UnityAction onEndEdit)
	{
		var f = Add<InputField>(name, parent);
		f.textComponent = Text(textName, f.gameObject);
		if (onEndEdit != null) f.onEndEdit.AddListener(v => onEndEdit());
		return f;
	}

	// A blank placeholder for a sound.
	public static AudioSource Audio(GameObject go)
	{
		var a = go.AddComponent<AudioSource>();
		a.clip = new AudioClip();
		return a;
	}
}
