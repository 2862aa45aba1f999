using UnityEngine;

/// <summary>
/// A sound to play: a set of clip variations, looped or not, heard between minDistance and
/// maxDistance at up to maxVolume. source is the AudioSource it plays on once bound.
/// </summary>
public class Sound
{
	public AudioEntry[] clips;
	public bool loop;
	public float minDistance;
	public float maxDistance;
	public float maxVolume;
	public AudioSource source;

	public Sound(AudioEntry[] clips, bool loop = false, float minDistance = 50, float maxDistance = 70, float maxVolume = 1)
	{
		this.clips = clips;
		this.loop = loop;
		this.minDistance = minDistance;
		this.maxDistance = maxDistance;
		this.maxVolume = maxVolume;
	}

	public Sound(AudioEntry[] clips, float maxVolume) : this(clips, false, 50, 70, maxVolume)
	{
	}

	/// <summary>
	/// Puts an AudioSource for this sound on the object, so it plays from there.
	/// </summary>
	public void bind(GameObject owner)
	{
		source = owner.AddComponent<AudioSource>();
		source.playOnAwake = false;
		source.loop = loop;
		source.minDistance = minDistance;
		source.maxDistance = maxDistance;
		source.volume = maxVolume;
	}
}
