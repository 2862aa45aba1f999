using UnityEngine;

/// <summary>
/// One registered scene object or camera viewpoint of a level, and its state. current is the live
/// state in [0, max] (a fraction of a turn once an axis is set), commited the settled one.
/// </summary>
public class Element
{
	public GameObject gameObject;
	/// <summary>The usable element the current gesture started on.</summary>
	public bool focused;
	/// <summary>The pointer ray hits this usable element in the current event.</summary>
	public bool hit;
	public bool usable = true;
	public float current;
	public float commited;
	public float target;
	/// <summary>LevelTime of the last stampNow (plus its delay); -1 until stamped.</summary>
	public float stamp = -1;
	public float direction = 1;
	public float currentAtStamp;
	public float max = 1;
	/// <summary>Set by the levels; the blank art has no material, so nothing reads it.</summary>
	public float animateMaterialTo = float.NaN;
	public CameraType cameraType;

	internal Vector3 axis;
	internal bool turns;
	internal bool repeat;
	internal Quaternion restRotation;
	internal bool animating;
	float shownCurrent;
	bool isVisible = true;
	Sound loop, slide, activate, custom;

	public Element(GameObject gameObject)
	{
		this.gameObject = gameObject;
		soundActivate = new Sound(new AudioEntry[0]);
	}

	/// <summary>Shows or hides the object; a hidden one cannot be hit. Showing it plays soundActivate.</summary>
	public bool visible
	{
		get { return isVisible; }
		set
		{
			if (isVisible == value)
				return;
			isVisible = value;
			foreach (Collider collider in gameObject.GetComponents<Collider>())
				collider.enabled = value;
			if (value)
				AudioPlayer.play(soundActivate);
		}
	}

	/// <summary>Loops from the element as soon as it is set.</summary>
	public Sound soundLoop
	{
		get { return loop; }
		set
		{
			loop = bind(value);
			AudioPlayer.play(loop);
		}
	}

	/// <summary>Plays while the state moves.</summary>
	public Sound soundSlide { get { return slide; } set { slide = bind(value); } }

	/// <summary>Plays when the element is stamped or shown.</summary>
	public Sound soundActivate { get { return activate; } set { activate = bind(value); } }

	/// <summary>Played only by the level itself.</summary>
	public Sound soundCustom { get { return custom; } set { custom = bind(value); } }

	Sound bind(Sound sound)
	{
		sound.bind(gameObject);
		return sound;
	}

	internal float clamp(float value)
	{
		return repeat ? value : Mathf.Clamp(value, 0, max);
	}

	/// <summary>
	/// Runs a started stamp, turns the object by its state and plays the slide sound while the state moves.
	/// </summary>
	internal void update()
	{
		if (animating && LevelTime.time >= stamp)
		{
			float end = direction > 0 ? max : 0;
			current = commited = Mathf.MoveTowards(current, end, Mathf.Abs(direction) * LevelTime.deltaTime);
			animating = current != end;
		}
		if (turns)
			gameObject.transform.localRotation = restRotation * Quaternion.AngleAxis(current * 360, axis);
		if (slide != null && slide.source)
		{
			bool moving = current != shownCurrent;
			if (moving && !slide.source.isPlaying)
				AudioPlayer.play(slide);
			else if (!moving && slide.loop)
				AudioPlayer.stop(slide);
		}
		shownCurrent = current;
	}
}
