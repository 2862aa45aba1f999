using UnityEngine;

/// <summary>
/// Plays sounds and the soundtrack. Sounds play only while sound is enabled in the save, and the
/// soundtrack is muted while music is disabled.
/// </summary>
public static class AudioPlayer
{
	public static AudioClip[] menuSoundtracks = new AudioClip[0];
	static AudioSource music;
	static AudioSource sound2D;
	static AudioClip[] soundtracks = new AudioClip[0];
	static int soundtrackIndex;

	public static void init()
	{
		GameObject player = new GameObject("AudioPlayer");
		music = player.AddComponent<AudioSource>();
		sound2D = player.AddComponent<AudioSource>();
		sound2D.playOnAwake = music.playOnAwake = false;
	}

	public static void playSoundtracks(AudioClip[] tracks)
	{
		soundtracks = tracks;
		soundtrackIndex = 0;
		if (tracks.Length > 0)
		{
			music.clip = tracks[0];
			music.Play();
		}
		update();
	}

	/// <summary>
	/// Follows the music setting, and moves on to the next soundtrack when one ends.
	/// </summary>
	public static void update()
	{
		if (!music)
			return;
		music.mute = !PlayerSave.current.musicEnabled;
		if (!music.isPlaying && soundtracks.Length > 0)
		{
			soundtrackIndex = (soundtrackIndex + 1) % soundtracks.Length;
			music.clip = soundtracks[soundtrackIndex];
			music.Play();
		}
	}

	public static void play2D(Sound sound)
	{
		if (!sound2D)
			init();
		start(sound, sound2D);
	}

	public static void play(Sound sound)
	{
		if (sound.source == null || !sound.source)
		{
			play2D(sound);
			return;
		}
		start(sound, sound.source);
	}

	public static void stop(Sound sound)
	{
		if (sound.source)
			sound.source.Stop();
	}

	static void start(Sound sound, AudioSource source)
	{
		if (!PlayerSave.current.soundEnabled || sound.clips == null || sound.clips.Length == 0)
			return;
		source.clip = sound.clips[Random.Range(0, sound.clips.Length)].clip;
		source.loop = sound.loop;
		source.volume = sound.maxVolume;
		source.Play();
	}
}
