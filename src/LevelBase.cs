using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The base of every level: the helpers its puzzle code runs on. A level without a state of its own
/// keeps these empty load, save and processEvent.
/// </summary>
public class LevelBase : MonoBehaviour
{
	public static GameObject portalParticles;
	/// <summary>The quests not solved yet.</summary>
	public static List<string> openQuests = new List<string>();

	public static void load(BinaryReader reader)
	{
	}

	public static void save(BinaryWriter writer)
	{
	}

	public static void processEvent(InteractionEventType type)
	{
	}

	/// <summary>
	/// Starts moving the state towards max (speed above 0) or 0 at |speed| a second, after delay
	/// seconds. Returns false, changing nothing, when the element is already stamped the same way.
	/// </summary>
	public static bool stampNow(Element e, float speed = 1, float delay = 0, bool playSound = true)
	{
		if (wasStamped(e) && Mathf.Sign(speed) == Mathf.Sign(e.direction))
			return false;
		e.stamp = LevelTime.time + delay;
		e.direction = speed;
		e.currentAtStamp = e.current;
		e.animating = true;
		if (playSound)
			AudioPlayer.play(e.soundActivate);
		return true;
	}

	public static bool wasStamped(Element e)
	{
		return e.stamp != -1;
	}

	public static void stateSet(Element e, float value, bool commit = true)
	{
		e.current = e.clamp(value);
		if (commit)
			e.commited = e.current;
	}

	/// <summary>
	/// Puts the state at offset from the settled one; a committed move settles there.
	/// </summary>
	public static void stateOffset(Element e, float offset, bool commit = true)
	{
		stateSet(e, e.commited + offset, commit);
	}

	public static void stateTowards(Element e, float target, float speed)
	{
		stateSet(e, Mathf.MoveTowards(e.current, target, speed * Time.deltaTime));
	}

	/// <summary>
	/// n + 1 evenly spaced stops from 0 to 1, both ends included.
	/// </summary>
	public static Hotspot[] regularHotspots(int n)
	{
		Hotspot[] hotspots = new Hotspot[n + 1];
		for (int i = 0; i <= n; i++)
			hotspots[i] = new Hotspot((float)i / n);
		return hotspots;
	}

	public static Hotspot pickHotspot(Element e, Hotspot[] hotspots)
	{
		return hotspots[pickHotspotIndex(e, hotspots)];
	}

	/// <summary>
	/// The index of the stop nearest to the element's state.
	/// </summary>
	public static int pickHotspotIndex(Element e, Hotspot[] hotspots)
	{
		int best = 0;
		for (int i = 1; i < hotspots.Length; i++)
			if (Mathf.Abs(hotspots[i].position - e.current) < Mathf.Abs(hotspots[best].position - e.current))
				best = i;
		return best;
	}

	/// <summary>
	/// The index of the stop the element has settled on, or -1 while it is between stops.
	/// </summary>
	public static int selectedHotspot(Element e, Hotspot[] hotspots)
	{
		return Array.FindIndex(hotspots, h => closeEnough(h.position, e.commited));
	}

	public static void moveTowardsHotspot(Element e, Hotspot h, float maxStep)
	{
		stateSet(e, Mathf.MoveTowards(e.current, h.position, maxStep));
	}

	public static bool closeEnough(float a, float b, float tolerance = 0.001f)
	{
		return Mathf.Abs(a - b) <= tolerance;
	}

	/// <summary>
	/// Turns the element by the drag: on a wall a sideways drag turns it, lying flat a drag up or down
	/// does, by degreesPerUnit times speed for each unit of drag. A DragEnd commits the turn.
	/// </summary>
	public static void dragRotate(InteractionEventType type, Element e, bool wall, float speed = 1, float degreesPerUnit = 20)
	{
		float drag = wall ? CameraControls.difference.x : CameraControls.difference.y;
		stateOffset(e, drag * speed * degreesPerUnit / 360, type == InteractionEventType.DragEnd);
	}

	/// <summary>
	/// Opens the quests under their ids, the names solveQuest is given; the display names are not used
	/// without a quest panel.
	/// </summary>
	public static void initQuests(string[] ids, string[] names)
	{
		openQuests = new List<string>(ids);
	}

	/// <summary>
	/// Closes a quest; a quest already solved or never opened is left as it is.
	/// </summary>
	public static void solveQuest(string id)
	{
		openQuests.Remove(id);
	}

	/// <summary>
	/// The level's items: item i is the i-th value of the enum, picked up from pickups[i]. The offsets
	/// place the held model, which blank art does not have.
	/// </summary>
	public static void initItems(Type items, ItemTransformOffset[] offsets, params Element[] pickups)
	{
		CameraControls.itemNames = Enum.GetNames(items);
		CameraControls.itemPickups = pickups;
		CameraControls.inventory = new Element[pickups.Length];
	}

	/// <summary>
	/// True while the player holds item id selected to use it on the scene.
	/// </summary>
	public static bool usingItem(int id)
	{
		return CameraControls.selectedItem == id;
	}

	public static bool usingItem<T>(T item) where T : Enum
	{
		return usingItem(Convert.ToInt32(item));
	}

	public static void initMovementSounds(params CameraPairSound[] pairs)
	{
		CameraControls.movementSounds = pairs;
	}

	/// <summary>
	/// Puts a hint where worldPos shows on the screen, swinging it along motion, at opacity alpha.
	/// </summary>
	public static void animateTutorialObject(Image hint, Vector3 worldPos, Vector2 motion, float alpha)
	{
		Vector2 swing = motion * (0.5f + 0.5f * Mathf.Sin(Time.time * 4));
		placeHint(hint, worldPos, swing, alpha);
	}

	/// <summary>
	/// Puts a hint where worldPos shows on the screen, scaled by t.
	/// </summary>
	public static void animateTutorialObjectScale(Image hint, Vector3 worldPos, float t)
	{
		placeHint(hint, worldPos, Vector2.zero, 1);
		hint.transform.localScale = Vector3.one * t;
	}

	static void placeHint(Image hint, Vector3 worldPos, Vector2 offset, float alpha)
	{
		Vector3 screen = Camera.main.WorldToScreenPoint(worldPos);
		hint.rectTransform.anchoredPosition = new Vector2(screen.x, screen.y) + offset;
		Color c = hint.color;
		c.a = alpha;
		hint.color = c;
	}
}
