/*
 * Sets up one level and reacts to its input: init calls LevelBase132.initLevel, opens on the main
 * camera, attaches portal particles and a looping portal sound, and gives each camera move, from
 * the start up to the through-portal camera, a ground footstep sound. processEvent acts only on Up
 * events. It turns a focused zoom element into a move to its camera, a focused note into a note
 * pickup, and the focused portal into the level finish. init must run before processEvent, because
 * processEvent mutes the portal sound that init creates.
 */
using UnityEngine;

public class Level132 : LevelBase132
{
	public static void init()
	{
		LevelBase132.initLevel();

		camRocks.cameraType = CameraType.LookX50;

		CameraControls.pushCamera(LevelBase132.camMain, (Element)null, 1f);

		// The particles are loaded by resource name and parented to the portal energy element so
		// they move with it. They sit slightly forward on its local Z axis and are turned 90
		// degrees about X.
		LevelBase.portalParticles = (GameObject)GameObject.Instantiate(Resources.Load("PortalParticlesF4"));
		LevelBase.portalParticles.transform.parent = portalEnergy.gameObject.transform;
		LevelBase.portalParticles.transform.localPosition = new Vector3(0, 0, 0.0399f);
		LevelBase.portalParticles.transform.localEulerAngles = 90 * Vector3.right;
		
		// portal Sound
		portal.soundLoop = new Sound(AudioLib.portalAmbience, true, 50, 70, 1);
		// footstep sounds
		LevelBase.initMovementSounds(new CameraPairSound[] {
			new CameraPairSound(
				null,
				camMain,
				new Sound(AudioLib.footstepsGround, true, 50, 70, 1)),
			new CameraPairSound(
				camMain,
				camCam1,
				new Sound(AudioLib.footstepsGround, true, 50, 70, 1)),
			new CameraPairSound(
				camCam1,
				camCam3,
				new Sound(AudioLib.footstepsGround, true, 50, 70, 1)),
			new CameraPairSound(
				camCam3,
				camCam4,
				new Sound(AudioLib.footstepsGround, true, 50, 70, 1)),
			new CameraPairSound(
				camCam4,
				camRocks,
				new Sound(AudioLib.footstepsGround, true, 50, 70, 1)),
			new CameraPairSound(
				camRocks,
				camPillars,
				new Sound(AudioLib.footstepsGround, true, 50, 70, 1)),
			new CameraPairSound(
				camPillars,
				camPortal,
				new Sound(AudioLib.footstepsGround, true, 50, 70, 1)),
			new CameraPairSound(
				camPortal,
				camThroughPortal,
				new Sound(AudioLib.footstepsGround, true, 50, 70, 1)),
		});
	}

	// Process the input event.
	public static void processEvent(InteractionEventType type)
	{
		if (type == InteractionEventType.Up)
		{
			if (zoomCam1.focused)
			{
				// Zoom moves pass 2 as the last argument, where the opening camera in init passes
				// 1. Moves to cam3, cam4 and the portal camera also pass an array of via elements,
				// while plain moves pass null.
				CameraControls.pushCamera(LevelBase132.camCam1, (Element)null, 2);
			}
			if (zoomCam3.focused)
			{
				CameraControls.pushCamera(LevelBase132.camCam3, new Element[] { viaCam3 }, 2);
			}
			if (zoomCam4.focused)
			{
				CameraControls.pushCamera(LevelBase132.camCam4, new Element[] { viaCam4_0, viaCam4_1  }, 2);
			}
			if (zoomRocks.focused)
			{
				CameraControls.pushCamera(LevelBase132.camRocks, (Element)null, 2);
			}
			if (zoomPillars.focused)
			{
				CameraControls.pushCamera(LevelBase132.camPillars, (Element)null, 2);
			}
			if (zoomPortal.focused)
			{
				CameraControls.pushCamera(LevelBase132.camPortal, new Element[] { viaPortal0, viaPortal1 }, 2);
			}
			if (note4.focused)
			{
				CameraControls.takeNote(LevelBase132.note4);
			}
			if (note5.focused)
			{
				CameraControls.takeNote(LevelBase132.note5);
			}
			if (note6.focused)
			{
				CameraControls.takeNote(LevelBase132.note6);
			}

			if( portal.focused ) {
				// Muting only silences the loop's source, so the loop keeps running quietly after
				// finishLevel is called.
				CameraControls.finishLevel( LevelBase132.camThroughPortal );
				
				// stop sound
				portal.soundLoop.source.mute = true;
			}

		}
	}
}
