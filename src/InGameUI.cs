using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The in-game canvas: handles to its parts, set when the level scene starts. Its children: the
/// tutorial hints, screenOverlay, actionCameraFrame, noteView (a Note), and under inventory one
/// button a slot, each selecting its item.
/// </summary>
public class InGameUI : MonoBehaviour
{
	public static Image tutorialDragDown, tutorialDragRight, tutorialPlaceKey, tutorialItem, screenOverlay;
	public static GameObject actionCameraFrame;
	public static Button[] inventorySlots;
	public static Note noteView;

	void Awake()
	{
		tutorialDragDown = part("tutorialDragDown").GetComponent<Image>();
		tutorialDragRight = part("tutorialDragRight").GetComponent<Image>();
		tutorialPlaceKey = part("tutorialPlaceKey").GetComponent<Image>();
		tutorialItem = part("tutorialItem").GetComponent<Image>();
		screenOverlay = part("screenOverlay").GetComponent<Image>();
		actionCameraFrame = part("actionCameraFrame");
		noteView = part("noteView").GetComponent<Note>();
		inventorySlots = part("inventory").GetComponentsInChildren<Button>(true);
	}

	GameObject part(string name)
	{
		return transform.Find(name).gameObject;
	}

	/// <summary>
	/// Each slot shows while its item is held, with the item's name, marked while it is selected.
	/// </summary>
	public static void showInventory()
	{
		for (int i = 0; i < inventorySlots.Length; i++)
		{
			Element item = i < CameraControls.inventory.Length ? CameraControls.inventory[i] : null;
			inventorySlots[i].gameObject.SetActive(item != null);
			if (item != null)
				inventorySlots[i].GetComponent<Text>().text = CameraControls.itemNames[i] + (LevelBase.usingItem(i) ? " (selected)" : "");
		}
	}

	/// <summary>
	/// Shows a note just found until the next tap.
	/// </summary>
	public static void showNote(int levelId, int index)
	{
		noteView.levelId = levelId;
		noteView.index = index;
		setupNote(noteView, true);
		noteView.gameObject.SetActive(true);
	}

	public static void closeNote()
	{
		noteView.gameObject.SetActive(false);
	}

	/// <summary>
	/// A found note shows "Note N" (the localized word and its index); one not found yet shows "?".
	/// </summary>
	public static void setupNote(Note note, bool collected)
	{
		note.text.text = collected ? Localization.lookupInDictionary("note") + " " + note.index : "?";
	}
}
