using UnityEngine;

/// <summary>
/// Holds the menu's music, set in the scene, and hands it to AudioPlayer.
/// </summary>
public class MusicReferences : MonoBehaviour
{
	public AudioClip[] menuSoundtracks;

	public void init()
	{
		AudioPlayer.menuSoundtracks = menuSoundtracks;
	}
}
