/// <summary>
/// The level's own clock: 0 when the level starts, saved and restored with the level.
/// </summary>
public static class LevelTime
{
	public static float time { get; internal set; }
	public static float deltaTime { get; internal set; }

	internal static void advance(float delta)
	{
		deltaTime = delta;
		time += delta;
	}
}
