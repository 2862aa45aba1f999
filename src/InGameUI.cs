using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The in-game canvas: handles to its parts, set when the level scene starts.
/// </summary>
public class InGameUI : MonoBehaviour
{
	/// <summary>
	/// A found note shows its level and number; one not found yet shows a question mark.
	/// </summary>
	public static void setupNote(Note note, bool collected)
	{
		note.text.text = collected ? Localization.lookupInDictionary("note") + " " + note.index : "?";
	}
}
