// Stand-in for Unity's UnityEngine.Events, UnityEngine.UI, UnityEngine.EventSystems and UnityEngine.SceneManagement:
// UI controls are plain values; setting a control's value from code fires onValueChanged when it changes, as Unity does.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);

	public class UnityEvent
	{
		readonly List<UnityAction> calls = new List<UnityAction>();
		public void AddListener(UnityAction call) { calls.Add(call); }
		public void Invoke() { foreach (var c in calls.ToArray()) Guard(() => c()); }
		internal static void Guard(System.Action a)
		{
			try { a(); }
			catch (System.Reflection.TargetInvocationException e) { Engine.Report(e.InnerException); }
			catch (System.Exception e) { Engine.Report(e); }
		}
	}

	public class UnityEvent<T0>
	{
		readonly List<UnityAction<T0>> calls = new List<UnityAction<T0>>();
		public void AddListener(UnityAction<T0> call) { calls.Add(call); }
		public void Invoke(T0 arg) { foreach (var c in calls.ToArray()) UnityEvent.Guard(() => c(arg)); }
	}
}

namespace UnityEngine.EventSystems
{
	// Stands in for an EventTrigger with PointerDown/PointerUp entries: an on-screen hold button.
	public class EventTrigger : MonoBehaviour
	{
		public UnityEvent onPointerDown = new UnityEvent(), onPointerUp = new UnityEvent();
	}
}

namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color = Color.white;
	}

	public class Text : Graphic
	{
		public string text = "";
		public Font font;
	}

	public class Image : Graphic { }

	public class Selectable : Behaviour { }

	public class Button : Selectable
	{
		public class ButtonClickedEvent : UnityEvent { }
		public ButtonClickedEvent onClick = new ButtonClickedEvent();
	}

	public class Slider : Selectable
	{
		public class SliderEvent : UnityEvent<float> { }
		public SliderEvent onValueChanged = new SliderEvent();
		/// <summary>
		/// Plain fields here: changing minValue or maxValue does not re-clamp value or fire
		/// onValueChanged, unlike Unity's properties.
		/// </summary>
		public float minValue = 0, maxValue = 1;
		public bool wholeNumbers;
		float v;
		public float value
		{
			get => v;
			set
			{
				float n = Mathf.Clamp(wholeNumbers ? (float)System.Math.Round(value) : value, minValue, maxValue);
				if (n == v) return;
				v = n;
				onValueChanged.Invoke(v);
			}
		}
	}

	public class Toggle : Selectable
	{
		public class ToggleEvent : UnityEvent<bool> { }
		public ToggleEvent onValueChanged = new ToggleEvent();
		public ToggleGroup group;
		bool on = true;
		public bool isOn
		{
			get => on;
			set
			{
				if (on == value || !value && group != null && !others().Any(t => t.on)) return;
				on = value;
				if (on && group != null)
					foreach (var other in others()) other.isOn = false;
				onValueChanged.Invoke(on);
			}
		}
		/// <summary>
		/// Finds group members only among Toggles under the group's own transform, unlike Unity,
		/// where any Toggle whose group is set registers with it wherever it sits.
		/// </summary>
		IEnumerable<Toggle> others() => group.transform.GetComponentsInChildren<Toggle>().Where(t => t != this && t.group == group);
	}

	// Toggles in one group: switching one on switches the others off; the one left on cannot be switched off.
	public class ToggleGroup : Behaviour { }

	public class Dropdown : Selectable
	{
		public class OptionData
		{
			public string text;
			public OptionData() { }
			public OptionData(string text) { this.text = text; }
		}
		public class DropdownEvent : UnityEvent<int> { }
		public DropdownEvent onValueChanged = new DropdownEvent();
		public List<OptionData> options = new List<OptionData>();
		int v;
		public int value
		{
			get => v;
			set
			{
				int n = options.Count > 0 ? Mathf.Clamp(value, 0, options.Count - 1) : value;
				if (n == v) return;
				v = n;
				onValueChanged.Invoke(v);
			}
		}
	}

	public class InputField : Selectable
	{
		public class SubmitEvent : UnityEvent<string> { }
		public SubmitEvent onEndEdit = new SubmitEvent();
		public Text textComponent;
		string t = "";
		public string text
		{
			get => t;
			set { t = value ?? ""; if (textComponent != null) textComponent.text = t; }
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		// Takes effect at the end of the frame.
		public static void LoadScene(string sceneName) { Engine.LoadScene(sceneName); }
	}
}
