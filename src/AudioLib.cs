using System.Reflection;
using UnityEngine;

/// <summary>
/// Every sound of the game, each a set of variations loaded from Resources/Audio by the field's
/// name.
/// </summary>
public static class AudioLib
{
	public static AudioEntry[] buttonClick, cloth, crowbar, earthquake, footstepsGround, footstepsLeaves, footstepsStone,
		gear, hitStonesDrop, hugeStoneSlide, iceExplosion, icePick_F3, laserLoop, levelUnlock, lever, portalAmbience,
		portalEnterMenu, portalOpen, rockHit, rockSlide_04_F3, rockSlide_05_F3, rockSlide_07_F3, shakeBranch,
		stoneCaseSlide, stoneClick, stoneClickShort, stoneCubePut, stoneDoor, stonePillarDrop, stoneSlide,
		stoneSlideInOut, waterfall_F3, weirdMotor;

	public static void load()
	{
		foreach (FieldInfo field in typeof(AudioLib).GetFields(BindingFlags.Public | BindingFlags.Static))
		{
			AudioEntry entry = new AudioEntry();
			entry.clip = Resources.Load<AudioClip>("Audio/" + field.Name);
			field.SetValue(null, new AudioEntry[] { entry });
		}
	}
}
