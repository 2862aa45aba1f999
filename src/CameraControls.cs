using System.IO;
using UnityEngine;

/// <summary>
/// The level runtime: one in each level scene.
/// </summary>
public class CameraControls : MonoBehaviour
{
	/// <summary>
	/// True when the level just finished had been finished before.
	/// </summary>
	public static bool levelAlreadyCompleted;

	static string levelSavePath(int levelId)
	{
		return Path.Combine(Application.persistentDataPath, "level" + levelId + ".sav");
	}

	public static bool levelSaveExists(int levelId)
	{
		return File.Exists(levelSavePath(levelId));
	}

	public static void eraseLevelSave(int levelId)
	{
		File.Delete(levelSavePath(levelId));
	}

	/// <summary>
	/// Points the note widget at note index (1 to 3) of the level in selector slot level (1-based).
	/// </summary>
	public static void assignNoteData(Note note, int level, int index)
	{
		note.levelId = Menu.levelMapping[Menu.episodeIndex][level - 1];
		note.index = index;
	}
}
