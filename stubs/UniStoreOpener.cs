// Stands in for the UniStoreOpener plug-in: prints the store page a phone would open.
using UnityEngine;

public static class UniStoreOpener
{
	public static void OpenStore()
	{
		Engine.Print("[store] the store page of ZOMBIE ZOMBIE WAVE opened (rate and review)");
	}
}
