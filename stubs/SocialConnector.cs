// Stands in for the SocialConnector share plug-in: prints what the phone's share sheet would show.
using UnityEngine;

namespace SocialConnector
{
	public static class SocialConnector
	{
		public static void Share(string text, string url, string textureUrl)
		{
			Engine.Print("[share] " + text.Replace("\n", " ").Trim() + " | " + url + " | image: " + textureUrl);
		}
	}
}
