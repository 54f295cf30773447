/// <summary>
/// Global static holders for config and tool objects. Each field is null until other code assigns
/// it. Because the fields are static and writable, every reader sees the same instance, and any
/// assignment replaces it for all callers.
/// </summary>
public static class ScriptableObjectData
{
	public static GameLogTools gameLogTools;

	public static SoundCondig soundConfig;

	public static DevTools devTools;

	public static AIEditorTools aiEditorTools;

	public static TextColorTools textColorTools;

	public static TutorialConfig tutorialConfig;

	public static rot.main.story.GameStoryConfig gameStoryConfig;

	public static HPDisplayConfig hpDisplayConfig;

	public static NotificationDevTool notificationDevTool;

	public static BuildConfigTool buildConfigTool;

	public static utils.hudtext.HUDConfig hudConfig;

	public static SpriteMapTools spriteMapTools;

	public static rot.main.sort.InventorySortingTools inventorySortingTools;
}
