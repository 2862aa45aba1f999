/*
 * Runs one level's puzzles and travel, with all state held in static fields shared by every
 * method. init sets up items, sounds, footstep sounds, hotspot sets and the starting puzzle
 * states. After that, processEvent handles input each call: Up events handle taps (zooms, pickups,
 * item use), Update events snap released parts to hotspots and check solutions, and Down or
 * DragEnd events apply drag movement to spears, shields, handles and wheels. save and load write
 * and read the changing puzzle arrays, rope timer and traveler state in one fixed order. load
 * fills the arrays in place, so init must run before it.
 */
using UnityEngine;
using System.IO;

/// <summary>
/// Every member is static, so init, processEvent, save and load all work on one shared level state
/// without needing an instance.
/// </summary>
public class Level115 : LevelBase115 {
	
	/// <summary>
	/// The order matters: each entry's integer value is the index initItems uses for the matching
	/// offset and pickup element (Shield with templeBshieldPickUp, Sword with sword, PortalKey with
	/// portalKeyPickUp), and usingItem is queried with the same value.
	/// </summary>
	enum Items {Shield, Sword, PortalKey};
	
	/// <summary>
	/// The temple C shield's orientation is compared as 8 * commited. Step 4 means commited is near
	/// 0.5, and at that step both temple C spears respond to drags.
	/// </summary>
	static readonly int leftPuzzleBothCorrect = 4;
	
	/// <summary>
	/// Step 6 (commited near 0.75) lets only the left temple C spear move.
	/// </summary>
	static readonly int leftPuzzleLeftCorrect = 6;
	
	/// <summary>
	/// Step 2 (commited near 0.25) lets only the right temple C spear move.
	/// </summary>
	static readonly int leftPuzzleRightCorrect = 2;
	
	/// <summary>
	/// Target step for each rotating piece in shieldPuzzleList, compared against 4 * current. All
	/// six pieces must sit at step 0 for the pillar to rise.
	/// </summary>
	static readonly int[] leftPuzzleIndoorCorrect = new int[]{0, 0, 0, 0, 0, 0};

	/// <summary>
	/// Temple B shield steps (8 * commited) that let the left temple B spear move. 3 and its
	/// alternative 7 are half a turn apart.
	/// </summary>
	static readonly int rightPuzzleLeftCorrect = 3;

    static readonly int rightPuzzleLeftCorrectAlt = 7;

    /// <summary>
    /// Steps 1 and 5 let the right temple B spear move. No step enables both sides, so the player
    /// sets one spear, turns the shield, then sets the other; a released spear keeps its snapped
    /// position in the meantime.
    /// </summary>
    static readonly int rightPuzzleRightCorrect = 1;

    static readonly int rightPuzzleRightCorrectAlt = 5;

	/// <summary>
	/// Target steps for the two handles, compared against 4 * current, so both handles must rest
	/// near state 0.25.
	/// </summary>
	static readonly int[] rightPuzzleIndoorCorrect = new int[]{1, 1};

    /// <summary>
    /// Rest positions of the traveler relative to travelerStartPosition. Even travelerPhase values
    /// 2, 4, 6, 8 and 10 correspond to entries 0 to 4, and phase 0 is the start position itself.
    /// </summary>
    static readonly Vector3[] travelerOffsets = new Vector3[]{new Vector3(0, -2.9f, 0), new Vector3(1, -2.9f, 2.8f), new Vector3(1, -8, 2.8f), new Vector3(0, -8, 0), new Vector3(0, -12.1f, 0)};

	/// <summary>
	/// Built in init from regularHotspots(8); both shields snap to these.
	/// </summary>
	static Hotspot[] hotspots8;

	/// <summary>
	/// Built from regularHotspots(4); the shield puzzle pieces and both handles snap to these.
	/// </summary>
	static Hotspot[] hotspots4;

	/// <summary>
	/// Built from regularHotspots(1); all six spears snap to these.
	/// </summary>
	static Hotspot[] hotspots1;

	/// <summary>
	/// Starting steps of the shield puzzle pieces, allocated in init. load writes into this array
	/// in place.
	/// </summary>
	static int[] leftPuzzleIndoorCurrent;

	/// <summary>
	/// Starting steps of the two handles, allocated in init and likewise filled in place by load.
	/// </summary>
	static int[] rightPuzzleIndoorCurrent;

	/// <summary>
	/// Quest ids registered by init. Each solveQuest call in processEvent passes one of these exact
	/// strings, so renaming an entry means changing the matching call.
	/// </summary>
	static string[] quests = new string[]{
		"SolveFirstPuzzle", 
		"SolveLeftPuzzleDoor", 
		"SolveLeftPuzzleIndoor-GetShield", 
		"PlaceShield-SolveRightPuzzleDoor", 
		"SolveRightPuzzleIndoorLeft", 
		"SolveRightPuzzleIndoorRight-GetSword", 
		"CutTheRope", 
		"GetPortalKey-PlacePortalKey"}
	;
	
	/// <summary>
	/// Level time at which the sword cut the rope, or -1 when no delayed key release is pending.
	/// Update resets it to -1 once more than one second has passed.
	/// </summary>
	static float ropeCutTime;

	/// <summary>
	/// Traveler progress along its wheel track. Even values are rest points and odd values mean it
	/// is moving between two of them; reaching 10 raises the sword stand.
	/// </summary>
	static int travelerPhase;

    /// <summary>
    /// World position captured by init; every traveler target is this value plus an entry of
    /// travelerOffsets, or the value itself for phase 0.
    /// </summary>
    static Vector3 travelerStartPosition;

	public Level115()
	{
	}	
	
	/// <summary>
	/// Reads fields in exactly the order save writes them: left array (count or -1), right array,
	/// rope time, traveler phase and traveler start position.
	/// </summary>
	public static void load(BinaryReader reader)
	{
		int numLeftPuzzleIndoorCurrent = reader.ReadInt32();
		// -1 marks an array that was null at save time; its values are then left as init set them.
		if (numLeftPuzzleIndoorCurrent != (-1))
		{
			for (int i = 0; i < numLeftPuzzleIndoorCurrent; i++)
			{
				// Writes into the existing array without allocating, so the count must not exceed
				// the array's length or an IndexOutOfRangeException is thrown.
				leftPuzzleIndoorCurrent[i] = reader.ReadInt32();
			}
		}
		int numRightPuzzleIndoorCurrent = reader.ReadInt32();
		if (numRightPuzzleIndoorCurrent != (-1))
		{
			for (int i = 0; i < numRightPuzzleIndoorCurrent; i++)
			{
				rightPuzzleIndoorCurrent[i] = reader.ReadInt32();
			}
		}
		ropeCutTime = reader.ReadSingle();
		travelerPhase = reader.ReadInt32();
        // Overwrites the position captured by init, so traveler targets stay relative to the saved
        // start.
        travelerStartPosition = UnityUtils.readVector3(reader);
	}

	/// <summary>
	/// Counterpart of load. Each array is written as its length followed by its entries, or as -1
	/// when null, and then come rope time, phase and start position.
	/// </summary>
	public static void save(BinaryWriter writer)
	{
		if (leftPuzzleIndoorCurrent == null)
		{
			writer.Write(-1);
		}
		else
		{
			writer.Write(leftPuzzleIndoorCurrent.Length);
			for (int i = 0; i < leftPuzzleIndoorCurrent.Length; i++)
			{
				writer.Write(leftPuzzleIndoorCurrent[i]);
			}
		}
		if (rightPuzzleIndoorCurrent == null)
		{
			writer.Write(-1);
		}
		else
		{
			writer.Write(rightPuzzleIndoorCurrent.Length);
			for (int i = 0; i < rightPuzzleIndoorCurrent.Length; i++)
			{
				writer.Write(rightPuzzleIndoorCurrent[i]);
			}
		}
		writer.Write(ropeCutTime);
		writer.Write(travelerPhase);
        UnityUtils.writeVector3(writer, travelerStartPosition);
	}

	public static void init()
	{
		initLevel();
	    initQuests(quests, quests);
        cam_road01.cameraType = CameraType.LookX100;
        cam_road02.cameraType = CameraType.LookX50;
        cam_road03.cameraType = CameraType.LookX50;
        cam_templeD.cameraType = CameraType.LookX100;
        cam_templeBinside.cameraType = CameraType.LookX100;
		// camMain is the base of the camera stack; zoom taps in processEvent push further cameras
		// on top of it.
		CameraControls.pushCamera(camMain);
		// One ItemTransformOffset per Items entry in enum order, followed by the pickup elements
		// in the same order.
		initItems(typeof(Items), new ItemTransformOffset[] {
			new ItemTransformOffset(0, 0, 0, 270, 265, -83, 7.5f), 
			new ItemTransformOffset(-0.28f, -0.36f, 0, -40, 70, 110, 6.5f), 
			new ItemTransformOffset(0, 0, 0, 15, -40, -52, 7.5f)}, 
		    templeBshieldPickUp, sword, portalKeyPickUp);
		// Placed copies stay hidden and pickups stay unusable until the matching puzzle step in
		// processEvent reveals or enables them.
		templeBshieldPlaced.visible = false;
		portalKeyPlaced.visible = false;
		templeBshieldPickUp.usable = false;
		sword.usable = false;
		portalKeyPickUp.usable = false;
		// Particles spawned from the PortalParticlesF4 resource are parented to portalEnergy at
		// its origin, turned 90 degrees about X, and kept inactive until the portal key is placed.
		portalParticles = (GameObject)Object.Instantiate(Resources.Load("PortalParticlesF4"));
		portalParticles.transform.parent = portalEnergy.gameObject.transform;
		portalParticles.transform.localPosition = Vector3.zero;
		portalParticles.transform.localEulerAngles = 90 * Vector3.right;
        portalParticles.SetActive(false);
		portalEnergy.visible = false;
		// These stay locked until puzzles open them. The portal opens when the key is placed,
		// zoomRoad01 when the first door opens, zoomTempleBinside and zoomTempleCinside when their
		// doors open, and zoomTempleDfloor when the rope is cut.
		portal.usable = false;
		zoomRoad01.usable = false;
		zoomTempleBinside.usable = false;
		zoomTempleCinside.usable = false;
		zoomTempleDfloor.usable = false;
		portal.soundLoop = new Sound(AudioLib.portalAmbience, true);
		portalEnergy.soundActivate = new Sound(AudioLib.portalOpen);
		RockMover.soundSlide = new Sound(AudioLib.shakeBranch, false, 50, 1000f, 1);
		templeBLock.soundSlide = new Sound(AudioLib.stoneCaseSlide, true);
		Wheel1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, true);
		Wheel2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, true);
		firstDoorSpearR.soundSlide = new Sound(AudioLib.stoneSlideInOut, true);
		firstDoorSpearL.soundSlide = new Sound(AudioLib.stoneSlideInOut, true);
		templeBshieldPlaced.soundSlide = new Sound(AudioLib.gear, true);
		templeBshieldPlaced.soundSlide = new Sound(AudioLib.gear, true);
		templeBSpearL.soundSlide = new Sound(AudioLib.stoneSlideInOut, true);
		templeBSpearR.soundSlide = new Sound(AudioLib.stoneSlideInOut, true);
		templeCshield.soundSlide = new Sound(AudioLib.gear, true);
		templeCSpearL.soundSlide = new Sound(AudioLib.stoneSlideInOut, true);
		templeCSpearR.soundSlide = new Sound(AudioLib.stoneSlideInOut, true);
		firstDoor.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70, 0.6f);
		templeBdoor.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70, 0.6f);
		templeCdoor.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70, 0.6f);
		templeBswordStand.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70, 0.6f);
		handle00.soundSlide = new Sound(AudioLib.lever, true, 50, 70, 0.3f);
		handle01.soundSlide = new Sound(AudioLib.lever, true, 50, 70, 0.3f);
		// Every shield puzzle piece gets the same looping stone slide sound.
		for (int i = 0; i < shieldPuzzleList.Length; i++)
		{
			shieldPuzzleList[i].soundSlide = new Sound(AudioLib.stoneSlideInOut, true);
		}
		templeCpuzzlePillar.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 70, 0.6f);
		portalRock.soundActivate = new Sound(AudioLib.cloth);
		portalRock.soundCustom = new Sound(AudioLib.iceExplosion, false, 50, 1000f, 0.5f);
		templeBdoorLock1.soundSlide = new Sound(AudioLib.stoneSlide, true);
		rockNote3Door1.soundActivate = new Sound(AudioLib.icePick_F3);
		// Each CameraPairSound ties a footstep sound to the move between two cameras; the entry
		// with null covers arriving at camMain.
		initMovementSounds(
		    new CameraPairSound(null, camMain, 
		        new Sound(AudioLib.footstepsLeaves, true)), 
		    new CameraPairSound(camMain, cam_firstGate, 
		        new Sound(AudioLib.footstepsLeaves, true)), 
		    new CameraPairSound(cam_firstGate, cam_road01, 
		        new Sound(AudioLib.footstepsLeaves, true)), 
		    new CameraPairSound(cam_road01, cam_templeB, 
		        new Sound(AudioLib.footstepsStone, true)), 
		    new CameraPairSound(cam_road01, cam_road02, 
		        new Sound(AudioLib.footstepsLeaves, true)), 
		    new CameraPairSound(cam_road02, cam_templeC, 
		        new Sound(AudioLib.footstepsStone, true)), 
		    new CameraPairSound(cam_templeC, cam_templeCinside, 
		        new Sound(AudioLib.footstepsStone, true)), 
		    new CameraPairSound(cam_templeCinside, cam_templeCpuzzle, 
		        new Sound(AudioLib.footstepsLeaves, true)), 
		    new CameraPairSound(cam_templeB, cam_templeBinside, 
		        new Sound(AudioLib.footstepsStone, true)), 
		    new CameraPairSound(cam_templeBinside, cam_templeBleft, 
		        new Sound(AudioLib.footstepsStone, true)), 
		    new CameraPairSound(cam_templeBinside, cam_templeBright, 
		        new Sound(AudioLib.footstepsStone, true)), 
		    new CameraPairSound(cam_road02, cam_road03, 
		        new Sound(AudioLib.footstepsLeaves, true)), 
		    new CameraPairSound(cam_road03, cam_templeD, 
		        new Sound(AudioLib.footstepsStone, true)), 
		    new CameraPairSound(cam_templeD, cam_templeDmid, 
		        new Sound(AudioLib.footstepsStone, true)), 
		    new CameraPairSound(cam_road03, cam_Portal, 
		        new Sound(AudioLib.footstepsLeaves, true)), 
		    new CameraPairSound(cam_templeD, cam_templeDfloorMid, 
		        new Sound(AudioLib.footstepsStone, true)), 
		    new CameraPairSound(cam_Portal, camThroughPortal, 
		        new Sound(AudioLib.footstepsStone, true)));
		ropeCutTime = 0;
		travelerPhase = 0;
		hotspots1 = LevelBase.regularHotspots(1);
		hotspots4 = LevelBase.regularHotspots(4);
		hotspots8 = LevelBase.regularHotspots(8);
		leftPuzzleIndoorCurrent = new int[]{0, 3, 2, 1, 3, 1};
		rightPuzzleIndoorCurrent = new int[]{3, 2};
		// -1 is the "no pending cut" value tested in Update; it replaces the 0 set a few lines
		// earlier.
		ropeCutTime = -1;
		travelerPhase = 0;
		// Shields and puzzle pieces turn about Y, and the wheels about Z.
		CameraControls.setElementAxis(templeCshield, new Vector3(0, 1, 0));
		for (int i = 0; i < shieldPuzzleList.Length; i++)
		{
			CameraControls.setElementAxis(shieldPuzzleList[i], new Vector3(0, 1, 0));
			// A step becomes state by dividing by 4, so step 3 gives 0.75. The loop indexes
			// leftPuzzleIndoorCurrent, so shieldPuzzleList must hold no more than its six entries.
			LevelBase.stateSet(shieldPuzzleList[i], leftPuzzleIndoorCurrent[i] / (float)4, true);
		}
		CameraControls.setElementAxis(templeBshieldPlaced, new Vector3(0, 1, 0));
		CameraControls.setElementAxis(Wheel1, new Vector3(0, 0, 1));
		CameraControls.setElementAxis(Wheel2, new Vector3(0, 0, 1));
		// Handle state is 0.25 per step, so steps 3 and 2 start the handles at 0.75 and 0.5; the
		// solution needs both at 0.25.
		LevelBase.stateSet(handle00, 0.25f * rightPuzzleIndoorCurrent[0]);
		LevelBase.stateSet(handle01, 0.25f * rightPuzzleIndoorCurrent[1]);
		// The wheels stay locked until the handle puzzle opens templeBLock.
		Wheel1.usable = false;
		Wheel2.usable = false;
	    travelerStartPosition = Traveler.gameObject.transform.position;
		// note2 is enabled by moving RockMover, and note3 by placing the sword on note3Target.
		note2.usable = false;
		note3.usable = false;
		swordPlacedNote3.visible = false;
	}
	
	/// <summary>
	/// Up handles taps and item use, Update runs snapping and solution checks, and Down or DragEnd
	/// apply drag movement.
	/// </summary>
	public static void processEvent(InteractionEventType type)
	{
		// The checks are separate ifs, not else-if, so one release can trigger every block whose
		// element is focused or hit.
		if (type == InteractionEventType.Up)
		{
			if (firstGate.focused)
			{
				CameraControls.pushCamera(cam_firstGate, null, 2);
			}

			if (zoomRoad01.focused)
			{
				CameraControls.pushCamera(cam_road01, null, 4);
			}

			if (zoomRoad02.focused)
			{
				CameraControls.pushCamera(cam_road02, null, 4);
			}

			if (zoomRoad03.focused)
			{
				CameraControls.pushCamera(cam_road03, null, 4);
			}

			if (zoomPortal.focused)
			{
				CameraControls.pushCamera(cam_Portal, null, 4);
			}

			if (zoomTempleB.focused)
			{
				// The via elements are passed with the target camera, so the move runs through
				// them.
				CameraControls.pushCamera(cam_templeB, new Element[]{cam_templeBvia01, cam_templeBvia02}, 2);
			}

			if (zoomTempleC.focused)
			{
				CameraControls.pushCamera(cam_templeC, new Element[]{cam_templeCvia01}, 2);
			}

			if (zoomTempleD.focused)
			{
				CameraControls.pushCamera(cam_templeD, new Element[]{cam_templeDvia01, cam_templeDvia02}, 2);
			}
			if (zoomTempleDfloor.focused)
			{
				CameraControls.pushCamera(cam_templeDfloorMid, null, 2);
			}
			if (zoomTempleDright.focused)
			{
				// The right and left zooms both end at cam_templeDmid but pass different via
				// elements.
				CameraControls.pushCamera(cam_templeDmid, new Element[]{cam_templeDviaR00, cam_templeDviaR01, cam_templeDviaR02}, 1.7f);
			}
			if (zoomTempleDleft.focused)
			{
				CameraControls.pushCamera(cam_templeDmid, new Element[]{cam_templeDviaL00, cam_templeDviaL01, cam_templeDviaL02}, 1.7f);
			}

			if (zoomTempleCinside.focused)
			{
				CameraControls.pushCamera(cam_templeCinside, null, 2);
			}

			if (zoomTempleCpuzzle.focused)
			{
				CameraControls.pushCamera(cam_templeCpuzzle, null, 2);
			}

			if (zoomTempleBinside.focused)
			{
				CameraControls.pushCamera(cam_templeBinside, null, 2);
			}

			if (zoomTempleBleft.focused)
			{
				CameraControls.pushCamera(cam_templeBleft, null, 2);
			}

			if (zoomTempleBright.focused)
			{
				CameraControls.pushCamera(cam_templeBright, null, 2);
			}

			if (portalKeyPickUp.focused)
			{
				CameraControls.takeItem(Items.PortalKey);
			}
			
			// Taking the shield also completes its quest; the pickup was made usable only when the
			// pillar rose.
			if (templeBshieldPickUp.focused)
			{
				CameraControls.takeItem(Items.Shield);
				LevelBase.solveQuest("SolveLeftPuzzleIndoor-GetShield");
			}

			if (sword.focused)
			{
				CameraControls.takeItem(Items.Sword);
				LevelBase.solveQuest("SolveRightPuzzleIndoorRight-GetSword");
			}

			// stampNow is the last operand, so it runs only when the key is in use on a hit
			// target, and its result also gates the block.
			if (LevelBase.usingItem(((int)Items.PortalKey)) && portalKeyTarget.hit && LevelBase.stampNow(portalKeyPlaced, 2))
			{
				portal.usable = true;
				portalKeyTarget.usable = false;
				CameraControls.removeUsedItem();
				portalKeyPlaced.visible = true;
				portalEnergy.visible = true;
				// Unity's object truth test skips activation if the particle object is missing or
				// destroyed.
				if (portalParticles)
				{
					portalParticles.SetActive(true);
				}
				LevelBase.solveQuest("GetPortalKey-PlacePortalKey");
			}
			
			// Placing the shield shows the rotatable copy and starts the door lock and spear lock
			// animations. From then on templeBshieldPlaced decides which temple B spear can move.
			if (LevelBase.usingItem(((int)Items.Shield)) && templeBshieldBase.hit && LevelBase.stampNow(templeBshieldBase, 2))
			{
				CameraControls.removeUsedItem();
				templeBshieldPlaced.visible = true;
				LevelBase.stampNow(templeBdoorLock1, 1);
				LevelBase.stampNow(templeBdoorLock2, 1);
				LevelBase.stampNow(SpearLockMover, 1);
            }

            // Cutting the rope only starts the sequence. The key becomes usable in Update once
            // ropeCutTime is more than one second old.
            if (LevelBase.usingItem(((int)Items.Sword)) && RopeCut_Target.hit && LevelBase.stampNow(portalRock, 1, 0.5f))
            {
                LevelBase.solveQuest("CutTheRope");
                ropeCutTime = LevelTime.time;
                CameraControls.showActionCamera(cam_RockCinema, 1.5f, 0, 0.5f);
                LevelBase.stampNow(portalRockCrack, 1, 0.5f);
                LevelBase.stampNow(portalKeyPickUp, 1, 0.5f);
                LevelBase.stampNow(portalRock_hook, 1, 0.5f);
                LevelBase.stampNow(portalRock_shard1, 1, 0.5f);
                LevelBase.stampNow(portalRock_shard2, 1, 0.5f);
                LevelBase.stampNow(portalRock_shard3, 1, 0.5f);
                LevelBase.stampNow(portalRock_shard4, 1, 0.5f);
                LevelBase.stampNow(portalRock_shard5, 1, 0.5f);
                LevelBase.stampNow(portalRock_shard6, 1, 0.5f);
                LevelBase.stampNow(portalRock_shard7, 1, 0.5f);
                zoomTempleDfloor.usable = true;
            }

            // The wasStamped guard makes moving the rock a one-time action.
            if (RockMover.focused && !LevelBase.wasStamped(RockMover))
            {
                LevelBase.stampNow(RockMover, 2);
                note2.usable = true;
			}

            // The sword is consumed here, but Update hands it back once swordPlacedNote3.stamp is
            // more than one second old.
            if (LevelBase.usingItem(((int)Items.Sword)) && note3Target.focused && !LevelBase.wasStamped(rockNote3Door1))
            {
                CameraControls.removeUsedItem();
                LevelBase.stampNow(rockNote3Door1, 2);
                LevelBase.stampNow(rockNote3Door2, 2);
                note3.usable = true;
                swordPlacedNote3.visible = true;
                swordPlacedNote3.stamp = LevelTime.time;
                note3Target.usable = false;
            }
				
		}
		else if (type == InteractionEventType.Update)
		{
		    // Focusing the portal finishes the level through camThroughPortal and mutes the portal
		    // ambience loop.
		    if (portal.focused)
		    {
                CameraControls.finishLevel(camThroughPortal);
                portal.soundLoop.source.mute = true;
            }

			// The flags stay false while a spear's target is focused, so the door cannot open
			// while the player is still dragging.
			bool firstPuzzleLeft = false;
			bool firstPuzzleRight = false;
			if (!firstDoorSpearLTarget.focused)
			{
				// A released spear moves toward the hotspot pickHotspot selects. It counts as
				// placed only when that hotspot's position is close to 1.
				Hotspot desiredLeft = LevelBase.pickHotspot(firstDoorSpearL, hotspots1);
				LevelBase.moveTowardsHotspot(firstDoorSpearL, desiredLeft, Time.deltaTime);
				firstPuzzleLeft = LevelBase.closeEnough(desiredLeft.position, 1);
			}
			if (!firstDoorSpearRTarget.focused)
			{
				Hotspot desiredRight = LevelBase.pickHotspot(firstDoorSpearR, hotspots1);
				LevelBase.moveTowardsHotspot(firstDoorSpearR, desiredRight, Time.deltaTime);
				firstPuzzleRight = LevelBase.closeEnough(desiredRight.position, 1);
			}
			// wasStamped keeps the door, quest and zoom unlock to a single run.
			if (firstPuzzleLeft && firstPuzzleRight && !LevelBase.wasStamped(firstDoor))
			{
				LevelBase.stampNow(firstDoor);
				LevelBase.solveQuest("SolveFirstPuzzle");
				zoomRoad01.usable = true;
			}

			// The temple C shield settles on one of eight orientations at a fifth of the level
			// time step. Its committed step decides which spears respond in the drag branch.
			if (!templeCshield.focused)
			{
				LevelBase.moveTowardsHotspot(templeCshield, LevelBase.pickHotspot(templeCshield, hotspots8), LevelTime.deltaTime * 0.2f);
			}
			
			bool templeCpuzzleLeft = false;
			bool templeCpuzzleRight = false;
			if (!templeCSpearLTarget.focused)
			{
				Hotspot desiredLeft = LevelBase.pickHotspot(templeCSpearL, hotspots1);
				LevelBase.moveTowardsHotspot(templeCSpearL, desiredLeft, Time.deltaTime);
				templeCpuzzleLeft = LevelBase.closeEnough(desiredLeft.position, 1);
			}
			if (!templeCSpearRTarget.focused)
			{
				Hotspot desiredRight = LevelBase.pickHotspot(templeCSpearR, hotspots1);
				LevelBase.moveTowardsHotspot(templeCSpearR, desiredRight, Time.deltaTime);
				templeCpuzzleRight = LevelBase.closeEnough(desiredRight.position, 1);
			}
			// Same two-spear rule as the first door, here opening temple C.
			if (templeCpuzzleLeft && templeCpuzzleRight && !LevelBase.wasStamped(templeCdoor))
			{
				LevelBase.stampNow(templeCdoor);
				LevelBase.solveQuest("SolveLeftPuzzleDoor");
				zoomTempleCinside.usable = true;
			}

			// Released puzzle pieces settle on quarter steps.
			for (int i = 0; i < shieldPuzzleList.Length; i++)
			{
				if (!shieldPuzzleList[i].focused)
				{
					LevelBase.moveTowardsHotspot(shieldPuzzleList[i], LevelBase.pickHotspot(shieldPuzzleList[i], hotspots4), Time.deltaTime);
				}
			}

            // Checked every frame until the pillar is stamped. For example, current 0.75 gives 4 *
            // 0.75 = 3, which is not close to 0, so the loop stops at that piece.
            if (!LevelBase.wasStamped(templeCpuzzlePillar))
			{
				bool ok = true;
				for (int i = 0; i < shieldPuzzleList.Length; i++)
				{
					if (!LevelBase.closeEnough(4 * shieldPuzzleList[i].current, leftPuzzleIndoorCorrect[i]))
					{
						ok = false;
						break;
					}
				}
				if (ok)
                {
                    CameraControls.showActionCamera(cam_templeCCinema, 1.2f, 0.5f, 0.5f);
					LevelBase.stampNow(templeCpuzzlePillar, 1, 1);
					templeBshieldPickUp.usable = true;
				}
			}

			if (!templeBshieldPlaced.focused)
			{
				LevelBase.moveTowardsHotspot(templeBshieldPlaced, LevelBase.pickHotspot(templeBshieldPlaced, hotspots8), LevelTime.deltaTime * 0.2f);
			}
			
			bool puzzleLeft = false;
			bool puzzleRight = false;
			// Same spear logic as the first door, here for the temple B door.
			if (!templeBSpearLTarget.focused)
			{
				Hotspot desiredLeft = LevelBase.pickHotspot(templeBSpearL, hotspots1);
				LevelBase.moveTowardsHotspot(templeBSpearL, desiredLeft, Time.deltaTime);
				puzzleLeft = LevelBase.closeEnough(desiredLeft.position, 1);
			}
			if (!templeBSpearRTarget.focused)
			{
				Hotspot desiredRight = LevelBase.pickHotspot(templeBSpearR, hotspots1);
				LevelBase.moveTowardsHotspot(templeBSpearR, desiredRight, Time.deltaTime);
				puzzleRight = LevelBase.closeEnough(desiredRight.position, 1);
			}
			if (puzzleLeft && puzzleRight && !LevelBase.wasStamped(templeBdoor))
			{
				LevelBase.stampNow(templeBdoor);
				LevelBase.solveQuest("PlaceShield-SolveRightPuzzleDoor");
				zoomTempleBinside.usable = true;
			}

			// The handles snap only when neither is held, so the pair never settles while one is
			// being dragged.
			if (!handle00.focused && !handle01.focused)
			{
				Hotspot handle00Desired = LevelBase.pickHotspot(handle00, hotspots4);
				Hotspot handle01Desired = LevelBase.pickHotspot(handle01, hotspots4);
				LevelBase.moveTowardsHotspot(handle00, handle00Desired, Time.deltaTime);
				LevelBase.moveTowardsHotspot(handle01, handle01Desired, Time.deltaTime);
				// Both handles must be near step 1 (state 0.25); the lock then frees both wheels.
				if (!LevelBase.wasStamped(templeBLock) && 
				    LevelBase.closeEnough(4 * handle00.current, rightPuzzleIndoorCorrect[0]) && 
				    LevelBase.closeEnough(4 * handle01.current, rightPuzzleIndoorCorrect[1]))
				{
                    CameraControls.showActionCamera(cam_templeBrightCinema, 1, 0, 0.5f);
                    LevelBase.stampNow(templeBLock, 1, 0.5f);
					Wheel1.usable = true;
					Wheel2.usable = true;
					LevelBase.solveQuest("SolveRightPuzzleIndoorLeft");
				}
			}

			// Phase 10 means the traveler has arrived at travelerStartPosition plus (0, -12.1, 0);
			// the stand rises only once.
			if (!LevelBase.wasStamped(templeBswordStand) && travelerPhase == 10)
			{
                CameraControls.showActionCamera(cam_templeBswordCinema, 1.2f, 0.5f, 0.5f);
				LevelBase.stampNow(templeBswordStand, 1, 1);
				sword.usable = true;
			}

			// Example: a cut at time 20.0 is released by the first Update with time above 21.0,
			// which plays the crash sound, clears the timer and frees the key.
			if (ropeCutTime != (-1))
			{
				if ((LevelTime.time - ropeCutTime) > 1)
				{
					ropeCutTime = -1;
					AudioPlayer.play(portalRock.soundCustom);
					portalKeyPickUp.usable = true;
				}
			}

			// -1 means no sword is shown at note3. After one second the sword item is moved to the
			// shown sword's transform and taken back into the inventory.
			if (swordPlacedNote3.stamp != (-1) && LevelTime.time > swordPlacedNote3.stamp + 1)
			{
				swordPlacedNote3.stamp = -1;
				swordPlacedNote3.visible = false;
				sword.gameObject.transform.position = swordPlacedNote3.gameObject.transform.position;
				sword.gameObject.transform.rotation = swordPlacedNote3.gameObject.transform.rotation;
				CameraControls.takeItem(Items.Sword);
			}
		}
		else if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd)
		{
			// On DragEnd, stateOffset is told to act quietly; on Down it is not.
			bool quietly = (type == InteractionEventType.DragEnd);
			if (firstDoorSpearLTarget.focused)
			{
                // Spears move along diagonals. For a drag difference (dx, dy), the left spear
                // changes by 0.7 * (dy - dx) and the right by 0.7 * (dy + dx), so a pure sideways
                // drag of dx = 1 moves them by -0.7 and +0.7.
                LevelBase.stateOffset(firstDoorSpearL, CameraControls.difference.y * 0.7f - CameraControls.difference.x * 0.7f, quietly);
			}

			if (firstDoorSpearRTarget.focused)
			{
                LevelBase.stateOffset(firstDoorSpearR, CameraControls.difference.y * 0.7f + CameraControls.difference.x * 0.7f, quietly);
			}

			if (templeCshield.focused)
			{
				LevelBase.dragRotate(type, templeCshield, true, 1, 20);
			}

            // The flags use commited rather than current, so spears follow the shield's settled
            // step. For example, commited 0.75 gives 8 * 0.75 = 6, which enables only the left
            // spear.
            bool templeCpuzzleLeftWorking = LevelBase.closeEnough(8 * templeCshield.commited, leftPuzzleBothCorrect) || 
				LevelBase.closeEnough(8 * templeCshield.commited, leftPuzzleLeftCorrect);
            bool templeCpuzzleRightWorking = LevelBase.closeEnough(8 * templeCshield.commited, leftPuzzleBothCorrect) || 
				LevelBase.closeEnough(8 * templeCshield.commited, leftPuzzleRightCorrect);
			if (templeCSpearLTarget.focused && templeCpuzzleLeftWorking)
			{
                LevelBase.stateOffset(templeCSpearL, CameraControls.difference.y * 0.7f - CameraControls.difference.x * 0.7f, quietly);
			}

			if (templeCSpearRTarget.focused && templeCpuzzleRightWorking)
			{
                LevelBase.stateOffset(templeCSpearR, CameraControls.difference.y * 0.7f + CameraControls.difference.x * 0.7f, quietly);
			}

			for (int i = 0; i < shieldPuzzleList.Length; i++)
			{
				if (shieldPuzzleList[i].focused)
				{
					LevelBase.dragRotate(type, shieldPuzzleList[i], true, 1, 20);
				}
			}

			if (templeBshieldPlaced.focused)
			{
				LevelBase.dragRotate(type, templeBshieldPlaced, true, 1, 20);
			}

            // Same gating as temple C, using steps 3 or 7 for the left spear and 1 or 5 for the
            // right.
            bool puzzleLeftWorking = LevelBase.closeEnough(8 * templeBshieldPlaced.commited, rightPuzzleLeftCorrect) || 
                LevelBase.closeEnough(8 * templeBshieldPlaced.commited, rightPuzzleLeftCorrectAlt);
            bool puzzleRightWorking = LevelBase.closeEnough(8 * templeBshieldPlaced.commited, rightPuzzleRightCorrect) || 
                LevelBase.closeEnough(8 * templeBshieldPlaced.commited, rightPuzzleRightCorrectAlt);
			if (templeBSpearLTarget.focused && puzzleLeftWorking)
			{
				// The signs are inverted relative to the other doors: the left spear changes by
				// 0.7 * (dx - dy) and the right by -0.7 * (dx + dy).
				LevelBase.stateOffset(templeBSpearL, - CameraControls.difference.y * 0.7f + CameraControls.difference.x * 0.7f, quietly);
			}
			if (templeBSpearRTarget.focused && puzzleRightWorking)
			{
				LevelBase.stateOffset(templeBSpearR, - CameraControls.difference.y * 0.7f - CameraControls.difference.x * 0.7f, quietly);
			}

			// The handles are coupled: the partner receives the change the dragged handle actually
			// made, measured by comparing current before and after, not the raw drag amount.
			if (handle00.focused)
			{
				float old = handle00.current;
				LevelBase.stateOffset(handle00 , - CameraControls.differenceFrame.y * 0.4f);
				LevelBase.stateOffset(handle01 , handle00.current - old);
			}

			if (handle01.focused)
			{
				float old = handle01.current;
				LevelBase.stateOffset(handle01 , - CameraControls.differenceFrame.y * 0.4f);
				LevelBase.stateOffset(handle00 , handle01.current - old);
			}

            // If no wheel matches the current phase, the target stays at the traveler's present
            // position and the phase is kept, so nothing moves.
            Vector3 newTravelerPosition = Traveler.gameObject.transform.position;
            int newTravelerPhase = travelerPhase;
            float travelSpeed = 0;
            
			// Wheel1 is dragged sideways. It moves the traveler only in phases 2 to 4 (between
			// entries 0 and 1) and 6 to 8 (between entries 2 and 3); the odd phase is set at once
			// and the even target phase on arrival.
			if (Wheel1.focused)
			{
				LevelBase.stateOffset(Wheel1 , - CameraControls.differenceFrame.x * 0.4f);
                travelSpeed = Mathf.Abs(CameraControls.differenceFrame.x);
                if (CameraControls.differenceFrame.x < 0)
                {
                    // Example: at phase 2, a leftward drag targets entry 1, sets phase 3 and aims
                    // for 4. The next check then fails because phase is now 3, so only one block
                    // fires.
                    if (travelerPhase == 2 || travelerPhase == 3 || travelerPhase == 4)
                    {
                        newTravelerPosition = travelerStartPosition + travelerOffsets[1];
                        travelerPhase = 3;
                        newTravelerPhase = 4;
                    }
                    if (travelerPhase == 6 || travelerPhase == 7 || travelerPhase == 8)
                    {
                        newTravelerPosition = travelerStartPosition + travelerOffsets[2];
                        travelerPhase = 7;
                        newTravelerPhase = 6;
                    }
                }
                else if (CameraControls.differenceFrame.x > 0)
                {
                    if (travelerPhase == 2 || travelerPhase == 3 || travelerPhase == 4)
                    {
                        newTravelerPosition = travelerStartPosition + travelerOffsets[0];
                        travelerPhase = 3;
                        newTravelerPhase = 2;
                    }
                    if (travelerPhase == 6 || travelerPhase == 7 || travelerPhase == 8)
                    {
                        newTravelerPosition = travelerStartPosition + travelerOffsets[3];
                        travelerPhase = 7;
                        newTravelerPhase = 8;
                    }
                }
			}
			
			// Wheel2 is dragged vertically and covers phases 0 to 2 (start to entry 0), 4 to 6
			// (entry 1 to 2) and 8 to 10 (entry 3 to 4). Each matching block sets an odd phase
			// outside the later ranges, so only one block fires per direction.
			if (Wheel2.focused)
			{
				LevelBase.stateOffset(Wheel2 , - CameraControls.differenceFrame.y * 0.4f);
                travelSpeed = Mathf.Abs(CameraControls.differenceFrame.y);
                if (CameraControls.differenceFrame.y > 0)
                {
                    if (travelerPhase == 0 || travelerPhase == 1 || travelerPhase == 2)
                    {
                        newTravelerPosition = travelerStartPosition + travelerOffsets[0];
                        travelerPhase = 1;
                        newTravelerPhase = 2;
                    }
                    if (travelerPhase == 4 || travelerPhase == 5 || travelerPhase == 6)
                    {
                        newTravelerPosition = travelerStartPosition + travelerOffsets[2];
                        travelerPhase = 5;
                        newTravelerPhase = 6;
                    }
                    if (travelerPhase == 8 || travelerPhase == 9 || travelerPhase == 10)
                    {
                        newTravelerPosition = travelerStartPosition + travelerOffsets[4];
                        travelerPhase = 9;
                        newTravelerPhase = 10;
                    }

                }
                else if (CameraControls.differenceFrame.y < 0)
                {
                    if (travelerPhase == 0 || travelerPhase == 1 || travelerPhase == 2)
                    {
                        newTravelerPosition = travelerStartPosition;
                        travelerPhase = 1;
                        newTravelerPhase = 0;
                    }
                    if (travelerPhase == 4 || travelerPhase == 5 || travelerPhase == 6)
                    {
                        newTravelerPosition = travelerStartPosition + travelerOffsets[1];
                        travelerPhase = 5;
                        newTravelerPhase = 4;
                    }
                    if (travelerPhase == 8 || travelerPhase == 9 || travelerPhase == 10)
                    {
                        newTravelerPosition = travelerStartPosition + travelerOffsets[3];
                        travelerPhase = 9;
                        newTravelerPhase = 8;
                    }
                }
			}

            // Travel speed follows the drag: the step is travelSpeed * 200 * deltaTime, so a 0.01
            // per-frame drag at deltaTime 0.02 moves 0.04 units. Once within 0.2 of the target,
            // the even phase is committed.
            if (Wheel1.focused || Wheel2.focused)
            {
                Traveler.gameObject.transform.position = Vector3.MoveTowards(Traveler.gameObject.transform.position, newTravelerPosition, travelSpeed * 200 * Time.deltaTime);
                if (Vector3.Distance(Traveler.gameObject.transform.position, newTravelerPosition) < 0.2f)
                {
                    travelerPhase = newTravelerPhase;
                }
            }
		}
	}

}
