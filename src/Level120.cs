/*
 * Runs one puzzle level. init sets up items, sounds, footstep sounds and element states.
 * processEvent then reacts to clicks, per-frame updates and drags, and save/load store the level's
 * progress. Three line-drawing puzzles each track the current and previous pressed button: a press
 * makes a pair, and the next Update either draws the unused line joining them or flags a full
 * reset. Puzzles 1 and 2 free two keys. Puzzle 3 raises the water and opens the key slots, and
 * both keys start the fountain. A lever opens a wall where three placed symbols are turned into
 * three patterns, raising the portal for the portal key. All state is static, so init must run
 * before load, which reuses the particle objects that init finds.
 */
using System.IO;
using System.Linq;
using UnityEngine;

public class Level120 : LevelBase120
{
	/// <summary>
	/// Hotspot sets built in init and reused by every event: hotspots1 gives the stops the lever
	/// handle drifts to, hotspots4 the stops each rotating symbol steps between.
	/// </summary>
	private static Hotspot[] hotspots1;
	private static Hotspot[] hotspots4;

	/// <summary>
	/// Scene objects found by name in init. Their emission is switched by ParticleSetActive and
	/// mirrored in the matching Active flags below, so load can restore it.
	/// </summary>
	private static GameObject puzzle3Particle1;
	private static GameObject fountainParticle;
    private static bool startCameraMovementDone;
    /// <summary>
    /// For each line puzzle, this holds the index into its button list of the button pressed last.
    /// The special values are -1 when no button is active, -2 while the reset button animates, and
    /// -3 after a wrong move, which waits for a reset on the next Update.
    /// </summary>
    private static int puzzle1CurrentButtonIndex;
    private static int puzzle2CurrentButtonIndex;
    private static int puzzle3CurrentButtonIndex;
    /// <summary>
    /// The button pressed before the current one. It is cleared to -1 once the line between the two
    /// has been judged, so each press is paired only with its direct predecessor.
    /// </summary>
    private static int puzzle1LastButtonIndex;
    private static int puzzle2LastButtonIndex;
    private static int puzzle3LastButtonIndex;
    /// <summary>
    /// LevelTime at which both keys were placed. 0 means no fountain shut-off is pending; otherwise
    /// Update turns the fountain particles off one second later.
    /// </summary>
    private static float fountainParticleTimer;
    /// <summary>
    /// Counts consecutive clicks on p1Button5 among puzzle-1 button clicks; a click on any other
    /// puzzle-1 button sets it back to 0.
    /// </summary>
    private static int noteCounter;
    /// <summary>
    /// Set by the first Update that starts the fountain loop, so the loop is started only once.
    /// </summary>
    private static bool isFountainSoundPlaying;
	private static bool puzzle3Particle1Active;
	private static bool fountainParticleActive;


	/// <summary>
	/// Reads the fields in exactly the order save writes them. A change to one method must be
	/// mirrored in the other, or every later value is read from the wrong bytes. The particle
	/// objects reapplied at the end come from init, so init has to run first.
	/// </summary>
	public static void load(BinaryReader reader)
	{
		startCameraMovementDone  = reader.ReadBoolean();
		puzzle1CurrentButtonIndex= reader.ReadInt32();
		puzzle2CurrentButtonIndex= reader.ReadInt32();
		puzzle3CurrentButtonIndex= reader.ReadInt32();
		puzzle1LastButtonIndex   = reader.ReadInt32();
		puzzle2LastButtonIndex   = reader.ReadInt32();
		puzzle3LastButtonIndex   = reader.ReadInt32();
		fountainParticleTimer    = reader.ReadSingle();
		noteCounter              = reader.ReadInt32();
		isFountainSoundPlaying   = reader.ReadBoolean();
		puzzle3Particle1Active   = reader.ReadBoolean();
		fountainParticleActive   = reader.ReadBoolean();
		// The camera stack lock is written last by save, so it is read last here.
		CameraControls.cameraStackLockIndex = reader.ReadInt32();
		// The restored emission flags are only data until they are pushed back onto the scene's
		// particle systems.
		ParticleSetActive(puzzle3Particle1, puzzle3Particle1Active);
		ParticleSetActive(fountainParticle, fountainParticleActive);
	}

	
	/// <summary>
	/// Writes 12 level fields plus the camera stack lock. This order is the save format that load
	/// reads back.
	/// </summary>
	public static void save(BinaryWriter writer)
	{
		writer.Write(startCameraMovementDone);
		writer.Write(puzzle1CurrentButtonIndex);
		writer.Write(puzzle2CurrentButtonIndex);
		writer.Write(puzzle3CurrentButtonIndex);
		writer.Write(puzzle1LastButtonIndex);
		writer.Write(puzzle2LastButtonIndex);
		writer.Write(puzzle3LastButtonIndex);
		writer.Write(fountainParticleTimer);
		writer.Write(noteCounter);
		writer.Write(isFountainSoundPlaying);
		writer.Write(puzzle3Particle1Active);
		writer.Write(fountainParticleActive);
		writer.Write(CameraControls.cameraStackLockIndex);
	}
	
	
	/// <summary>
	/// Builds the level's starting state. Static fields outlive a play of the level, so every field
	/// is given its starting value here before the scene runs.
	/// </summary>
	public static void init()
	{
		initLevel();
		initQuests(quests, quests);

		camMain    .cameraType = CameraType.LookX50;
		camBuilding.cameraType = CameraType.LookX150;
		camCenter  .cameraType = CameraType.LookX200;
		camWall    .cameraType = CameraType.LookX50;
		
		// The level opens on camIntro; the first Update after one second of level time moves on to
		// camMain.
		CameraControls.pushCamera(camIntro);
		
		// Each offset and each pick-up element lines up by position with the Items enum values,
		// Key1 through PortalKey.
		initItems(typeof(Items),
				  new ItemTransformOffset[] {
				  new ItemTransformOffset(0.03f, -0.04f, 0, -53, -113, -97, 20),    // Key1
				  new ItemTransformOffset(0.03f, -0.04f, 0, -53, -113, -97, 20),    // Key2
				  new ItemTransformOffset(0, 0, 0, -193, -6, -33, 12.5f),           // Symbol1
				  new ItemTransformOffset(0, 0, 0, -193, -6, -33, 12.5f),           // Symbol2
				  new ItemTransformOffset(0, 0, 0, -193, -6, -33, 12.5f),           // Symbol3
				  new ItemTransformOffset(0, 0, 0, -30, 40, -68, 7.5f) },           // PortalKey
				  new Element[] { key1PickUp, key2PickUp, symbol1PickUp, symbol2PickUp, symbol3PickUp, portalKeyPickUp });
		
		// Placed keys, the portal key and the portal stay hidden or unusable until earned. Key
		// pick-ups unlock when puzzles 1 and 2 are finished, and the key slots when puzzle 3 is.
		keyPlaced01.visible = false;
		keyPlaced02.visible = false;
		portalKeyPlaced.visible = false;
		key1PickUp.usable = false;
		key2PickUp.usable = false;
		keyTarget01.usable = false;
		keyTarget02.usable = false;
		// Portal particles are loaded from resources and attached to portalEnergy at its origin,
		// turned 90 degrees about X. They stay inactive until the portal key is placed.
		portalParticles = (GameObject)Instantiate(Resources.Load("PortalParticlesF4"));
		portalParticles.transform.parent = portalEnergy.gameObject.transform;
		portalParticles.transform.localPosition = Vector3.zero;
		portalParticles.transform.localEulerAngles = 90*Vector3.right;
		portalParticles.SetActive(false);
		portalEnergy.visible = false;
		portal.usable = false;
		// These zoom targets unlock with progress: the fountain after both keys, the left key
		// after puzzle 3, the portal after the portal puzzle, and the wall puzzle after the lever.
		zoomFountain.usable = false;
		zoomLkey.usable = false;
		zoomPortal.usable = false;
		zoomWallPuzzle.usable = false;


		portal.soundLoop = new Sound(AudioLib.portalAmbience, true, 50, 70, 1);						// High-pitched drilling noise
		portalEnergy.soundActivate = new Sound(AudioLib.portalOpen, false, 50, 70, 1);				// Portal opening noise
		keyPlaced01.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);				// Key click
		keyPlaced02.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);				// Key click
		symbol1Placed.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);				// Symbol1 Placement click
		symbol2Placed.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);				// Symbol2 Placement click
		symbol3Placed.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);				// Symbol3 Placement click
		handle.soundSlide = new Sound(AudioLib.lever, true, 50, 70, 0.3f);
		p1FrameDoor.soundSlide = new Sound(AudioLib.stoneSlideInOut, true, 50, 70, 0.6f);
		p2FrameDoor.soundSlide = new Sound(AudioLib.stoneSlideInOut, true, 50, 70, 0.6f);
		p3Frame.soundSlide     = new Sound(AudioLib.stoneCaseSlide, true, 50, 70, 0.6f);
		portalBase.soundSlide  = new Sound(AudioLib.hugeStoneSlide, true, 50, 70, 0.6f);
		portalHiddenDoor.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 1000, 1);
		p1Reset.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);
		p2Reset.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);
		p3Reset.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1);
		// Every button of the three puzzles and of the symbol wall plays the same stone click when
		// activated.
		for(int i=0; i<p1ButtonList.Length;i++){ p1ButtonList[i].soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1); }
		for(int i=0; i<p2ButtonList.Length;i++){ p2ButtonList[i].soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1); }
		for(int i=0; i<p3ButtonList.Length;i++){ p3ButtonList[i].soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1); }

		for(int i=0; i<buttonList.Length;i++    ){ buttonList[i].soundActivate  = new Sound(AudioLib.stoneClick, false, 50, 70, 1); }

		// Gear loop for the placed symbols, which slide between hotspots while being turned.
		symbol1Placed.soundSlide = new Sound(AudioLib.gear, true, 50, 70, 1);
		symbol2Placed.soundSlide = new Sound(AudioLib.gear, true, 50, 70, 1);
		symbol3Placed.soundSlide = new Sound(AudioLib.gear, true, 50, 70, 1);
		wallHint0.soundSlide = new Sound(AudioLib.rockSlide_04_F3, true, 50, 1000, 1);
		wallHint1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, true, 50, 1000, 1);
		wallHint2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, true, 50, 1000, 1);

		PlateMover1.soundActivate = new Sound(AudioLib.stonePillarDrop, false, 50, 1000, 1);
		note3Door.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 1);
		// Both water loops use the same clip. keyFrameStand's starts when puzzle 3 is solved;
		// zoomFountain's is started by the first Update and stopped when both keys are placed.
		keyFrameStand.soundCustom = new Sound(AudioLib.waterfall_F3, true, 50, 150, 0.7f);
		zoomFountain.soundCustom = new Sound(AudioLib.waterfall_F3, true, 50, 250, 0.7f);
		
		// A footstep loop for moving between each listed pair of cameras, using leaves or stone
		// depending on the pair.
		initMovementSounds(
			new CameraPairSound(null, camIntro, new Sound(AudioLib.footstepsLeaves, true, 50, 70, 1)),
			new CameraPairSound(camIntro, camMain, new Sound(AudioLib.footstepsLeaves, true, 50, 70, 1)),
			new CameraPairSound(camMain, camBuilding, new Sound(AudioLib.footstepsLeaves, true, 50, 70, 1)),

			new CameraPairSound(camBuilding, camBuildingL, new Sound(AudioLib.footstepsStone, true, 50, 70, 1)),
			new CameraPairSound(camBuilding, camBuildingR, new Sound(AudioLib.footstepsStone, true, 50, 70, 1)),
			new CameraPairSound(camBuilding, camRock01, new Sound(AudioLib.footstepsStone, true, 50, 70, 1)),

			new CameraPairSound(camMain, camWall, new Sound(AudioLib.footstepsLeaves, true, 50, 70, 1)),
			new CameraPairSound(camWall, camWallPuzzle, new Sound(AudioLib.footstepsLeaves, true, 50, 70, 1)),
			new CameraPairSound(camMain, camLPuzzle, new Sound(AudioLib.footstepsLeaves, true, 50, 70, 1)),

			new CameraPairSound(camLPuzzle, camLkey, new Sound(AudioLib.footstepsLeaves, true, 50, 70, 1)),
			new CameraPairSound(camRock01, camPanel, new Sound(AudioLib.footstepsStone, true, 50, 70, 1)),
			new CameraPairSound(camWallPuzzle, camPortal, new Sound(AudioLib.footstepsStone, true, 50, 70, 1)),
			new CameraPairSound(camPortal, camThroughPortal, new Sound(AudioLib.footstepsStone, true, 50, 70, 1)));



		// First clears every field so that nothing from an earlier play survives; some of these
		// get their real starting values further down.
		startCameraMovementDone = false;
		puzzle1CurrentButtonIndex=0;
		puzzle2CurrentButtonIndex=0;
		puzzle3CurrentButtonIndex=0;
		puzzle1LastButtonIndex=0;
		puzzle2LastButtonIndex=0;
		puzzle3LastButtonIndex=0;
		fountainParticleTimer=0f;
		noteCounter=0;
		isFountainSoundPlaying = false;
		puzzle3Particle1Active = false;
		fountainParticleActive = false;

		hotspots1 = regularHotspots(1);
		hotspots4 = regularHotspots(4);
		
		// p3Frame starts in state 1 and is stamped to -1 when puzzle 3 is finished.
		stateSet(p3Frame, 1, true);
		
		symbolTarget.usable = false;
		isFountainSoundPlaying = false;

		for(int i=0; i<p1ButtonList.Length;i++)
		{
			p1ButtonList[i].animateMaterialTo = 0.8f;
		}
		for(int i=0; i<p2ButtonList.Length;i++)
		{
			p2ButtonList[i].animateMaterialTo = 0.8f;
		}
		for(int i=0; i<p3ButtonList.Length;i++)
		{
			p3ButtonList[i].animateMaterialTo = 0.8f;
		}
		for(int i=0; i<buttonList  .Length;i++)
		{
			buttonList  [i].animateMaterialTo = 0.8f;
		}

		for(int i=0; i<p1lineList  .Length;i++)
		{
			p1lineList  [i].animateMaterialTo = -1.5f;
		}
		for(int i=0; i<p2lineList  .Length;i++)
		{
			p2lineList  [i].animateMaterialTo = -1.5f;
		}
		for(int i=0; i<p3lineList  .Length;i++)
		{
			p3lineList  [i].animateMaterialTo = -1.5f;
		}

		p1Reset.animateMaterialTo = 0.8f;
		p2Reset.animateMaterialTo = 0.8f;
		p3Reset.animateMaterialTo = 0.8f;

		// -1 is the real starting value: no button pressed yet, so the first press in each puzzle
		// is accepted without waiting on a previous button.
		puzzle1CurrentButtonIndex = -1;
		puzzle2CurrentButtonIndex = -1;
		puzzle3CurrentButtonIndex = -1;
		
		puzzle1LastButtonIndex = -1;
		puzzle2LastButtonIndex = -1;
		puzzle3LastButtonIndex = -1;

		// Both objects must exist in the scene under these names, since ParticleSetActive is
		// called on them here and in load. Only the waterfall is switched off;
		// fountainParticleActive starts true because the fountain keeps emitting until both keys
		// are placed.
		puzzle3Particle1 = GameObject.Find("F2WaterfallBig (4)");
		fountainParticle = GameObject.Find("FountainParticles");
		ParticleSetActive(puzzle3Particle1, false);
		puzzle3Particle1Active = false;
		fountainParticleActive = true;

		// Each symbol turns about the down axis in repeat mode, so states 0 and 1 meet; Update
		// folds a target of 1 back to 0.
		CameraControls.setElementAxis(symbol1Placed, Vector3.down, RepeatMode.Repeat);
		CameraControls.setElementAxis(symbol2Placed, Vector3.down, RepeatMode.Repeat);
		CameraControls.setElementAxis(symbol3Placed, Vector3.down, RepeatMode.Repeat);
		// The target is assigned inside the call so that target and state agree. Symbols 1 and 2
		// start at 0.25, step 1 on the 4*current scale used by the portal check, and symbol 3
		// starts at 0, step 0.
		stateSet(symbol1Placed, symbol1Placed.target = 0.25f, true);
		stateSet(symbol2Placed, symbol2Placed.target = 0.25f, true);
		stateSet(symbol3Placed, 0, true);

		// Symbols stay hidden until placed on symbolTarget, and the portal check waits until all
		// three are visible.
		symbol1Placed.visible = false;
		symbol2Placed.visible = false;
		symbol3Placed.visible = false;

		// These unlock later: symbol 2 and note 1 when puzzle 3 is solved, note 2 through
		// PlateBreak, and note 3 after five presses on p1Button5.
		symbol2PickUp.usable = false;
		
		note1.usable = false;
		note2.usable = false;
		note3.usable = false;
	}

	
	/// <summary>
	/// Up events check every focused element in turn, so one event can fire several blocks. Update
	/// runs the per-frame puzzle checks and animations. Drag and DragEnd move the lever handle.
	/// </summary>
	public static void processEvent(InteractionEventType type)
	{
		if (type == InteractionEventType.Up)
		{

			// Each zoom target pushes its camera, some passing through the listed via cameras
			// first.
			if (zoomBuilding.focused)
			{
				CameraControls.pushCamera(camBuilding, new Element[] {camRvia00, camRvia01, camRvia02}, 2);
			}
			if (zoomBuildingL.focused)
			{
				CameraControls.pushCamera(camBuildingL, 2);
			}
			if (zoomBuildingR.focused)
			{
				CameraControls.pushCamera(camBuildingR, 2);
			}
			if (zoomCenter.focused)
			{
				CameraControls.pushCamera(camCenter, 1);
			}
			if (zoomFountain.focused)	//water fall
			{
				CameraControls.pushCamera(camPanel, new Element[] {camFountainVia1, camFountainVia2}, 2);
			}
			if (zoomLeft.focused)
			{
				CameraControls.pushCamera(camLPuzzle, new Element[] {camLvia0, camLvia}, 2);
			}
			if (zoomPortal.focused)
			{
				CameraControls.pushCamera(camPortal, 2);
			}
			if (zoomRock01.focused)
			{
				CameraControls.pushCamera(camRock01, 2);
			}
			if (zoomWall.focused)
			{
				CameraControls.pushCamera(camWall, 2);
			}
			if (zoomLkey.focused)
			{
				CameraControls.pushCamera(camLkey, 2);
			}
			if (zoomWallPuzzle.focused)
			{
				CameraControls.pushCamera(camWallPuzzle, 2);
			}
			// Each pick-up moves its item into the inventory and solves the matching quest.
			if (portalKeyPickUp.focused)
			{
				CameraControls.takeItem(Items.PortalKey);
				solveQuest("GetPortalKey");
			}
			if (key1PickUp.focused)
			{
				CameraControls.takeItem(Items.Key1);
				solveQuest("SolvePuzzle1-GetKey1");
			}
			if (key2PickUp.focused)
			{
				CameraControls.takeItem(Items.Key2);
				solveQuest("SolvePuzzle2-GetKey2");
			}
			if (symbol1PickUp.focused)
			{
				CameraControls.takeItem(Items.Symbol1);
				solveQuest("GetSymbol1");
			}

			if (symbol2PickUp.focused)
			{
				CameraControls.takeItem(Items.Symbol2);
				solveQuest("GetSymbol2");
			}
			if (symbol3PickUp.focused)
			{
				CameraControls.takeItem(Items.Symbol3);
				solveQuest("GetSymbol3");
			}
			// The stamp on portalKeyPlaced makes this a one-time step. It shows the key and the
			// energy, starts the particles and makes the portal usable, which Update then uses to
			// finish the level.
			if (usingItem(Items.PortalKey) && portalKeyTarget.hit && !wasStamped(portalKeyPlaced))
			{
				stampNow(portalKeyPlaced, 1, 0);
				portal.usable = true;
				portalKeyTarget.usable = false;
				CameraControls.removeUsedItem();
				portalKeyPlaced.visible = true;
				portalEnergy.visible = true;
				if (portalParticles){
					portalParticles.SetActive(true);
				}
				solveQuest("PlacePortalKey");
			}
			// Either key fits either slot, and each slot is stamped once. The slot filled second
			// finds the other already stamped and runs the fountain cinematic once, guarded by the
			// stamp on zoomFountain. It also records the time for the particle shut-off and stops
			// the fountain loop.
			if (usingItem(Items.Key1) || usingItem(Items.Key2))
			{
				if (keyTarget01.hit && !wasStamped(keyPlaced01))
				{
					stampNow(keyPlaced01, 1, 0);
					CameraControls.removeUsedItem();
					keyPlaced01.visible = true;
					if (keyPlaced02.visible){
						solveQuest("PlaceKeys");
					}
					if (wasStamped(keyPlaced02) && !wasStamped(zoomFountain))
					{
						stampNow(zoomFountain, 1, 0);
						fountainParticleTimer = LevelTime.time;
						CameraControls.showActionCamera(camLkeyCinematic, 3, 0, 0.5f);
						zoomFountain.usable=true;
						AudioPlayer.stop(zoomFountain.soundCustom);
					}
				}
				if (keyTarget02.hit && !wasStamped(keyPlaced02))
				{
					stampNow(keyPlaced02, 1, 0);
					CameraControls.removeUsedItem();
					keyPlaced02.visible = true;
					if (keyPlaced01.visible){
						solveQuest("PlaceKeys");
					}
					if (wasStamped(keyPlaced01) && !wasStamped(zoomFountain))
					{
						stampNow(zoomFountain, 1, 0);
						fountainParticleTimer = LevelTime.time;
						CameraControls.showActionCamera(camLkeyCinematic, 3, 0, 0.5f);
						zoomFountain.usable=true;
						AudioPlayer.stop(zoomFountain.soundCustom);
					}
				}
			}
			// Placing a symbol consumes the item and shows that symbol on the wall.
			if (usingItem(Items.Symbol1) && symbolTarget.hit)
			{
				CameraControls.removeUsedItem();
				symbol1Placed.visible = true;
				solveQuest("PlaceSymbol1");
			}
			if (usingItem(Items.Symbol2) && symbolTarget.hit)
			{
				CameraControls.removeUsedItem();
				symbol2Placed.visible = true;
				solveQuest("PlaceSymbol2");
			}
			if (usingItem(Items.Symbol3) && symbolTarget.hit)
			{
				CameraControls.removeUsedItem();
				symbol3Placed.visible = true;
				solveQuest("PlaceSymbol3");
			}
			// Press handling for puzzle 1; puzzles 2 and 3 repeat it. While a reset is pending
			// (-2), presses are ignored. A press is taken only when no button is current or the
			// current one has reached state 1, and only on a button resting near 0. The pressed
			// button is stamped 5 and the previous one -4. The old current index becomes the last
			// index, so Update can judge the line between them.
			if (puzzle1CurrentButtonIndex != -2)
			{
				if (puzzle1CurrentButtonIndex < 0 || closeEnough(p1ButtonList[puzzle1CurrentButtonIndex].current, 1, 0.01f))
				{
					for(int i=0; i<p1ButtonList.Length; i++)
					{
						if (p1ButtonList[i].focused && closeEnough(p1ButtonList[i].current, 0, 0.01f))
						{
							stampNow(p1ButtonList[i], 5, 0, false);

							if (puzzle1CurrentButtonIndex >= 0){
								stampNow(p1ButtonList[puzzle1CurrentButtonIndex], -4, 0, false);
							}

							puzzle1LastButtonIndex = puzzle1CurrentButtonIndex;

							puzzle1CurrentButtonIndex = i;
						}
					}
				}
				// A resting reset button is stamped 5, and the puzzle waits at -2 until Update
				// sees the button reach 1.
				if (p1Reset.focused && closeEnough(p1Reset.current, 0, 0.01f))
				{
					stampNow(p1Reset, 5, 0, false);
					puzzle1CurrentButtonIndex = -2;
				}
			}
			if (puzzle2CurrentButtonIndex != -2)
			{
				if (puzzle2CurrentButtonIndex < 0 || closeEnough(p2ButtonList[puzzle2CurrentButtonIndex].current, 1, 0.01f))
				{
					for(int i=0; i<p2ButtonList.Length; i++)
					{
						if (p2ButtonList[i].focused && closeEnough(p2ButtonList[i].current, 0, 0.01f))
						{
							stampNow(p2ButtonList[i], 5, 0, false);
							
							if (puzzle2CurrentButtonIndex >= 0){
								stampNow(p2ButtonList[puzzle2CurrentButtonIndex], -4, 0, false);
							}

							puzzle2LastButtonIndex = puzzle2CurrentButtonIndex;

							puzzle2CurrentButtonIndex = i;
						}
					}
				}
				if (p2Reset.focused && closeEnough(p2Reset.current, 0, 0.01f))
				{
					stampNow(p2Reset, 5, 0, false);
					puzzle2CurrentButtonIndex = -2;
				}
			}
			if (puzzle3CurrentButtonIndex != -2)
			{
				if (puzzle3CurrentButtonIndex < 0 || closeEnough(p3ButtonList[puzzle3CurrentButtonIndex].current, 1, 0.01f))
				{
					for(int i=0; i<p3ButtonList.Length; i++)
					{
						if (p3ButtonList[i].focused && closeEnough(p3ButtonList[i].current, 0, 0.01f))
						{
							stampNow(p3ButtonList[i], 5, 0, false);
						
							if (puzzle3CurrentButtonIndex >= 0){
								stampNow(p3ButtonList[puzzle3CurrentButtonIndex], -4, 0, false);
							}

							puzzle3LastButtonIndex = puzzle3CurrentButtonIndex;

							puzzle3CurrentButtonIndex = i;
						}
					}
				}
				if (p3Reset.focused && closeEnough(p3Reset.current, 0, 0.01f))
				{
					stampNow(p3Reset, 5, 0, false);
					puzzle3CurrentButtonIndex = -2;
				}
			}
			// Counts presses on p1Button5 whether or not the puzzle accepted them. The fifth press
			// in a row (counter above 4) opens note3Door once and makes note 3 usable.
			if (p1ButtonList.Any(x => x.focused))
			{
				if (p1Button5.focused)
				{
					noteCounter++;
					if (noteCounter>4 && !wasStamped(note3Door))
					{
						stampNow(note3Door, 1, 0, false);
						note3.usable = true;
					}
				}
				else
				{
					noteCounter = 0;
				}
			}
			// The rotation buttons work only until the portal base is raised. Each pair of buttons
			// turns one visible symbol back (-1) or forward (+1) by one hotspot, and only while
			// the button sits at its target. If several buttons match, the last one wins.
			if (!wasStamped(portalBase))
			{
				Element symbol = null;
				int direction = 0;
				
				if (button0.focused && button0.current == button0.target && symbol1Placed.visible)
				{
					symbol = symbol1Placed;
					direction = -1;
				}
				if (button1.focused && button1.current == button1.target && symbol1Placed.visible)
				{
					symbol = symbol1Placed;
					direction = 1;
				}
				if (button2.focused && button2.current == button2.target && symbol2Placed.visible)
				{
					symbol = symbol2Placed;
					direction = -1;
				}
				if (button3.focused && button3.current == button3.target && symbol2Placed.visible)
				{
					symbol = symbol2Placed;
					direction = 1;
				}
				if (button4.focused && button4.current == button4.target && symbol3Placed.visible)
				{
					symbol = symbol3Placed;
					direction = -1;
				}
				if (button5.focused && button5.current == button5.target && symbol3Placed.visible)
				{
					symbol = symbol3Placed;
					direction = 1;
				}
				if (symbol != null)
				{
					// The neighbour is counted from the index pickHotspotIndex returns. Stepping
					// below the first index sets current to 1, which Update treats as 0, and heads
					// for the second-last hotspot. Stepping past the last index sets current to 0
					// and heads for hotspot 1.
					int newIndex = pickHotspotIndex(symbol, hotspots4) + direction;

					if (newIndex < 0)
					{
						symbol.target = hotspots4[hotspots4.Length-2].position;
						symbol.current = 1;
					}
					else if (newIndex > hotspots4.Length-1)
					{
						symbol.current = 0;
						symbol.target = hotspots4[1].position;
					}
					else
					{
						symbol.target = hotspots4[newIndex].position;
					}
				}
			}
			// This runs once: PlateMover1 is stamped 2, note 2 becomes usable and PlateBreak
			// disables itself.
			if(PlateBreak.focused&&!wasStamped(PlateMover1))
			{
				stampNow(PlateMover1, 2, 0, false);
				note2.usable = true;
				PlateBreak.usable = false;
			}
		}
		else if (type == InteractionEventType.Update)
		{

			// On every update while the portal is focused, the level is finished through
			// camThroughPortal and the portal loop is muted.
			if (portal.focused)
			{
				CameraControls.finishLevel(camThroughPortal);
				portal.soundLoop.source.mute = true;
			}

			// After one second of level time this moves from camIntro to camMain, but only if the
			// player is still on camIntro. The flag is set either way, so this check never fires
			// again.
			if (!startCameraMovementDone && LevelTime.time > 1)
			{
				startCameraMovementDone = true;
				if (CameraControls.getCurrentCamera() == camIntro) {
					CameraControls.pushCamera(camMain, 0.6f);
					CameraControls.limitCameraStackFromHere();
				}
			}
			// Resets puzzle 1 when its reset button has reached 1 (-2) or after a wrong move (-3).
			// The reset button, every button and every line are stamped -4, and both indices
			// return to -1.
			if ((puzzle1CurrentButtonIndex == -2 && closeEnough(p1Reset.current, 1, 0.01f)) || puzzle1CurrentButtonIndex == -3)
			{
				puzzle1CurrentButtonIndex = -1;
				puzzle1LastButtonIndex = -1;
				stampNow(p1Reset, -4, 0, false);
				for(int i=0; i<p1ButtonList.Length; i++)
				{
					stampNow(p1ButtonList[i], -4, 0, false);
				}
				for(int i=0; i<p1lineList.Length; i++)
				{
					stampNow(p1lineList[i], -4, 0, false);
				}
			}
			// Judges the latest move once the current button has reached 1. The pairs are searched
			// in either order, and a pair whose line is already drawn (not near 0) counts as no
			// match. Example: pressing 1 then 3 matches {1,3} at index 0, so p1lineList[0] is
			// stamped 5. Pressing 1 then 2 matches nothing, so the index becomes -3 and the puzzle
			// resets next Update. Clearing the last index makes the next press start from the
			// current button.
			if (puzzle1LastButtonIndex>=0 && puzzle1CurrentButtonIndex>=0 && closeEnough(p1ButtonList[puzzle1CurrentButtonIndex].current, 1, 0.01f))
			{
				int lineIndex=-1;
				for(int i=0; i<puzzle1LinePairs.GetLength(0); i++)
				{
					if (puzzle1LinePairs[i][0] == puzzle1LastButtonIndex && puzzle1LinePairs[i][1] == puzzle1CurrentButtonIndex) lineIndex = i;
					if (puzzle1LinePairs[i][1] == puzzle1LastButtonIndex && puzzle1LinePairs[i][0] == puzzle1CurrentButtonIndex) lineIndex = i;
					if (lineIndex != -1 && !closeEnough(p1lineList[lineIndex].current, 0, 0.01f)) lineIndex = -1;
				}
				if (lineIndex == -1)
				{
					puzzle1CurrentButtonIndex = -3;
                }
                else
                {
                    stampNow(p1lineList[lineIndex], 5, 0, false);
                }
				puzzle1LastButtonIndex = -1;
			}
			// The puzzle is solved when no line is left near 0; the frame door then opens once and
			// key 1 becomes usable.
			bool p1Finished = true;
			for(int i=0; i<p1lineList.Length; i++){
				if (closeEnough(p1lineList[i].current, 0, 0.01f))
				{
					p1Finished = false;
					break;
				}
			}
			if (p1Finished && !wasStamped(p1FrameDoor))
			{
				stampNow(p1FrameDoor, 1, 0.5f, false);
				key1PickUp.usable = true;
			}
			




			// Puzzle 2 uses the same reset and line logic as puzzle 1, with its own lists and
			// pairs; solving it frees key 2.
			if ((puzzle2CurrentButtonIndex == -2 && closeEnough(p2Reset.current, 1, 0.01f)) || puzzle2CurrentButtonIndex == -3)
			{
				puzzle2CurrentButtonIndex = -1;
				puzzle2LastButtonIndex = -1;
				stampNow(p2Reset, -4, 0, false);
				for(int i=0; i<p2ButtonList.Length; i++)
				{
					stampNow(p2ButtonList[i], -4, 0, false);
				}
				for(int i=0; i<p2lineList.Length; i++)
				{
					stampNow(p2lineList[i], -4, 0, false);
				}
			}
			if (puzzle2LastButtonIndex>=0 && puzzle2CurrentButtonIndex>=0 && closeEnough(p2ButtonList[puzzle2CurrentButtonIndex].current, 1, 0.01f))
			{
				int lineIndex=-1;
				for(int i=0; i<puzzle2LinePairs.GetLength(0); i++)
				{
					if (puzzle2LinePairs[i][0] == puzzle2LastButtonIndex && puzzle2LinePairs[i][1] == puzzle2CurrentButtonIndex) lineIndex = i;
                    if (puzzle2LinePairs[i][1] == puzzle2LastButtonIndex && puzzle2LinePairs[i][0] == puzzle2CurrentButtonIndex) lineIndex = i;
					if (lineIndex != -1 && !closeEnough(p2lineList[lineIndex].current, 0, 0.01f)) lineIndex = -1;
				}
				if (lineIndex == -1)
				{
					puzzle2CurrentButtonIndex = -3;
                }
                else
                {
                    stampNow(p2lineList[lineIndex], 5, 0, false);
                }
				puzzle2LastButtonIndex = -1;
			}
			bool p2Finished = true;
			for(int i=0; i<p2lineList.Length; i++){
				if (closeEnough(p2lineList[i].current, 0, 0.01f))
				{
					p2Finished = false;
					break;
				}
			}
			if (p2Finished && !wasStamped(p2FrameDoor))
			{
				stampNow(p2FrameDoor, 1, 0.5f, false);
				key2PickUp.usable = true;
			}






			// Puzzle 3 uses the same pattern again, with its own lists and pairs.
			if ((puzzle3CurrentButtonIndex == -2 && closeEnough(p3Reset.current, 1, 0.01f)) || puzzle3CurrentButtonIndex == -3)
			{
				puzzle3CurrentButtonIndex = -1;
				puzzle3LastButtonIndex = -1;
				stampNow(p3Reset, -4, 0, false);
				for(int i=0; i<p3ButtonList.Length; i++)
				{
					stampNow(p3ButtonList[i], -4, 0, false);
				}
				for(int i=0; i<p3lineList.Length; i++)
				{
					stampNow(p3lineList[i], -4, 0, false);
				}
			}
			if (puzzle3LastButtonIndex>=0 && puzzle3CurrentButtonIndex>=0 && closeEnough(p3ButtonList[puzzle3CurrentButtonIndex].current, 1, 0.01f))
			{
				int lineIndex=-1;
				for(int i=0; i<puzzle3LinePairs.GetLength(0); i++)
				{
					if (puzzle3LinePairs[i][0] == puzzle3LastButtonIndex && puzzle3LinePairs[i][1] == puzzle3CurrentButtonIndex) lineIndex = i;
					if (puzzle3LinePairs[i][1] == puzzle3LastButtonIndex && puzzle3LinePairs[i][0] == puzzle3CurrentButtonIndex) lineIndex = i;
					if (lineIndex != -1 && !closeEnough(p3lineList[lineIndex].current, 0, 0.01f)) lineIndex = -1;
				}
				if (lineIndex == -1)
				{
					puzzle3CurrentButtonIndex = -3;
                }
                else
                {
                    stampNow(p3lineList[lineIndex], 5, 0, false);
                }
				puzzle3LastButtonIndex = -1;
			}
			bool p3Finished = true;
			for(int i=0; i<p3lineList.Length; i++){
				if (closeEnough(p3lineList[i].current, 0, 0.01f))
				{
					p3Finished = false;
					break;
				}
			}
			// Finishing puzzle 3 stamps p3Frame to -1 and raises the water level and key stand to
			// 0.2. It turns on the waterfall emission and sound, and unlocks the key slots, the
			// left-key zoom, note 1 and symbol 2.
			if (p3Finished && !wasStamped(p3Frame))
			{
				stampNow(p3Frame, -1, 0, false);
				stampNow(waterLevel, 0.2f, 1, false);
				stampNow(keyFrameStand, 0.2f, 1, false);
				ParticleSetActive(puzzle3Particle1, true);
				puzzle3Particle1Active = true;
				AudioPlayer.play(keyFrameStand.soundCustom);

				keyTarget01.usable = true;
				keyTarget02.usable = true;
				zoomLkey.usable = true;
				note1.usable = true;
				symbol2PickUp.usable = true;
				solveQuest("SolvePuzzle3");
			}
			// When not being dragged, the handle drifts toward a hotspot of hotspots1 each frame.
			// Pulled to 1, it opens the hidden door once with the wall cinematic and unlocks the
			// symbol target and the wall-puzzle zoom.
			if (!handle.focused)
			{
				moveTowardsHotspot(handle, pickHotspot(handle, hotspots1), Time.deltaTime);
			}
			if (closeEnough(handle.current, 1, 0.01f) && !wasStamped(portalHiddenDoor))
			{
				CameraControls.showActionCamera(camWall, 2, 0, 0.5f);
				stampNow(portalHiddenDoor, 1, 0.5f);
				solveQuest("PullLever");
				symbolTarget.usable = true;
				zoomWallPuzzle.usable = true;
			}
			// Each symbol moves toward its target at 1 unit per second. On arrival the target is
			// committed, and a target of 1 is folded back to 0, so a full turn ends where it
			// began.
			Element[] symbols = { symbol1Placed, symbol2Placed, symbol3Placed };
			for(int i=0; i<symbols.Length; i++){
				symbols[i].current = Mathf.MoveTowards(symbols[i].current, symbols[i].target, Time.deltaTime);
				if (closeEnough(symbols[i].current, symbols[i].target))
				{
					symbols[i].commited = symbols[i].target;
					if (symbols[i].target == 1)
					{
						symbols[i].current = 0;
						symbols[i].target = 0;
						symbols[i].commited = 0;
					}
				}
			}
			// The portal check runs only while all three symbols are shown. Each pattern lists the
			// steps (4*current) for symbols 1 to 3, and matches only when every symbol sits
			// exactly on its step and is not moving. Example: symbols at 0.5, 0.5 and 0.25 give 2,
			// 2, 1, which matches portalPuzzleCorrect2.
			if (!wasStamped(portalBase) && symbol1Placed.visible && symbol2Placed.visible && symbol3Placed.visible)
			{
				bool match1 = true;
				bool match2 = true;
				bool match3 = true;
				bool matchAlt1 = true;
				bool matchAlt2 = true;
				bool matchAlt3 = true;
				
				for(int i=0; i<symbols.Length; i++)
				{
					if (4*symbols[i].current != portalPuzzleCorrect1[i] || symbols[i].current != symbols[i].target)
					{
						match1 = false;
						break;
					}
				}
				for(int i=0; i<symbols.Length; i++)
				{
					if (4*symbols[i].current != portalPuzzleCorrectAlt1[i] || symbols[i].current != symbols[i].target)
					{
						matchAlt1 = false;
						break;
					}
				}
				for(int i=0; i<symbols.Length; i++)
				{
					if (4*symbols[i].current != portalPuzzleCorrect2[i] || symbols[i].current != symbols[i].target)
					{
						match2 = false;
						break;
					}
				}
				for(int i=0; i<symbols.Length; i++)
				{
					if (4*symbols[i].current != portalPuzzleCorrectAlt2[i] || symbols[i].current != symbols[i].target)
					{
						matchAlt2 = false;
						break;
					}
				}
				for(int i=0; i<symbols.Length; i++)
				{
					if (4*symbols[i].current != portalPuzzleCorrect3[i] || symbols[i].current != symbols[i].target)
					{
						match3 = false;
						break;
					}
				}
				for(int i=0; i<symbols.Length; i++)
				{
					if (4*symbols[i].current != portalPuzzleCorrectAlt3[i] || symbols[i].current != symbols[i].target)
					{
						matchAlt3 = false;
						break;
					}
				}
				// Each matched pattern raises its wall hint once. The cinematic plays unless both
				// other hints are already raised, so the last hint raised plays none; hints 2 and
				// 3 share the left cinematic.
				if (match1 || matchAlt1)
				{
					if (!wasStamped(wallHint0))
					{
						if (!wasStamped(wallHint1) || !wasStamped(wallHint2)) {
							CameraControls.showActionCamera(camWallPuzzleCinematicR, 1.5f, 0, 0.5f);
						}
						
						stampNow(wallHint0, 1, 0.5f);
					}
					
				}
				if (match2 || matchAlt2)
				{
					if (!wasStamped(wallHint1))
					{
						if (!wasStamped(wallHint0) || !wasStamped(wallHint2)) {
							CameraControls.showActionCamera(camWallPuzzleCinematicL, 1.5f, 0, 0.5f);
						}
						
						stampNow(wallHint1, 1, 0.5f);
					}
					
				}
				if (match3 || matchAlt3)
				{
					if (!wasStamped(wallHint2))
					{
						if (!wasStamped(wallHint0) || !wasStamped(wallHint1)) {
							CameraControls.showActionCamera(camWallPuzzleCinematicL, 1.5f, 0, 0.5f);
						}
						stampNow(wallHint2, 1, 0.5f);
					}
				}
				// With all three hints raised, the portal base rises once and the portal zoom
				// unlocks. This also ends the rotation buttons and this check.
				if (wasStamped(wallHint0) && wasStamped(wallHint1) && wasStamped(wallHint2)
				    && !wasStamped(portalBase))
				{
					stampNow(portalBase, 1, 0.5f);
					solveQuest("SolvePortalPuzzle");
					zoomPortal.usable = true;
				}
			}
			// One second after both keys were placed, the fountain emission stops and the timer
			// returns to 0.
			if (fountainParticleTimer != 0 && LevelTime.time > fountainParticleTimer + 1)
			{
				ParticleSetActive(fountainParticle, false);
				fountainParticleActive = false;
				fountainParticleTimer = 0.0f;
			}
			// Starts the fountain loop on the first Update. The flag then stays true, so once the
			// key placement stops the loop it is not started again.
			if (!isFountainSoundPlaying){
				isFountainSoundPlaying = true;
				AudioPlayer.play(zoomFountain.soundCustom);
			}
		}
		else if (type == InteractionEventType.DragEnd || type == InteractionEventType.Drag)
		{
			// A vertical drag moves the handle state by 0.4 per unit of
			// CameraControls.difference.y; ended tells stateOffset that the drag is over.
			bool ended = type == InteractionEventType.DragEnd;

			if (handle.focused)
			{
				stateOffset(handle, CameraControls.difference.y*0.4f, ended);
			}
		}
	}

	/// <summary>
	/// Turns emission on or off for every ParticleSystem found under the object, so particles
	/// already emitted are not removed. Called without arguments, GetComponentsInChildren skips
	/// inactive children.
	/// </summary>
	private static void ParticleSetActive(GameObject particleParent, bool isOn){
		ParticleSystem[] ps;
		ps = particleParent.GetComponentsInChildren<ParticleSystem>();
		for (int i=0; i<ps.Length; i++){
			ParticleSystem.EmissionModule em;
			em = ps[i].emission;
			em.enabled = isOn;
		}
	}

	/// <summary>
	/// Each entry is one line of puzzle 1: its position gives the index into p1lineList, and its
	/// two numbers are the button indices it joins, in either order. There are 7 lines among
	/// buttons 0 to 4.
	/// </summary>
	private static readonly int[][] puzzle1LinePairs = new int[][]
	{
		new int[]{1, 3},
		new int[]{3, 4},
		new int[]{2, 4},
		new int[]{0, 2},
		new int[]{0, 1},
		new int[]{0, 3},
		new int[]{0, 4},
	};
	/// <summary>
	/// Lines of puzzle 2, indexing p2lineList: 10 lines among buttons 0 to 7.
	/// </summary>
	private static readonly int[][] puzzle2LinePairs = new int[][]
	{
		new int[]{4, 5},
		new int[]{1, 5},
		new int[]{1, 2},
		new int[]{0, 1},
		new int[]{0, 6},
		new int[]{6, 2},
		new int[]{2, 4},
		new int[]{2, 3},
		new int[]{2, 7},
		new int[]{3, 7},
	};
	/// <summary>
	/// Lines of puzzle 3, indexing p3lineList: 6 lines among buttons 0 to 4.
	/// </summary>
	private static readonly int[][] puzzle3LinePairs = new int[][]
	{
		new int[]{2, 0},
		new int[]{0, 3},
		new int[]{3, 4},
		new int[]{4, 1},
		new int[]{1, 2},
		new int[]{0, 1},
	};
	/// <summary>
	/// Target steps (4*current) for symbols 1, 2 and 3; each pattern pair raises one wall hint.
	/// Each Alt pattern differs only in symbol 3, two steps away, so either of two positions of
	/// symbol 3 is accepted.
	/// </summary>
	private static readonly int[] portalPuzzleCorrect1    = new int[] {0, 0, 0};
	private static readonly int[] portalPuzzleCorrect2    = new int[] {2, 2, 1};
	private static readonly int[] portalPuzzleCorrect3    = new int[] {3, 3, 1};
	private static readonly int[] portalPuzzleCorrectAlt1 = new int[] {0, 0, 2};
	private static readonly int[] portalPuzzleCorrectAlt2 = new int[] {2, 2, 3};
	private static readonly int[] portalPuzzleCorrectAlt3 = new int[] {3, 3, 3};

	/// <summary>
	/// Listed in the same order as the offsets and pick-up elements passed to initItems in init.
	/// </summary>
	private enum Items { Key1, Key2, Symbol1, Symbol2, Symbol3, PortalKey }
	
	/// <summary>
	/// Quest names passed to initQuests; each one is solved by a solveQuest call in processEvent.
	/// </summary>
	private static string[] quests = 
	{
		"GetSymbol1",
		"GetSymbol3",
		"SolvePuzzle1-GetKey1",
		"SolvePuzzle2-GetKey2",
		"SolvePuzzle3",
		"GetSymbol2",
		"PlaceKeys",
		"PullLever",
		"GetPortalKey",
		"SolvePortalPuzzle",
		"PlacePortalKey"
	};
}
