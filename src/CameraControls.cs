using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Assets.Scripts.Serialization;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The level runtime: one in each level scene. It starts the level of the scene (Level&lt;id&gt;),
/// restores its save, turns the pointer into the level's events, moves the view along the camera
/// stack, keeps the inventory and the notes, and saves or finishes the level.
/// </summary>
public class CameraControls : MonoBehaviour
{
	/// <summary>
	/// A viewpoint on the camera stack and the Time.time the view arrives there.
	/// </summary>
	public class EscapeCamera
	{
		public Element reference;
		public float timestamp;
	}

	// A gesture that moves further than this many pixels is a drag, not a tap.
	const float DRAG_PIXELS = 10;

	/// <summary>
	/// True when the level just finished had been finished before.
	/// </summary>
	public static bool levelAlreadyCompleted;
	public static List<EscapeCamera> cameraStack = new List<EscapeCamera>();
	/// <summary>Going back stops at this index of the stack.</summary>
	public static int cameraStackLockIndex;
	/// <summary>The drag since the pointer went down, and since the last frame, in tenths of the screen height, y up.</summary>
	public static Vector2 difference, differenceFrame;
	/// <summary>Slot i holds the pickup of item i while the player has it, null otherwise.</summary>
	public static Element[] inventory = new Element[0];

	public static int levelId;
	public static List<Element> elements = new List<Element>();
	public static int selectedItem = -1;
	public static string[] itemNames = new string[0];
	public static Element[] itemPickups = new Element[0];
	public static CameraPairSound[] movementSounds = new CameraPairSound[0];
	public static int notesTaken;
	public static Element actionCamera;

	static MethodInfo levelProcessEvent, levelLoad, levelSave;
	static float actionStart, actionEnd;
	static bool finishing;
	static float leaveTime;
	static string nextScene;
	static bool pressed, dragging;
	static Vector2 pressPosition, lastPosition;
	static Element focusedElement;
	static List<Vector3> travelPoints = new List<Vector3>();
	static Quaternion travelRotation;
	static float travelStart, travelDuration;
	static Sound travelSound;

	void Awake()
	{
		if (PlayerSave.current == null)
			PlayerSave.init();
		if (AudioLib.stoneClick == null)
			AudioLib.load();
		levelId = int.Parse(SceneManager.GetActiveScene().name.Substring("Level".Length));
		elements.Clear();
		cameraStack.Clear();
		cameraStackLockIndex = 0;
		difference = differenceFrame = Vector2.zero;
		inventory = new Element[0];
		itemNames = new string[0];
		selectedItem = -1;
		movementSounds = new CameraPairSound[0];
		LevelBase.openQuests.Clear();
		notesTaken = 0;
		actionCamera = null;
		finishing = pressed = false;
		travelDuration = 0;
		LevelTime.time = LevelTime.deltaTime = 0;
	}

	/// <summary>
	/// Runs the level's init, or only LevelBase&lt;id&gt;.initLevel for a level without its own class,
	/// then restores the level's save if there is one.
	/// </summary>
	void Start()
	{
		Assembly game = typeof(CameraControls).Assembly;
		Type level = game.GetType("Level" + levelId);
		if (level == null)
		{
			game.GetType("LevelBase" + levelId).GetMethod("initLevel").Invoke(null, null);
			levelProcessEvent = levelLoad = levelSave = null;
		}
		else
		{
			BindingFlags statics = BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy;
			levelProcessEvent = level.GetMethod("processEvent", statics);
			levelLoad = level.GetMethod("load", statics);
			levelSave = level.GetMethod("save", statics);
			level.GetMethod("init", statics).Invoke(null, null);
		}
		if (levelSaveExists(levelId))
			loadLevel();
	}

	void Update()
	{
		LevelTime.advance(Time.deltaTime);
		if (finishing)
		{
			if (Time.time >= leaveTime)
			{
				leaveTime = float.PositiveInfinity;
				SceneManager.LoadScene(nextScene);
			}
		}
		else if (Input.GetKeyDown(KeyCode.Escape))
			back();
		else
			pointer();
		send(InteractionEventType.Update);
		foreach (Element e in elements)
			e.update();
		moveView();
		InGameUI.showInventory();
	}

	static void send(InteractionEventType type)
	{
		if (levelProcessEvent != null)
			levelProcessEvent.Invoke(null, new object[] { type });
	}

	/// <summary>
	/// The gesture: the usable element under the pointer when it goes down is focused; Down goes out
	/// every frame while it is held, Drag as well once it has moved, and on release DragEnd after a
	/// drag or Up after a tap. A tap on note1 to note3 takes the note.
	/// </summary>
	static void pointer()
	{
		Vector2 position = Input.mousePosition;
		if (Input.GetMouseButtonDown(0))
		{
			InGameUI.closeNote();
			pressed = true;
			dragging = false;
			pressPosition = lastPosition = position;
			focusedElement = pointedElement();
			if (focusedElement != null)
				focusedElement.focused = true;
		}
		if (!pressed)
			return;
		float unit = 1 / (Screen.height * 0.1f);
		differenceFrame = (position - lastPosition) * unit;
		difference = (position - pressPosition) * unit;
		lastPosition = position;
		dragging |= (position - pressPosition).magnitude > DRAG_PIXELS;
		Element hit = pointedElement();
		if (hit != null)
			hit.hit = true;
		if (Input.GetMouseButton(0))
		{
			send(InteractionEventType.Down);
			if (dragging)
				send(InteractionEventType.Drag);
		}
		else
		{
			if (dragging)
				send(InteractionEventType.DragEnd);
			else
			{
				if (focusedElement != null && Array.IndexOf(new[] { "note1", "note2", "note3" }, focusedElement.gameObject.name) >= 0)
					takeNote(focusedElement);
				send(InteractionEventType.Up);
			}
			pressed = false;
			if (focusedElement != null)
				focusedElement.focused = false;
			focusedElement = null;
		}
		if (hit != null)
			hit.hit = false;
	}

	/// <summary>
	/// The element of the object under the pointer (or of its nearest registered parent), when it
	/// is usable and visible.
	/// </summary>
	static Element pointedElement()
	{
		RaycastHit hit;
		if (!Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit))
			return null;
		for (Transform t = hit.transform; t != null; t = t.parent)
		{
			ElementReference r = t.GetComponent<ElementReference>();
			if (r != null)
				return r.reference.usable && r.reference.visible ? r.reference : null;
		}
		return null;
	}

	/// <summary>
	/// Finds the object by its dotted path ("Parent.Child.Name") and makes its Element.
	/// </summary>
	public static Element registerElement(string path)
	{
		GameObject go = GameObject.Find(path.Replace('.', '/'));
		Element e = new Element(go);
		go.AddComponent<ElementReference>().reference = e;
		elements.Add(e);
		return e;
	}

	public static Element getCurrentCamera()
	{
		return cameraStack.Count > 0 ? cameraStack[cameraStack.Count - 1].reference : null;
	}

	public static void pushCamera(Element cam, params Element[] via)
	{
		pushCamera(cam, via, 1);
	}

	public static void pushCamera(Element cam, float speed)
	{
		pushCamera(cam, null, speed);
	}

	/// <summary>
	/// Puts cam on top of the stack; the view travels there through via at speed legs a second.
	/// A push of the camera already on top changes nothing.
	/// </summary>
	public static void pushCamera(Element cam, Element[] via, float speed)
	{
		Element from = getCurrentCamera();
		if (from == cam)
			return;
		travel(from, via, cam, speed);
		cameraStack.Add(new EscapeCamera { reference = cam, timestamp = Time.time + travelDuration });
	}

	// The flags and the angle are passed by some levels; nothing here depends on them.
	public static void pushCamera(Element cam, Element via, float speed, bool flag1 = false, bool flag2 = false, float angle = float.NaN)
	{
		pushCamera(cam, via == null ? null : new Element[] { via }, speed);
	}

	public static void pushCamera(Element cam, Element[] via, float speed, bool flag1, bool flag2, bool flag3, float angle)
	{
		pushCamera(cam, via, speed);
	}

	public static void limitCameraStackFromHere()
	{
		cameraStackLockIndex = cameraStack.Count - 1;
	}

	public static void limitCameraStackFromHere(int index)
	{
		cameraStackLockIndex = index;
	}

	/// <summary>
	/// Escape: back down the stack to the lock; from there the player leaves the level, which is
	/// saved for Continue.
	/// </summary>
	static void back()
	{
		if (cameraStack.Count - 1 > cameraStackLockIndex)
		{
			Element from = getCurrentCamera();
			cameraStack.RemoveAt(cameraStack.Count - 1);
			travel(from, null, getCurrentCamera(), 2);
			return;
		}
		saveLevel();
		Menu.lastLevel = levelId;
		Menu.finishedLastLevelSignal = false;
		SceneManager.LoadScene("Menu");
	}

	static void travel(Element from, Element[] via, Element to, float speed)
	{
		Transform view = Camera.main.transform;
		travelPoints.Clear();
		travelPoints.Add(view.position);
		foreach (Element e in via ?? new Element[0])
			travelPoints.Add(e.gameObject.transform.position);
		travelPoints.Add(to.gameObject.transform.position);
		travelRotation = to.gameObject.transform.rotation;
		travelStart = Time.time;
		travelDuration = (travelPoints.Count - 1) / speed;
		if (travelSound != null)
			AudioPlayer.stop(travelSound);
		travelSound = null;
		foreach (CameraPairSound pair in movementSounds)
			if (pair.from == from && pair.to == to || pair.from == to && pair.to == from)
				travelSound = pair.sound;
		if (travelSound != null)
			AudioPlayer.play(travelSound);
	}

	/// <summary>
	/// The main camera follows the travel, or shows the action camera while one runs.
	/// </summary>
	static void moveView()
	{
		Transform view = Camera.main.transform;
		if (actionCamera != null && Time.time >= actionEnd)
		{
			actionCamera = null;
			InGameUI.actionCameraFrame.SetActive(false);
		}
		if (actionCamera != null && Time.time >= actionStart)
		{
			view.position = actionCamera.gameObject.transform.position;
			view.rotation = actionCamera.gameObject.transform.rotation;
			return;
		}
		if (travelPoints.Count == 0)
			return;
		float legs = travelDuration > 0 ? (Time.time - travelStart) / travelDuration * (travelPoints.Count - 1) : travelPoints.Count;
		int leg = Math.Min((int)legs, travelPoints.Count - 2);
		view.position = Vector3.Lerp(travelPoints[leg], travelPoints[leg + 1], legs - leg);
		if (legs >= travelPoints.Count - 1)
		{
			view.rotation = travelRotation;
			if (travelSound != null && travelSound.loop)
				AudioPlayer.stop(travelSound);
		}
	}

	/// <summary>
	/// Cuts to cam after delay and holds it for duration + transition seconds, then the view follows
	/// the camera stack again; actionCameraFrame is shown meanwhile.
	/// </summary>
	public static void showActionCamera(Element cam, float duration, float delay = 0, float transition = 0.5f)
	{
		actionCamera = cam;
		actionStart = Time.time + delay;
		actionEnd = actionStart + duration + transition;
		InGameUI.actionCameraFrame.SetActive(true);
	}

	/// <summary>
	/// From now on current turns the object about axis (in its parent's space), a full turn per 1.
	/// Repeat lets current run past its ends. The angles are passed by some levels; nothing here
	/// depends on them.
	/// </summary>
	public static void setElementAxis(Element e, Vector3 axis, RepeatMode mode = RepeatMode.Clamp, float angle1 = float.NaN, float angle2 = float.NaN)
	{
		e.axis = axis;
		e.turns = true;
		e.repeat = mode == RepeatMode.Repeat;
		e.restRotation = e.gameObject.transform.localRotation;
	}

	// The flags are passed by some levels; nothing here depends on them.
	public static void takeItem<T>(T item, bool flag1 = false, bool flag2 = false)
	{
		int id = Convert.ToInt32(item);
		inventory[id] = itemPickups[id];
		itemPickups[id].visible = false;
		itemPickups[id].usable = false;
	}

	/// <summary>
	/// Selects a held item to use on the scene, or puts a selected one back (its slot's button).
	/// </summary>
	public static void selectItem(int id)
	{
		if (id < inventory.Length && inventory[id] != null)
			selectedItem = selectedItem == id ? -1 : id;
	}

	/// <summary>
	/// The selected item has been used up: it leaves the inventory.
	/// </summary>
	public static void removeUsedItem()
	{
		if (selectedItem < 0)
			return;
		inventory[selectedItem] = null;
		selectedItem = -1;
	}

	/// <summary>
	/// The note (named note1 to note6) is found: it disappears and is shown; finishing the level
	/// records it.
	/// </summary>
	public static void takeNote(Element note)
	{
		string name = note.gameObject.name;
		int index = name[name.Length - 1] - '0';
		notesTaken |= 1 << (index - 1);
		note.visible = false;
		note.usable = false;
		InGameUI.showNote(levelId, index);
	}

	public static void writeElement(BinaryWriter writer, Element e)
	{
		writer.Write(e == null ? -1 : elements.IndexOf(e));
	}

	public static Element readElement(BinaryReader reader)
	{
		int index = reader.ReadInt32();
		return index < 0 ? null : elements[index];
	}

	/// <summary>
	/// Ends the level through cam: records it finished with its notes, drops its save, and goes to
	/// the menu, or to the ending after the last level. Later calls change nothing.
	/// </summary>
	public static void finishLevel(Element cam)
	{
		if (finishing)
			return;
		finishing = true;
		travel(getCurrentCamera(), null, cam, 1);
		PlayerSave save = PlayerSave.current;
		levelAlreadyCompleted = save.levelFinished[levelId - 1] == 1;
		save.levelFinished[levelId - 1] = 1;
		save.notesCollected[levelId - 1] |= (byte)notesTaken;
		PlayerSave.flush();
		eraseLevelSave(levelId);
		Menu.lastLevel = levelId;
		Menu.finishedLastLevelSignal = true;
		nextScene = Menu.getLevelIndex(levelId) == Menu.OUTRO_LEVEL_INDEX ? "Level" + Menu.FARAWAY_4_ENDING : "Menu";
		leaveTime = Time.time + travelDuration + 0.5f;
	}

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

	static void saveLevel()
	{
		using (BinaryWriter writer = new BinaryWriter(File.Create(levelSavePath(levelId))))
		{
			LevelState.write(writer);
			if (levelSave != null)
				levelSave.Invoke(null, new object[] { writer });
		}
	}

	/// <summary>
	/// Puts the level back where it was saved; the view is at the top of the saved stack.
	/// </summary>
	static void loadLevel()
	{
		using (BinaryReader reader = new BinaryReader(File.OpenRead(levelSavePath(levelId))))
		{
			LevelState.read(reader);
			if (levelLoad != null)
				levelLoad.Invoke(null, new object[] { reader });
		}
		Element top = getCurrentCamera();
		if (top != null)
			travel(top, null, top, float.PositiveInfinity);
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
