// Stands in for Standard Assets' CrossPlatformInput (the on-screen joystick's axes): the host sets an axis,
// it keeps its value until changed; an axis never set reads 0.
using System.Collections.Generic;

namespace UnityStandardAssets.CrossPlatformInput
{
	public static class CrossPlatformInputManager
	{
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		public static float GetAxis(string name) { return GetAxisRaw(name); }

		public static float GetAxisRaw(string name)
		{
			float value;
			return axes.TryGetValue(name, out value) ? value : 0f;
		}

		public static void SetAxis(string name, float value) { axes[name] = value; }
	}
}
