/*
 * Runs a pot-chain level: init registers the elements, opens on the main camera and sets leaf,
 * then stone, footsteps per camera move. Of the pots, it leaves only Pot000 and Pot120 usable. A
 * release on Pot000 starts the chain, and later Update events sound and stamp the pots from index
 * 1 onward, potTimeDelay seconds apart. When the chain ends, the gold zoom becomes usable. A
 * release on Pot120 stores the time, and an Update more than 4 seconds later finishes the level.
 */
using UnityEngine;

public class Level133 : LevelBase133
{
	private static readonly float potTimeDelay = 0.05f;
	
	public static void init()
	{
		LevelBase133.initLevel();
		
		CameraControls.pushCamera(LevelBase133.camMain, (Element)null, 1);
		
		// footstep sounds
		LevelBase.initMovementSounds(new CameraPairSound[] {
			new CameraPairSound(
				null,
				camMain,
				new Sound(AudioLib.footstepsLeaves, true, 50, 70, 1)),
			new CameraPairSound(
				camMain,
				camPotty,
				new Sound(AudioLib.footstepsLeaves, true, 50, 70, 1)),
			new CameraPairSound(
				camPotty,
				camInside,
				new Sound(AudioLib.footstepsStone, true, 50, 70, 1)),
			new CameraPairSound(
				camInside,
				camGold,
				new Sound(AudioLib.footstepsStone, true, 50, 70, 1))
		});
		
		// foreach pot activate in invisible state, until zoomed
		foreach (Element pot in PotList)
		{
			pot.usable = false;
		}
		// set first one active
		Pot000.usable = true;
		// activate golden pot
		Pot120.usable = true;
		
		potCount = 0;
		potTime = 0;
		goldPotTime = 0;

		// Gold pot zoomcam not active until pots are finished!
		GoldZoom.usable = false;
	}

	/// <summary>
	/// A value of 0 means the chain has not started; otherwise potCount is the index of the next
	/// pot to fire.
	/// </summary>
	static int potCount;
	static float potTime;
	static float goldPotTime;


	// Process the input event.
	public static void processEvent(InteractionEventType type)
	{
		if (type == InteractionEventType.Up)
		{
			if (PottyZoom.focused)
			{
				CameraControls.pushCamera(camPotty, (Element)null, 2);
			}
			if (InsideZoom.focused)
			{
				CameraControls.pushCamera(camInside, (Element)null, 2);
			}
			if (GoldZoom.focused)
			{
				CameraControls.pushCamera(camGold, (Element)null, 2);
			}

			if( Pot000.focused ) {
				// first pot, activate updater
				potCount = 1;
			}
						
			if( Pot120.focused ) {
				goldPotTime = LevelTime.time;
				CameraControls.limitCameraStackFromHere();
			}
		}
		else if(type == InteractionEventType.Update) {
			if( (potCount > 0) && (potCount < PotList.Length - 1) ) {
				potTime += LevelTime.deltaTime;
				// Pot k fires once potTime passes k × 0.05 s, so pot 1 fires after 0.05 s and pot
				// 2 after 0.10 s. A long frame lets this loop fire several pots in one Update.
				while( potCount * potTimeDelay < potTime
					&& potCount < PotList.Length - 1 ) {
					// Volume falls with the index: with 10 pots, pot 5 gets 0.4 × (1 − 4/10) =
					// 0.24, then a random shift of up to ±0.2.
					PotList[potCount].soundActivate.maxVolume =
						(0.4f * (1 - (0.8f * potCount) / PotList.Length))
							+ Random.Range(-0.2f, 0.2f);
					
					if (potCount % 2 == 0)
					{
						AudioPlayer.play(PotList[potCount].soundActivate);
					}
					
					Transform tr = PotList[potCount].gameObject.transform;			
					for (int i = 0; i < tr.childCount; i++)
					{
						ElementReference er = tr.GetChild(i).GetComponent<ElementReference>();
						if (er != null)
						{
							LevelBase.stampNow(er.reference, 1.0f, 0, false);
						}
					}
					potCount++;
					if (potCount == PotList.Length - 1)
					{
						// Activate gold pot zoomcam!
						GoldZoom.usable = true;
					}
				}
			}
			// A goldPotTime of 0 means there has been no release on Pot120 yet.
			if( (goldPotTime != 0) && (LevelTime.time > goldPotTime + 4) ) {
				CameraControls.finishLevel( camGoldFinish );
			}
		}
	}
}
