using UnityEngine;

/// <summary>
/// One variation of a sound in AudioLib.
/// </summary>
public class AudioEntry
{
	public AudioClip clip;
}
