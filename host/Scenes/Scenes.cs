// Registers the builder of every scene the scripts load (they stand in for the Unity editor's scene files).
public static class Scenes
{
	public static void RegisterAll()
	{
		// Every scene is registered before Engine.Boot loads the first one.
		TitleScenes.Register();
		MainScene.Register();
		ResultScenes.Register();
	}
}
