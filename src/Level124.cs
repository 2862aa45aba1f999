/*
 * Runs a cave level made of four tile-path puzzles, three disc-and-rod puzzles, key and rod
 * sockets, a hint lever, a lift and a portal. init builds the scene and resets every puzzle field.
 * processEvent is then called with Up for clicks, Update every frame, and Down/DragEnd for drags.
 * Clicks only change the shared static state: path progress, the selected disc, rod contents and
 * the reset phase. Update turns that state into motion, opens doors when a state matches its
 * target and enables the reward pickups. save and load write and read the same static state in one
 * fixed order, and load fills arrays that init allocates, so init must run first.
 */
using System;
using System.Linq;
using System.IO;
using UnityEngine;
using Assets.Scripts.Serialization;
// Level124
// Secret Cave
public class Level124 : LevelBase124 {
	
	/// <summary>
	/// Each inner array is one ordered path of indices into A1rotateList, and the puzzle is solved
	/// when every path has been walked to its end. Puzzles 1 and 2 hold a single path, so clicking
	/// tile 1, then 4, then 7, then 8 solves puzzle 1.
	/// </summary>
	private static readonly int[][] pathPuzzleCorrect1 = new int[][] { new int[] {1, 4, 7, 8} };
	private static readonly int[][] pathPuzzleCorrect2 = new int[][] { new int[] {1, 9, 11, 7, 4, 8, 12, 14} };
	/// <summary>
	/// Two paths share the prefix 1, 3, 7, 5, 9, so one click on a shared tile advances both. After
	/// that they split (8 against 11), and each must still be finished.
	/// </summary>
	private static readonly int[][] pathPuzzleCorrect3 = new int[][] { 
			new int[] {1, 3, 7, 5, 9, 8, 16, 17},
			new int[] {1, 3, 7, 5, 9, 11, 10, 2, 14, 15},
			};
	/// <summary>
	/// Seven paths over A4rotateList begin at tile 1 or tile 22 and several share prefixes. The
	/// first click on tile 1 advances four of them at once, and the door opens only when all seven
	/// are complete.
	/// </summary>
	private static readonly int[][] pathPuzzleCorrect4 = new int[][] { 
			new int[] {1, 2, 3, 11, 7},
			new int[] {1, 2, 3, 11, 10},
			new int[] {1, 5, 13, 9, 6},
			new int[] {1, 5, 13, 17, 12},
			new int[] {22, 20, 21, 15, 19},
			new int[] {22, 20, 16, 18, 14, 4},
			new int[] {22, 20, 16, 8},
			};
	private static Hotspot[] hotspots1;
	private static Hotspot[] hotspots2;
	/// <summary>
	/// Progress per path: entry i counts the tiles of path i clicked correctly, so
	/// pathPuzzleCorrect1[i][pathPuzzleCurrent1[i]] is the next expected tile. A value equal to the
	/// path length means that path is done.
	/// </summary>
	private static int[] pathPuzzleCurrent1;
	private static int[] pathPuzzleCurrent2;
	private static int[] pathPuzzleCurrent3;
	private static int[] pathPuzzleCurrent4;
	/// <summary>
	/// Reset phase of each path puzzle: 0 accepts clicks, -1 waits for the reset time after a wrong
	/// click, and -2 waits for the tiles to settle at 0 or 1 before clicks count again.
	/// </summary>
	private static int pathPuzzleReset1;
	private static int pathPuzzleReset2;
	private static int pathPuzzleReset3;
	private static int pathPuzzleReset4;
	/// <summary>
	/// Set to LevelTime one second after a wrong click; until that time the tiles keep their last
	/// targets.
	/// </summary>
	private static float pathPuzzleResetTime1;
	private static float pathPuzzleResetTime2;
	private static float pathPuzzleResetTime3;
	private static float pathPuzzleResetTime4;
	/// <summary>
	/// Disc selected in any of the three disc puzzles, shared by all of them; null means nothing is
	/// selected. It stays set through the move animation and is cleared when the move ends, on
	/// deselect, or when the camera changes.
	/// </summary>
	private static Element discToSwap;
	private static Vector3 discToSwapStartPos;
	private static Vector3 discToSwapDestPos;
	/// <summary>
	/// Rod and slot the selected disc came from; a move writes -1 into that grid cell.
	/// </summary>
	private static int discToSwapPosI;
	private static int discToSwapPosJ;
	/// <summary>
	/// True while a move animation runs. While it is set, rod clicks are ignored and Update drives
	/// the disc along its path.
	/// </summary>
	private static bool discSwap;
	private static float discSwapTime;
	/// <summary>
	/// Camera that was current at selection time; if the current camera differs while no move runs,
	/// Update drops the selection.
	/// </summary>
	private static Element discSwapCamera;
	/// <summary>
	/// Rod contents of each disc puzzle: row i is rod i and column j is slot j, filled from 0
	/// upward. Each cell holds an index into that puzzle's disc list, or -1 for empty, and the top
	/// disc is the highest non-empty slot.
	/// </summary>
	private static int[][] hanoiPuzzleCurrent1;
	private static int[][] hanoiPuzzleCurrent2;
	private static int[][] hanoiPuzzleCurrent3;
	/// <summary>
	/// Slot elements laid out like the matching grid; their world positions are where a disc in
	/// grid cell [i][j] is drawn.
	/// </summary>
	private static Element[][] hanoiSlots1;
	private static Element[][] hanoiSlots2;
	private static Element[][] hanoiSlots3;
	/// <summary>
	/// Target column: a rod whose slots hold exactly these disc indices in this order solves the
	/// puzzle. Any rod may match, including the rod the discs start on.
	/// </summary>
	private static readonly int[] hanoiPuzzleCorrect1 = new int[] { 1, 0 };
	private static readonly int[] hanoiPuzzleCorrect2 = new int[] { 0, 1, 2 };
	private static readonly int[] hanoiPuzzleCorrect3 = new int[] { 2, 1, 0, 3 };
	/// <summary>
	/// Pattern tested against rod 1 of the third disc puzzle. -1 is a wildcard, so slots 0 to 2
	/// must hold discs 0, 3 and 1, and slot 3 may hold anything.
	/// </summary>
	private static readonly int[] hanoiPuzzleCorrectNote = new int[] { 0, 3, 1, -1 };
	/// <summary>
	/// True while the hint tiles and hint doors are stamped open. It is set when the hint lever
	/// passes 0.9 and cleared four seconds after B3hint0's stamp.
	/// </summary>
	private static bool b3hintOn;
	/// <summary>
	/// LevelTime when camPlateau01 first became current; 0 means the countdown has not started, and
	/// the rock falls two seconds after it starts.
	/// </summary>
	private static float boulderFallTime;
	/// <summary>
	/// Number of consecutive moves in the third disc puzzle that carried disc 2 straight between
	/// rods 0 and 2; any other move resets it to 0.
	/// </summary>
	private static int noteCounter;
	private static string[] quests = new string[] {
		"SolvePathPuzzle1-GetKey1",
		"SolveHanoiPuzzle1-GetRod1",
		"ActivateStairs",
		"SolvePathPuzzle2-GetRod2",
		"SolveHanoiPuzzle2",
		"SolvePathPuzzle3-GetRod3",
		"ActivateHanoiHint-SolveHanoiPuzzle3-GetHandle",
		"PlaceHandle",
		"SolvePathPuzzle4-GetKey2",
		"UseElevator",
		"GetPortalKey-PlacePortalKey"
	};
	
	/// <summary>
	/// Restores what save wrote, reading fields in exactly the same order, so a change to one
	/// method needs the same change to the other. The path arrays are filled in place, so init must
	/// already have allocated them at the saved length. For the disc grids the stored length acts
	/// only as a present or absent flag, and the loops walk the in-memory jagged shape that init
	/// creates.
	/// </summary>
	public static void load(BinaryReader reader) {
		int pathPuzzleCurrent1_L = reader.ReadInt32();
		// -1 marks an array that was null when saved; then nothing follows it and the current
		// array keeps its values.
		if (pathPuzzleCurrent1_L != -1) for (int i = 0; i < pathPuzzleCurrent1_L; i++)  pathPuzzleCurrent1[i] = reader.ReadInt32();
		int pathPuzzleCurrent2_L = reader.ReadInt32();
		if (pathPuzzleCurrent2_L != -1) for (int i = 0; i < pathPuzzleCurrent2_L; i++)  pathPuzzleCurrent2[i] = reader.ReadInt32();
		int pathPuzzleCurrent3_L = reader.ReadInt32();
		if (pathPuzzleCurrent3_L != -1) for (int i = 0; i < pathPuzzleCurrent3_L; i++)  pathPuzzleCurrent3[i] = reader.ReadInt32();
		int pathPuzzleCurrent4_L = reader.ReadInt32();
		if (pathPuzzleCurrent4_L != -1) for (int i = 0; i < pathPuzzleCurrent4_L; i++)  pathPuzzleCurrent4[i] = reader.ReadInt32();
		pathPuzzleReset1 = reader.ReadInt32();
		pathPuzzleReset2 = reader.ReadInt32();
		pathPuzzleReset3 = reader.ReadInt32();
		pathPuzzleReset4 = reader.ReadInt32();
		pathPuzzleResetTime1 = reader.ReadSingle();
		pathPuzzleResetTime2 = reader.ReadSingle();
		pathPuzzleResetTime3 = reader.ReadSingle();
		pathPuzzleResetTime4 = reader.ReadSingle();
		discToSwap = CameraControls.readElement(reader);
		discToSwapStartPos = UnityUtils.readVector3(reader);
		discToSwapDestPos = UnityUtils.readVector3(reader);
		discToSwapPosI = reader.ReadInt32();
		discToSwapPosJ = reader.ReadInt32();
		discSwap = reader.ReadBoolean();
		discSwapTime = reader.ReadSingle();
		discSwapCamera = CameraControls.readElement(reader);
		int hanoiPuzzleCurrent1_L = reader.ReadInt32();
		// Reads rows times columns values in row order, for example 2 × 2 = 4 ints for the first
		// puzzle, matching the nested loop in save.
		if (hanoiPuzzleCurrent1_L != -1) for (int i = 0; i < hanoiPuzzleCurrent1.Length; i++) for (int j = 0; j < hanoiPuzzleCurrent1[i].Length; j++) hanoiPuzzleCurrent1[i][j] = reader.ReadInt32();
		int hanoiPuzzleCurrent2_L = reader.ReadInt32();
		if (hanoiPuzzleCurrent2_L != -1) for (int i = 0; i < hanoiPuzzleCurrent2.Length; i++) for (int j = 0; j < hanoiPuzzleCurrent2[i].Length; j++) hanoiPuzzleCurrent2[i][j] = reader.ReadInt32();
		int hanoiPuzzleCurrent3_L = reader.ReadInt32();
		if (hanoiPuzzleCurrent3_L != -1) for (int i = 0; i < hanoiPuzzleCurrent3.Length; i++) for (int j = 0; j < hanoiPuzzleCurrent3[i].Length; j++) hanoiPuzzleCurrent3[i][j] = reader.ReadInt32();
		int hanoiSlots1_L = reader.ReadInt32();
		if (hanoiSlots1_L != -1) for (int i = 0; i < hanoiSlots1.Length; i++) for (int j = 0; j < hanoiSlots1[i].Length; j++) hanoiSlots1[i][j] = CameraControls.readElement(reader);
		int hanoiSlots2_L = reader.ReadInt32();
		if (hanoiSlots2_L != -1) for (int i = 0; i < hanoiSlots2.Length; i++) for (int j = 0; j < hanoiSlots2[i].Length; j++) hanoiSlots2[i][j] = CameraControls.readElement(reader);
		int hanoiSlots3_L = reader.ReadInt32();
		if (hanoiSlots3_L != -1) for (int i = 0; i < hanoiSlots3.Length; i++) for (int j = 0; j < hanoiSlots3[i].Length; j++) hanoiSlots3[i][j] = CameraControls.readElement(reader);
		b3hintOn = reader.ReadBoolean();
		boulderFallTime = reader.ReadSingle();
		noteCounter = reader.ReadInt32();
		// Read last because save writes it last; it belongs to CameraControls, not to this class.
		CameraControls.cameraStackLockIndex = reader.ReadInt32();
	}

	/// <summary>
	/// Each array is written as its length followed by its elements, or as -1 alone when it is
	/// null. Jagged grids carry only the outer length and no per-row lengths, so load must already
	/// know the row sizes.
	/// </summary>
	public static void save(BinaryWriter writer) {
		if (pathPuzzleCurrent1 == null) writer.Write(-1);
		else {
			writer.Write(pathPuzzleCurrent1.Length);
			for (int i = 0; i < pathPuzzleCurrent1.Length; i++) writer.Write(pathPuzzleCurrent1[i]);
		}
		if (pathPuzzleCurrent2 == null) writer.Write(-1);
		else {
			writer.Write(pathPuzzleCurrent2.Length);
			for (int i = 0; i < pathPuzzleCurrent2.Length; i++) writer.Write(pathPuzzleCurrent2[i]);
		}
		if (pathPuzzleCurrent3 == null) writer.Write(-1);
		else {
			writer.Write(pathPuzzleCurrent3.Length);
			for (int i = 0; i < pathPuzzleCurrent3.Length; i++) writer.Write(pathPuzzleCurrent3[i]);
		}
		if (pathPuzzleCurrent4 == null) writer.Write(-1);
		else {
			writer.Write(pathPuzzleCurrent4.Length);
			for (int i = 0; i < pathPuzzleCurrent4.Length; i++) writer.Write(pathPuzzleCurrent4[i]);
		}
		writer.Write(pathPuzzleReset1);
		writer.Write(pathPuzzleReset2);
		writer.Write(pathPuzzleReset3);
		writer.Write(pathPuzzleReset4);
		writer.Write(pathPuzzleResetTime1);
		writer.Write(pathPuzzleResetTime2);
		writer.Write(pathPuzzleResetTime3);
		writer.Write(pathPuzzleResetTime4);
		CameraControls.writeElement(writer, discToSwap);
		UnityUtils.writeVector3(writer, discToSwapStartPos);
		UnityUtils.writeVector3(writer, discToSwapDestPos);
		writer.Write(discToSwapPosI);
		writer.Write(discToSwapPosJ);
		writer.Write(discSwap);
		writer.Write(discSwapTime);
		CameraControls.writeElement(writer, discSwapCamera);
		// For hanoiPuzzleCurrent2 this writes 3, then its 3 × 3 = 9 cells row by row.
		if (hanoiPuzzleCurrent1 == null) writer.Write(-1);
		else {
			writer.Write(hanoiPuzzleCurrent1.Length);
			for (int i = 0; i < hanoiPuzzleCurrent1.Length; i++) for (int j = 0; j < hanoiPuzzleCurrent1[i].Length; j++) writer.Write(hanoiPuzzleCurrent1[i][j]);
		}
		if (hanoiPuzzleCurrent2 == null) writer.Write(-1);
		else {
			writer.Write(hanoiPuzzleCurrent2.Length);
			for (int i = 0; i < hanoiPuzzleCurrent2.Length; i++) for (int j = 0; j < hanoiPuzzleCurrent2[i].Length; j++) writer.Write(hanoiPuzzleCurrent2[i][j]);
		}
		if (hanoiPuzzleCurrent3 == null) writer.Write(-1);
		else {
			writer.Write(hanoiPuzzleCurrent3.Length);
			for (int i = 0; i < hanoiPuzzleCurrent3.Length; i++) for (int j = 0; j < hanoiPuzzleCurrent3[i].Length; j++) writer.Write(hanoiPuzzleCurrent3[i][j]);
		}
		if (hanoiSlots1 == null) writer.Write(-1);
		else {
			writer.Write(hanoiSlots1.Length);
			for (int i = 0; i < hanoiSlots1.Length; i++) for (int j = 0; j < hanoiSlots1[i].Length; j++) CameraControls.writeElement(writer, hanoiSlots1[i][j]);
		}
		if (hanoiSlots2 == null) writer.Write(-1);
		else {
			writer.Write(hanoiSlots2.Length);
			for (int i = 0; i < hanoiSlots2.Length; i++) for (int j = 0; j < hanoiSlots2[i].Length; j++) CameraControls.writeElement(writer, hanoiSlots2[i][j]);
		}
		if (hanoiSlots3 == null) writer.Write(-1);
		else {
			writer.Write(hanoiSlots3.Length);
			for (int i = 0; i < hanoiSlots3.Length; i++) for (int j = 0; j < hanoiSlots3[i].Length; j++) CameraControls.writeElement(writer, hanoiSlots3[i][j]);
		}
		writer.Write(b3hintOn);
		writer.Write(boulderFallTime);
		writer.Write(noteCounter);
		writer.Write(CameraControls.cameraStackLockIndex);
	}

	/// <summary>
	/// Builds the level from scratch: base setup and quests, camera types, items, hidden placed
	/// objects and locked pickups, sounds, and movement sounds. It then resets every puzzle field
	/// and moves the disc objects to match the starting grids. Because the fields are static, they
	/// would otherwise keep values from an earlier run; load, when used, overwrites them
	/// afterwards.
	/// </summary>
	public static void init() {
		initLevel();
		initQuests(quests, quests);
		
		camMain.cameraType = CameraType.LookX50;
		camPlateau00.cameraType = CameraType.LookX100;
		camPlateau01.cameraType = CameraType.LookX50;
		camHouse.cameraType = CameraType.LookX50;
		camCross00.cameraType = CameraType.LookX100;
		// Starts the view on camMain; zoom clicks later push more cameras on top of it.
		CameraControls.pushCamera(camMain, null, 1f, false, false, float.NaN);
		
		// Offsets and pickup elements are listed in the order of the Items enum, seven entries
		// each, so keep all three lists aligned when an item is added.
		initItems(typeof(Items),
			new ItemTransformOffset[] {
				new ItemTransformOffset(0f, 0f, 0f,
					-193f, -6f, -33f,
					20f),
				new ItemTransformOffset(0f, 0f, 0f,
					-193f, -6f, -33f,
					20f),
				new ItemTransformOffset(0.267f, 0.179f, 0.2f,
					192f, 33f, -40f,
					6f),
				new ItemTransformOffset(0.267f, 0.179f, 0.2f,
					192f, 33f, -40f,
					6f),
				new ItemTransformOffset(0.267f, 0.179f, 0.2f,
					192f, 33f, -40f,
					5f),
				new ItemTransformOffset(0f, 0f, 0f,
					-200, -7, -30,
					25f),
				new ItemTransformOffset(0f, 0f, 0f,
					-33f, 36f, -65f,
					7.5f),
			},
			new Element[] {
				keyPickup00,
				keyPickup01,
				B2rod0Pickup,
				B2rod1Pickup,
				B3rod0Pickup,
				handlePickup,
				portalKeyPickup
			});
		// The placed versions stay hidden until the matching item is used on its target. Their
		// visibility then serves as the "already placed" test in several checks and gates rods of
		// the second disc puzzle.
		keyPlaced00.visible = false;
		keyPlaced01.visible = false;
		keyPlaced02.visible = false;
		B2rod0Placed.visible = false;
		B2rod1Placed.visible = false;
		B3rod0Placed.visible = false;
		handlePlaced.visible = false;
		portalKeyPlaced.visible = false;
		
		// A pickup becomes clickable only when its puzzle is solved, for example keyPickup00 after
		// path puzzle 1. portalKeyPickup opens when the handle00 hotspot is near 1.
		keyPickup00.usable = false;
		keyPickup01.usable = false;
		B2rod0Pickup.usable = false;
		B2rod1Pickup.usable = false;
		B3rod0Pickup.usable = false;
		handlePickup.usable = false;
		portalKeyPickup.usable = false;
		
		#region Level Editor Code
		// The particle effect is parented to portalEnergy with zero local offset and switched off;
		// placing the portal key switches it on.
		portalParticles = (GameObject)UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("PortalParticlesF4"));
		portalParticles.transform.parent = portalEnergy.gameObject.transform;
		portalParticles.transform.localPosition = Vector3.zero;
		portalParticles.transform.localEulerAngles = 90f * Vector3.right;
		portalParticles.SetActive(false);
		#endregion
		
		// zoomPlateau00 later follows the handle00 hotspot, and zoomPlateau01 opens with the
		// second disc puzzle's door.
		portalEnergy.visible = false;
		portal.usable = false;
		zoomPlateau00.usable = false;
		zoomPlateau01.usable = false;
		
		// Audio
		#region Sounds
		portal.soundLoop = new Sound(AudioLib.portalAmbience, true);
		portalEnergy.soundActivate = new Sound(AudioLib.portalOpen);
		RockMover.soundSlide = new Sound(AudioLib.shakeBranch, false, 50f, 1000f, 1f);
		for (int i = 0; i < A1rotateList.Length; i++) A1rotateList[i].soundSlide = new Sound(AudioLib.stoneSlideInOut);
		for (int i = 0; i < A2rotateList.Length; i++) A2rotateList[i].soundSlide = new Sound(AudioLib.stoneSlideInOut);
		for (int i = 0; i < A3rotateList.Length; i++) A3rotateList[i].soundSlide = new Sound(AudioLib.stoneSlideInOut);
		for (int i = 0; i < A4rotateList.Length; i++) A4rotateList[i].soundSlide = new Sound(AudioLib.stoneSlideInOut);
		for (int i = 0; i < B1discList.Length; i++) B1discList[i].soundSlide = new Sound(AudioLib.stoneSlide);
		for (int i = 0; i < B2discList.Length; i++) B2discList[i].soundSlide = new Sound(AudioLib.stoneSlide);
		for (int i = 0; i < B3discList.Length; i++) B3discList[i].soundSlide = new Sound(AudioLib.stoneSlide);
		stairs.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50f, 70f, 0.6f);
		doorTriM.soundSlide = new Sound(AudioLib.stoneSlide, true, 50f, 70f, 0.6f);
		handle.soundSlide = new Sound(AudioLib.lever, true, 50f, 70f, 0.3f);
		handlePlaced.soundSlide = new Sound(AudioLib.lever, true, 50f, 70f, 0.3f);
		for (int i = 0; i < B3hintList.Length; i++) B3hintList[i].soundSlide = new Sound(AudioLib.stoneSlideInOut, true, 50f, 70f, 0.5f);
		tunnelLift.soundSlide = new Sound(AudioLib.weirdMotor, true, 50f, 70f, 1f);
		stairs.soundSlide = new Sound(AudioLib.earthquake, false, 50f, 1000f, 1f);
		doorTriM.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50f, 1000f, 1f);
		HintDoor2.soundSlide = new Sound(AudioLib.stoneCaseSlide, false, 50f, 1000f, 1f);
		B3hint6.soundSlide = new Sound(AudioLib.stoneCaseSlide);
		A1Door.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
		A2Door.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
		A3Door.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
		A4Door.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
		B1door.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
		B3door.soundSlide = new Sound(AudioLib.rockSlide_04_F3);
		B2rod0Placed.soundActivate = new Sound(AudioLib.stoneCubePut, 0.5f);
		B2rod1Placed.soundActivate = new Sound(AudioLib.stoneCubePut, 0.5f);
		B3rod0Placed.soundActivate = new Sound(AudioLib.stoneCubePut, 0.5f);
		keyPlaced00.soundActivate = new Sound(AudioLib.stoneClick);
		keyPlaced01.soundActivate = new Sound(AudioLib.stoneClick);
		keyPlaced02.soundActivate = new Sound(AudioLib.stoneClick);
		handlePlaced.soundActivate = new Sound(AudioLib.stoneClick);
		rockBlock.soundCustom = new Sound(AudioLib.iceExplosion, false, 1000f, 70f, 1f);
		HintDoor1.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 1000f, 70f, 1f);
		HintDoor2.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 1000f, 70f, 1f);
		B3doorNote3.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 1000f, 70f, 1f);
		#endregion
		
		// Each entry pairs a source camera and a destination camera with the footstep sound played
		// for that move; the first entry has null as its source.
		initMovementSounds(new CameraPairSound[] {
			new CameraPairSound(null,		camMain, 		new Sound(AudioLib.footstepsLeaves, true)),
			new CameraPairSound(camMain,		camA1, 		new Sound(AudioLib.footstepsLeaves, true)),
			new CameraPairSound(camMain,		camB1, 		new Sound(AudioLib.footstepsLeaves, true)),
			new CameraPairSound(camMain,		camStairs00, 	new Sound(AudioLib.footstepsLeaves, true)),
			new CameraPairSound(camStairs00,	camPlateau00, 	new Sound(AudioLib.footstepsStone, true)),
			new CameraPairSound(camPlateau00,	camPortal, 	new Sound(AudioLib.footstepsLeaves, true)),
			new CameraPairSound(camPlateau00,	camCross00, 	new Sound(AudioLib.footstepsLeaves, true)),
			new CameraPairSound(camCross00,	camA2, 		new Sound(AudioLib.footstepsLeaves, true)),
			new CameraPairSound(camCross00,	camB2, 		new Sound(AudioLib.footstepsLeaves, true)),
			new CameraPairSound(camB2,			camStairs01, 	new Sound(AudioLib.footstepsLeaves, true)),
			new CameraPairSound(camStairs01,	camPlateau01, 	new Sound(AudioLib.footstepsLeaves, true)),
			new CameraPairSound(camPlateau01,	camA3, 		new Sound(AudioLib.footstepsStone, true)),
			new CameraPairSound(camPlateau01,	camB3, 		new Sound(AudioLib.footstepsStone, true)),
			new CameraPairSound(camPlateau01,	camHouseLever, 	new Sound(AudioLib.footstepsStone, true)),
			new CameraPairSound(camHouseLever,	camHouse, 		new Sound(AudioLib.footstepsStone, true)),
			new CameraPairSound(camHouse,		camLiftPortal, 	new Sound(AudioLib.footstepsStone, true)),
			new CameraPairSound(camHouse,		camA4, 		new Sound(AudioLib.footstepsStone, true)),
			new CameraPairSound(camLiftPortal,	camStairs00, 	new Sound(AudioLib.footstepsStone, true)),
			new CameraPairSound(camPortal,		camThroughPortal, 	new Sound(AudioLib.footstepsStone, true)),
			});
		
		// -------------------------
		pathPuzzleCurrent1 = new int[1];
		// Each path has one progress counter, starting at 0. The sizes 1, 1, 2 and 7 equal the
		// path counts of pathPuzzleCorrect1 to 4, and processEvent indexes both arrays with the
		// same i.
		pathPuzzleCurrent2 = new int[1];
		pathPuzzleCurrent3 = new int[2];
		pathPuzzleCurrent4 = new int[7];
		pathPuzzleReset1 = 0;
		pathPuzzleReset2 = 0;
		pathPuzzleReset3 = 0;
		pathPuzzleReset4 = 0;
		pathPuzzleResetTime1 = 0f;
		pathPuzzleResetTime2 = 0f;
		pathPuzzleResetTime3 = 0f;
		pathPuzzleResetTime4 = 0f;
		discSwap = false;
		// First disc puzzle: rod 0 holds disc 0 in slot 0 and disc 1 in slot 1, and rod 1 is
		// empty. The goal {1, 0} is the same two discs in reverse order on either rod.
		hanoiPuzzleCurrent1 = new int[][] {
			new int[]{0, 1},
			new int[]{-1, -1},
			};
		// All three discs start on rod 2 as 1, 2, 0, and the goal is 0, 1, 2 on any rod.
		hanoiPuzzleCurrent2 = new int[][] {
			new int[]{-1, -1, -1},
			new int[]{-1, -1, -1},
			new int[]{1, 2, 0},
			};
		// Four discs start on rod 2 as 1, 3, 0, 2, and the goal is 2, 1, 0, 3.
		hanoiPuzzleCurrent3 = new int[][] {
			new int[]{-1, -1, -1, -1},
			new int[]{-1, -1, -1, -1},
			new int[]{1, 3, 0, 2},
			};
		b3hintOn = false;
		boulderFallTime = 0f;
		pathPuzzleReset1 = 0;
		pathPuzzleReset2 = 0;
		pathPuzzleReset3 = 0;
		pathPuzzleReset4 = 0;
		pathPuzzleResetTime1 = 0f;
		pathPuzzleResetTime2 = 0f;
		pathPuzzleResetTime3 = 0f;
		pathPuzzleResetTime4 = 0f;
		discToSwap = null;
		discToSwapPosI = 0;
		discToSwapPosJ = 0;
		discSwap = false;
		discSwapTime = 0f;
		discSwapCamera = null;
		b3hintOn = false;
		boulderFallTime = 0f;
		noteCounter = 0;
		// -------------------------
		
		hotspots1 = regularHotspots(1);
		hotspots2 = regularHotspots(2);
		
		// -------------------------
		for(int i = 0; i < A1rotateList.Length; i++) 
			CameraControls.setElementAxis(A1rotateList[i], Vector3.back, RepeatMode.Repeat, float.NaN, float.NaN);
		for(int i = 0; i < A2rotateList.Length; i++) 
			CameraControls.setElementAxis(A2rotateList[i], Vector3.back, RepeatMode.Repeat, float.NaN, float.NaN);
		for(int i = 0; i < A2rotateList.Length; i++) 
			CameraControls.setElementAxis(A2rotateList[i], Vector3.back, RepeatMode.Repeat, float.NaN, float.NaN);
		for(int i = 0; i < A3rotateList.Length; i++) 
			CameraControls.setElementAxis(A3rotateList[i], Vector3.back, RepeatMode.Repeat, float.NaN, float.NaN);
		for(int i = 0; i < A4rotateList.Length; i++) 
			CameraControls.setElementAxis(A4rotateList[i], Vector3.back, RepeatMode.Repeat, float.NaN, float.NaN);
		// Tile 0 of every path puzzle is never clickable, and neither is tile 23 of the fourth.
		// The reset in Update restores these same exceptions after it re-enables all tiles.
		A1rotateList[0].usable = false;
		A2rotateList[0].usable = false;
		A3rotateList[0].usable = false;
		A4rotateList[0].usable = false;
		A4rotateList[23].usable = false;
		for(int i = 0; i < B1discList.Length; i++) 
			B1discList[i].animateMaterialTo = -0.6f;
		for(int i = 0; i < B2discList.Length; i++) 
			B2discList[i].animateMaterialTo = -0.6f;
		for(int i = 0; i < B3discList.Length; i++) 
			B3discList[i].animateMaterialTo = -0.6f;
		// Row i matches row i of the grid and B1targetList[i]. The second and third puzzles have
		// three rods, and the first has two.
		hanoiSlots1 = new Element[][] {
			B1slotLList, B1slotRList
			};
		hanoiSlots2 = new Element[][] {
			B2slotLList,B2slotMList, B2slotRList
			};
		hanoiSlots3 = new Element[][] {
			B3slotLList, B3slotMList, B3slotRList
			};
		// Places each disc object on the slot its grid cell names, skipping empty cells (-1), so
		// the scene matches the starting configuration.
		for(int i = 0; i < hanoiPuzzleCurrent1.GetLength(0); i++) {
			for (int j = 0; j < hanoiPuzzleCurrent1[i].Length; j++) {
				int p = hanoiPuzzleCurrent1[i][j];
				if (p != -1) {
					B1discList[p].gameObject.transform.position = hanoiSlots1[i][j].gameObject.transform.position;
				}
			}
		}
		for(int i = 0; i < hanoiPuzzleCurrent2.GetLength(0); i++) {
			for (int j = 0; j < hanoiPuzzleCurrent2[i].Length; j++) {
				int p = hanoiPuzzleCurrent2[i][j];
				if (p != -1) {
					B2discList[p].gameObject.transform.position = hanoiSlots2[i][j].gameObject.transform.position;
				}
			}
		}
		for(int i = 0; i < hanoiPuzzleCurrent3.GetLength(0); i++) {
			for (int j = 0; j < hanoiPuzzleCurrent3[i].Length; j++) {
				int p = hanoiPuzzleCurrent3[i][j];
				if (p != -1) {
					B3discList[p].gameObject.transform.position = hanoiSlots3[i][j].gameObject.transform.position;
				}
			}
		}	
		// Note 2 is enabled by the RockMover click and note 3 by the disc pattern check in Update.
		note2.usable = false;	
		note3.usable = false;
		// -------------------------
	}

	/// <summary>
	/// Single entry point for this level's input and per-frame work. The event type picks the
	/// branch, and the branches communicate only through the static fields.
	/// </summary>
	public static void processEvent(InteractionEventType type) {
		// Up is a finished click: it zooms cameras, takes pickups, uses items on targets and feeds
		// the path and disc puzzles. Each block tests the focused or hit state of its own
		// elements, so several blocks can act on the same click.
		if (type == InteractionEventType.Up) {
			// -------------------------
			// the 'zoom in' interactions
			if (zoomA1.focused) 		CameraControls.pushCamera(camA1, null, 2f, false, false, float.NaN);
			if (zoomB1.focused) 		CameraControls.pushCamera(camB1, null, 2f, false, false, float.NaN);
			if (zoomStairs00.focused) 	CameraControls.pushCamera(camStairs00, null, 2f, false, false, float.NaN);
			if (zoomPlateau00.focused) 	CameraControls.pushCamera(camPlateau00, null, 2f, false, false, float.NaN);
			if (zoomPortal.focused) 	CameraControls.pushCamera(camPortal, null, 2f, false, false, float.NaN);
			if (zoomCross00.focused) 	CameraControls.pushCamera(camCross00, new Element[]{viaCross00,viaCross01,viaCross02}, 2f, false, false, false, float.NaN);
			if (zoomA2.focused)	 	CameraControls.pushCamera(camA2, null, 2f, false, false, float.NaN);
			if (zoomB2.focused) 		CameraControls.pushCamera(camB2, null, 2f, false, false, float.NaN);
			if (zoomStairs01.focused) 	CameraControls.pushCamera(camStairs01, null, 2f, false, false, float.NaN);
			if (zoomPlateau01.focused) 	CameraControls.pushCamera(camPlateau01, new Element[]{viaPlateau00}, 2f, false, false, false, float.NaN);
			if (zoomA3.focused) 		CameraControls.pushCamera(camA3, new Element[]{viaA3_0}, 2f, false, false, false, float.NaN);
			if (zoomB3.focused) 		CameraControls.pushCamera(camB3, null, 2f, false, false, float.NaN);
			if (zoomHouseLever.focused) 	CameraControls.pushCamera(camHouseLever, new Element[]{viaHouseLever0}, 2f, false, false, false, float.NaN);
			if (zoomHouse.focused) 		CameraControls.pushCamera(camHouse, new Element[]{viaHouse00}, 2f, false, false, false, float.NaN);
			if (zoomA4.focused) 		CameraControls.pushCamera(camA4, null, 2f, false, false, float.NaN);
			if (zoomLiftPortal.focused)	 	CameraControls.pushCamera(camLiftPortal, null, 2f, false, true, float.NaN);
			// -------------------------
			if(portalKeyPickup.focused)	 	CameraControls.takeItem<Items>(Items.PortalKey, true, true);
			if(keyPickup00.focused) {	 		
				CameraControls.takeItem<Items>(Items.Key1, true, true);
				solveQuest("SolvePathPuzzle1-GetKey1");
			}
			if(keyPickup01.focused) {	 		
				CameraControls.takeItem<Items>(Items.Key2, true, true);
				solveQuest("SolvePathPuzzle4-GetKey2");
			}
			
			if(B2rod0Pickup.focused) {	 		
				CameraControls.takeItem<Items>(Items.Rod1, true, true);
				solveQuest("SolveHanoiPuzzle1-GetRod1");
			}
			if(B2rod1Pickup.focused) {	 		
				CameraControls.takeItem<Items>(Items.Rod2, true, true);
				solveQuest("SolvePathPuzzle2-GetRod2");
			}
			if(B3rod0Pickup.focused) {	 		
				CameraControls.takeItem<Items>(Items.Rod3, true, true);
				solveQuest("SolvePathPuzzle3-GetRod3");
			}
			if(handlePickup.focused) {	 		
				CameraControls.takeItem<Items>(Items.Handle, true, true);
				solveQuest("ActivateHanoiHint-SolveHanoiPuzzle3-GetHandle");
			}
			// .--------------
			if (usingItem((int)Items.PortalKey) && portalKeyTarget.hit && !wasStamped(portalKeyPlaced)) {
				stampNow(portalKeyPlaced, 1f, 0f, false);
				portal.usable = true;
				portalKeyTarget.usable = false;
				CameraControls.removeUsedItem();
				portalKeyPlaced.visible = true;
				portalEnergy.visible = true;
				if (portalParticles) portalParticles.SetActive(true);
				solveQuest("GetPortalKey-PlacePortalKey");
			}
			// Once handlePlaced is visible it counts as placed and is driven as the lift lever in
			// Update.
			if (usingItem((int)Items.Handle) && liftPanelTarget.hit && !handlePlaced.visible) {
				CameraControls.removeUsedItem();
				handlePlaced.visible = true;
				solveQuest("PlaceHandle");
			}
			
			// Either rod item fits either target: target 1 reveals B2rod0Placed and target 0
			// reveals B2rod1Placed. Each reveal unlocks one more rod of the second disc puzzle.
			if (usingItem((int)Items.Rod1) || usingItem((int)Items.Rod2)) {
				if (B2target1.hit && !wasStamped(B2rod0Placed)) {
					stampNow(B2rod0Placed, 1f, 0f, false );
					CameraControls.removeUsedItem();
					B2rod0Placed.visible = true;
					solveQuest("PlaceRod1");
				}
			}
			if (usingItem((int)Items.Rod1) || usingItem((int)Items.Rod2)) {
				if (B2target0.hit && !wasStamped(B2rod1Placed)) {
					stampNow(B2rod1Placed, 1f, 0f, false );
					CameraControls.removeUsedItem();
					B2rod1Placed.visible = true;
					solveQuest("PlaceRod2");
				}
			}
			if (usingItem((int)Items.Rod3) && B3target1.hit && !wasStamped(B3rod0Placed)) {
				stampNow(B3rod0Placed, 1f, 0f, false );
				CameraControls.removeUsedItem();
				B3rod0Placed.visible = true;
				solveQuest("PlaceRod3");
			}
			// .--------------
			bool anyStamped = false;
			// A key goes into the first hit socket that is empty. The socket's target records
			// which key it holds (1 for Key1, 2 for Key2) so removal can return the same key.
			// anyStamped stops the removal blocks below from undoing a placement made on the same
			// click.
			if (usingItem((int)Items.Key1)) {
				if(keyTarget00.hit && !keyPlaced00.visible ){
					CameraControls.removeUsedItem();
					keyPlaced00.visible = true;
					keyPlaced00.target = 1f;
					anyStamped = true;
				}
				else if(keyTarget01.hit && !keyPlaced01.visible) {
					CameraControls.removeUsedItem();
					keyPlaced01.visible = true;
					keyPlaced01.target = 1f;
					anyStamped = true;
				}
				else if(keyTarget02.hit && !keyPlaced02.visible) {
					CameraControls.removeUsedItem();
					keyPlaced02.visible = true;
					keyPlaced02.target = 1f;
					anyStamped = true;
				}
			}
			// Works like the Key1 block but marks the socket with 2.
			if (usingItem((int)Items.Key2)) {
				if(keyTarget00.hit && !keyPlaced00.visible ){
					CameraControls.removeUsedItem();
					keyPlaced00.visible = true;
					keyPlaced00.target = 2f;
					anyStamped = true;
				}
				else if(keyTarget01.hit && !keyPlaced01.visible) {
					CameraControls.removeUsedItem();
					keyPlaced01.visible = true;
					keyPlaced01.target = 2f;
					anyStamped = true;
				}
				else if(keyTarget02.hit && !keyPlaced02.visible) {
					CameraControls.removeUsedItem();
					keyPlaced02.visible = true;
					keyPlaced02.target = 2f;
					anyStamped = true;
				}
			}
			
			
			// key wont be removed if you clicked something
			if (keyTarget00.hit && keyPlaced00.visible && !anyStamped) {
				if(keyPlaced00.target == 1f) {
					keyPickup00.gameObject.transform.position = keyPlaced00.gameObject.transform.position;
					keyPickup00.gameObject.transform.rotation = keyPlaced00.gameObject.transform.rotation;
					CameraControls.takeItem<Items>(Items.Key1, true, true);
				}
				else if(keyPlaced00.target == 2f) {
					keyPickup01.gameObject.transform.position = keyPlaced00.gameObject.transform.position;
					keyPickup01.gameObject.transform.rotation = keyPlaced00.gameObject.transform.rotation;
					CameraControls.takeItem<Items>(Items.Key2, true, true);
				}
				keyPlaced00.visible = false;
				keyPlaced00.target = 0f;
			}
			if (keyTarget01.hit && keyPlaced01.visible && !anyStamped) {
				if(keyPlaced01.target == 1f) {
					keyPickup00.gameObject.transform.position = keyPlaced01.gameObject.transform.position;
					keyPickup00.gameObject.transform.rotation = keyPlaced01.gameObject.transform.rotation;
					CameraControls.takeItem<Items>(Items.Key1, true, true);
				}
				else if(keyPlaced01.target == 2f) {
					keyPickup01.gameObject.transform.position = keyPlaced01.gameObject.transform.position;
					keyPickup01.gameObject.transform.rotation = keyPlaced01.gameObject.transform.rotation;
					CameraControls.takeItem<Items>(Items.Key2, true, true);
				}
				keyPlaced01.visible = false;
				keyPlaced01.target = 0f;
			}
			if (keyTarget02.hit && keyPlaced02.visible && !anyStamped) {
				if(keyPlaced02.target == 1f) {
					keyPickup00.gameObject.transform.position = keyPlaced02.gameObject.transform.position;
					keyPickup00.gameObject.transform.rotation = keyPlaced02.gameObject.transform.rotation;
					CameraControls.takeItem<Items>(Items.Key1, true, true);
				}
				else if(keyPlaced02.target == 2f) {
					keyPickup01.gameObject.transform.position = keyPlaced02.gameObject.transform.position;
					keyPickup01.gameObject.transform.rotation = keyPlaced02.gameObject.transform.rotation;
					CameraControls.takeItem<Items>(Items.Key2, true, true);
				}
				keyPlaced02.visible = false;
				keyPlaced02.target = 0f;
			}
			
			// path puzzle start
			if (!wasStamped(A1Door) && pathPuzzleReset1 == 0) {
				for (int j = 0; j < A1rotateList.Length; j++) {
					if (A1rotateList[j].focused) {
						int index = -1;
						
						// A path matches when it is unfinished and its next expected tile is j;
						// the length check keeps the lookup inside the array. With progress 2 on
						// {1, 4, 7, 8}, only tile 7 matches.
						for (int i = 0; i < pathPuzzleCurrent1.Length; i++) {
							if (pathPuzzleCurrent1[i] != pathPuzzleCorrect1[i].Length && 
								pathPuzzleCorrect1[i][pathPuzzleCurrent1[i]] == j) {
								index = i;
							}
						}
						
						// A correct tile animates from 0 toward 0.333, and a wrong tile from 1
						// toward 0.666. Either way the tile becomes unclickable until the next
						// reset, which rounds the target back to 0 or 1.
						if (index != -1) {
							A1rotateList[j].current = 0f;
							A1rotateList[j].target = 0.333f;
						} else {
							A1rotateList[j].current = 1f;
							A1rotateList[j].target = 0.666f;
						}
						A1rotateList[j].usable = false;
						
						// Advances the matched path. When every path has reached its length, the
						// door opens and the reward pickup becomes usable.
						if (index != -1) {
							pathPuzzleCurrent1[index] += 1;
							bool solved = true;
							
							for (int i = 0; i < pathPuzzleCurrent1.Length; i++) {
								if (pathPuzzleCurrent1[i] != pathPuzzleCorrect1[i].Length) {
									solved = false;
								}
							}
							
							if (solved) {
								stampNow(A1Door, 1f, 1f, false);
								keyPickup00.usable = true;
							}
						} else {
							// Wrong tile: the reset begins one second later in Update, and phase
							// -1 blocks more clicks on this puzzle until then.
							pathPuzzleResetTime1 = LevelTime.time + 1f;
							pathPuzzleReset1 = -1;
						}
					}
				}
			}
			// Path puzzle 2 works like puzzle 1 over A2rotateList and unlocks the second rod
			// pickup.
			if (!wasStamped(A2Door) && pathPuzzleReset2 == 0) {
				for (int j = 0; j < A2rotateList.Length; j++) {
					if (A2rotateList[j].focused) {
						int index = -1;
						
						for (int i = 0; i < pathPuzzleCurrent2.Length; i++) {
							if (pathPuzzleCurrent2[i] != pathPuzzleCorrect2[i].Length && 
								pathPuzzleCorrect2[i][pathPuzzleCurrent2[i]] == j) {
								index = i;
							}
						}
						
						if (index != -1) {
							A2rotateList[j].current = 0f;
							A2rotateList[j].target = 0.333f;
						} else {
							A2rotateList[j].current = 1f;
							A2rotateList[j].target = 0.666f;
						}
						A2rotateList[j].usable = false;
						
						if (index != -1) {
							pathPuzzleCurrent2[index] += 1;
							bool solved = true;
							
							for (int i = 0; i < pathPuzzleCurrent2.Length; i++) {
								if (pathPuzzleCurrent2[i] != pathPuzzleCorrect2[i].Length) {
									solved = false;
								}
							}
							
							if (solved) {
								stampNow(A2Door, 1f, 1f, false);
								B2rod1Pickup.usable = true;
							}
						} else {
							pathPuzzleResetTime2 = LevelTime.time + 1f;
							pathPuzzleReset2 = -1;
						}
					}
				}
			}
			// Puzzles 3 and 4 let several paths match the same tile, so every match is recorded,
			// not just the last.
			if (!wasStamped(A3Door) && pathPuzzleReset3 == 0) {
				for (int j = 0; j < A3rotateList.Length; j++) {
					if (A3rotateList[j].focused) {
						int[] indices = new int[pathPuzzleCurrent3.Length];
						bool oneSucceeded = false;
						
						// indices[i] is i when path i expects tile j, otherwise -1, and
						// oneSucceeded is true if any path matched. In puzzle 3, clicking tile 1
						// at the start matches both paths.
						for (int i = 0; i < pathPuzzleCurrent3.Length; i++) {
							indices[i] = -1;
							if (pathPuzzleCurrent3[i] != pathPuzzleCorrect3[i].Length && 
								pathPuzzleCorrect3[i][pathPuzzleCurrent3[i]] == j) {
								indices[i] = i;
								oneSucceeded = true;
							}
						}
						
						if (oneSucceeded) {
							A3rotateList[j].current = 0f;
							A3rotateList[j].target = 0.333f;
						} else {
							A3rotateList[j].current = 1f;
							A3rotateList[j].target = 0.666f;
						}
						A3rotateList[j].usable = false;
						
						if (oneSucceeded) {
							bool solved = true;
							
							// Each matched path advances before its completion test in the same
							// pass, so a click that finishes the last path is seen at once.
							// Example: in puzzle 3, after 1, 3, 7, 5, 9, 8, 16, 17, path 0 is at 8
							// (done) but path 1 is at 5, so the puzzle is not solved.
							for (int i = 0; i < pathPuzzleCurrent3.Length; i++) {
								if (indices[i] != -1) {
									pathPuzzleCurrent3[indices[i]] += 1;
								}
								if (pathPuzzleCurrent3[i] != pathPuzzleCorrect3[i].Length) {
									solved = false;
								}
							}
							
							if (solved) {
								stampNow(A3Door, 1f, 1f, false);
								B3rod0Pickup.usable = true;
							}
						} else {
							pathPuzzleResetTime3 = LevelTime.time + 1f;
							pathPuzzleReset3 = -1;
						}
					}
				}
			}
			// Puzzle 4 repeats the puzzle 3 logic over A4rotateList with seven paths and unlocks
			// Key2's pickup.
			if (!wasStamped(A4Door) && pathPuzzleReset4 == 0) {
				for (int j = 0; j < A4rotateList.Length; j++) {
					if (A4rotateList[j].focused) {
						int[] indices = new int[pathPuzzleCurrent4.Length];
						bool oneSucceeded = false;
						
						for (int i = 0; i < pathPuzzleCurrent4.Length; i++) {
							indices[i] = -1;
							if (pathPuzzleCurrent4[i] != pathPuzzleCorrect4[i].Length && 
								pathPuzzleCorrect4[i][pathPuzzleCurrent4[i]] == j) {
								indices[i] = i;
								oneSucceeded = true;
							}
						}
						
						if (oneSucceeded) {
							A4rotateList[j].current = 0f;
							A4rotateList[j].target = 0.333f;
						} else {
							A4rotateList[j].current = 1f;
							A4rotateList[j].target = 0.666f;
						}
						A4rotateList[j].usable = false;
						
						if (oneSucceeded) {
							bool solved = true;
							
							for (int i = 0; i < pathPuzzleCurrent4.Length; i++) {
								if (indices[i] != -1) {
									pathPuzzleCurrent4[indices[i]] += 1;
								}
								if (pathPuzzleCurrent4[i] != pathPuzzleCorrect4[i].Length) {
									solved = false;
								}
							}
							
							if (solved) {
								stampNow(A4Door, 1f, 1f, false);
								keyPickup01.usable = true;
							}
						} else {
							pathPuzzleResetTime4 = LevelTime.time + 1f;
							pathPuzzleReset4 = -1;
						}
					}
				}
			}
			// path puzzle end
			// hanoi puzzle start
			for (int i = 0; i < B1targetList.Length; i++) {
				// A rod target reacts only while the first door is closed and no move is
				// animating. The first click selects the rod's top disc, a click on another rod
				// moves the disc there, and a click on its own rod deselects it.
				if (B1targetList[i].focused && !wasStamped(B1door) && !discSwap) {
					int disc = -1;
					int pos = -1;
					// Finds the top disc as the last non-empty slot; disc and pos stay -1 for an
					// empty rod.
					for (int j = 0; j < hanoiPuzzleCurrent1[i].Length; j++) {
						if (hanoiPuzzleCurrent1[i][j] != -1) {
							disc = hanoiPuzzleCurrent1[i][j];
							pos = j;
						}
					}
					
					// The selected disc is stamped with 10, and with -10 when it moves or is
					// deselected. The camera is recorded so Update can cancel the selection if the
					// view changes.
					if (discToSwap == null) {
						// selecting disc to swap
						if (disc == -1) continue; // selected empty slot
						
						discToSwap = B1discList[disc];
						discToSwapPosI = i;
						discToSwapPosJ = pos;
						discToSwapStartPos = discToSwap.gameObject.transform.position;
						stampNow(discToSwap, 10f, 0f, false);
						
						discSwapCamera = CameraControls.getCurrentCamera();
					} else  if(disc == -1 || disc != -1 && discToSwap != B1discList[disc]){
						// swapping disc
						Element targetSlot = hanoiSlots1[i][pos+1];
						// The destination is the slot just above the target rod's top disc, or
						// slot 0 when that rod is empty (pos = -1). Each rod has as many slots as
						// there are discs, so a full rod holds every disc, the selected one on
						// top, and clicking it takes the deselect branch.
						discToSwapDestPos = targetSlot.gameObject.transform.position;
						
						
						stampNow(discToSwap, -10f, 0f, false);
						int index = Array.IndexOf(B1discList, discToSwap);
						// The grid changes at once, before the animation. The door checks in
						// Update see the new layout but wait until discToSwap is cleared.
						hanoiPuzzleCurrent1[i][pos+1] = index;
						hanoiPuzzleCurrent1[discToSwapPosI][discToSwapPosJ] = -1;
						discSwapTime = 0f;
						discSwap = true;
					}else {
						// unselecting the disc
						
						stampNow(discToSwap, -10f, 0f, false);
						discToSwap = null;
					}
				}
			}
			for (int i = 0; i < B2targetList.Length; i++) {
				// Rod 0 needs the rod placed at B2target0, and rod 1 needs the one placed at
				// B2target1. Rod 2, where the discs start, is always available.
				if (i == 0 && !B2rod1Placed.visible) continue;
				if (i == 1 && !B2rod0Placed.visible) continue;
				if (B2targetList[i].focused && !wasStamped(doorTriM) && !discSwap) {
					int disc = -1;
					int pos = -1;
					for (int j = 0; j < hanoiPuzzleCurrent2[i].Length; j++) {
						if (hanoiPuzzleCurrent2[i][j] != -1) {
							disc = hanoiPuzzleCurrent2[i][j];
							pos = j;
						}
					}
					
					if (discToSwap == null) {
						// selecting disc to swap
						if (disc == -1) continue; // selected empty slot
						
						discToSwap = B2discList[disc];
						discToSwapPosI = i;
						discToSwapPosJ = pos;
						discToSwapStartPos = discToSwap.gameObject.transform.position;
						stampNow(discToSwap, 10f, 0f, false);
						
						discSwapCamera = CameraControls.getCurrentCamera();
					} else  if(disc == -1 || disc != -1 && discToSwap != B2discList[disc]){
						// swapping disc
						Element targetSlot = hanoiSlots2[i][pos+1];
						discToSwapDestPos = targetSlot.gameObject.transform.position;
						
						
						stampNow(discToSwap, -10f, 0f, false);
						int index = Array.IndexOf(B2discList, discToSwap);
						hanoiPuzzleCurrent2[i][pos+1] = index;
						hanoiPuzzleCurrent2[discToSwapPosI][discToSwapPosJ] = -1;
						discSwapTime = 0f;
						discSwap = true;
					}else {
						// unselecting the disc
						
						stampNow(discToSwap, -10f, 0f, false);
						discToSwap = null;
					}
				}
			}
			for (int i = 0; i < B3targetList.Length; i++) {
				if (i == 1 && !B3rod0Placed.visible) continue;
				
				// There is no door test here, so discs can still move after B3door opens; rod 1
				// needs the third rod placed.
				if (B3targetList[i].focused && !discSwap) {
					int disc = -1;
					int pos = -1;
					for (int j = 0; j < hanoiPuzzleCurrent3[i].Length; j++) {
						if (hanoiPuzzleCurrent3[i][j] != -1) {
							disc = hanoiPuzzleCurrent3[i][j];
							pos = j;
						}
					}
					
					if (discToSwap == null) {
						// selecting disc to swap
						if (disc == -1) continue; // selected empty slot
						
						discToSwap = B3discList[disc];
						discToSwapPosI = i;
						discToSwapPosJ = pos;
						discToSwapStartPos = discToSwap.gameObject.transform.position;
						stampNow(discToSwap, 10f, 0f, false);
						
						discSwapCamera = CameraControls.getCurrentCamera();
					} else  if(disc == -1 || disc != -1 && discToSwap != B3discList[disc]){
						// swapping disc
						Element targetSlot = hanoiSlots3[i][pos+1];
						discToSwapDestPos = targetSlot.gameObject.transform.position;
						
						
						stampNow(discToSwap, -10f, 0f, false);
						int index = Array.IndexOf(B3discList, discToSwap);
						hanoiPuzzleCurrent3[i][pos+1] = index;
						hanoiPuzzleCurrent3[discToSwapPosI][discToSwapPosJ] = -1;
						discSwapTime = 0f;
						discSwap = true;
						
						// Counts moves of disc 2 straight between rods 0 and 2 in either
						// direction; any other move resets the count to 0. Four such moves in a
						// row, with rod 1 matching hanoiPuzzleCorrectNote, open the note door in
						// Update.
						if (index == 2
							&& (i == 0 && discToSwapPosI == 2 || i == 2 && discToSwapPosI == 0)) {
							
							noteCounter++;
						} else {
							noteCounter = 0;
						}
						
						
					}else {
						// unselecting the disc
						
						stampNow(discToSwap, -10f, 0f, false);
						discToSwap = null;
					}
				}
			}
			// hanoi puzzle end
			// -------------------------
			if (RockMover.focused) {
				// RockMover reacts only to its first click: it is stamped and note 2 becomes
				// usable.
				if (!wasStamped(RockMover)) { 
					stampNow(RockMover, 2f, 0f, false);
					note2.usable = true;
				}
			}
			
		} else if (type == InteractionEventType.Update) {
			// Update runs every frame, applying animations, testing solved states and enabling
			// follow-up elements. Focusing the usable portal ends the level and mutes its loop.
			if (portal.focused) {
				CameraControls.finishLevel(camThroughPortal);
				portal.soundLoop.source.mute = true;
			}
			
			// While not dragged, handle00 and the stairs move toward the hotspot pickHotspot
			// chooses. The plateau zoom opens when that hotspot's position is near 0.5, and the
			// portal key pickup when it is near 1, matching the drag ceilings set by the sockets.
			if (!handle00.focused) {
                Hotspot h = pickHotspot(handle00, hotspots2);
                moveTowardsHotspot(handle00, h, Time.deltaTime);
				moveTowardsHotspot(stairs, h, Time.deltaTime);
                zoomPlateau00.usable = closeEnough(h.position, 0.5f);
				portalKeyPickup.usable = closeEnough(h.position, 1f);
			}
			
			// The Contains check closes this quest only once, after the stairs pass 0.4.
			if (stairs.current > 0.4f) {
				if (openQuests.Contains("ActivateStairs")) { 
					solveQuest("ActivateStairs");
				}
			}
			
			// path puzzle start
			if (pathPuzzleReset1 == -1) {
				// Phase -1: the predicate ignores x, so this only tests that the reset time has
				// passed. Targets are then rounded, 0.333 to 0 and 0.666 to 1, so each clicked
				// tile returns to the value it started from.
				if (A1rotateList.All(x => LevelTime.time > pathPuzzleResetTime1)) {
					foreach (Element e in A1rotateList) {
						e.target = (e.target > 0.5f) ? 1f : 0f;
						e.usable = true;
					}
					// Every path restarts at 0, and tile 0 is locked again as in init.
					for (int i = 0; i < pathPuzzleCurrent1.Length; i++) {
						pathPuzzleCurrent1[i] = 0;
					}
					A1rotateList[0].usable = false;
					pathPuzzleReset1 = -2;
				}
			} else if (pathPuzzleReset1 == -2) {
				// Phase -2: clicks resume only once every tile's current is near 0 or 1.
				if (A1rotateList.All(x => closeEnough(x.current, 0f) || closeEnough(x.current, 1f))) {
					pathPuzzleReset1 = 0;
				}
			}
			// Moves current toward target by at most Time.deltaTime per frame, about one unit per
			// second, so going from 0 to 0.333 takes a third of a second.
			for(int i = 0; i < A1rotateList.Length; i++) {
				A1rotateList[i].current = Mathf.MoveTowards(A1rotateList[i].current, A1rotateList[i].target, Time.deltaTime);
			}
			
			if (pathPuzzleReset2 == -1) {
				if (A2rotateList.All(x => LevelTime.time > pathPuzzleResetTime2)) {
					foreach (Element e in A2rotateList) {
						e.target = (e.target > 0.5f) ? 1f : 0f;
						e.usable = true;
					}
					for (int i = 0; i < pathPuzzleCurrent2.Length; i++) {
						pathPuzzleCurrent2[i] = 0;
					}
					A2rotateList[0].usable = false;
					pathPuzzleReset2 = -2;
				}
			} else if (pathPuzzleReset2 == -2) {
				if (A2rotateList.All(x => closeEnough(x.current, 0f) || closeEnough(x.current, 1f))) {
					pathPuzzleReset2 = 0;
				}
			}
			for(int i = 0; i < A2rotateList.Length; i++) {
				A2rotateList[i].current = Mathf.MoveTowards(A2rotateList[i].current, A2rotateList[i].target, Time.deltaTime);
			}
			
			if (pathPuzzleReset3 == -1) {
				if (A3rotateList.All(x => LevelTime.time > pathPuzzleResetTime3)) {
					foreach (Element e in A3rotateList) {
						e.target = (e.target > 0.5f) ? 1f : 0f;
						e.usable = true;
					}
					for (int i = 0; i < pathPuzzleCurrent3.Length; i++) {
						pathPuzzleCurrent3[i] = 0;
					}
					A3rotateList[0].usable = false;
					pathPuzzleReset3 = -2;
				}
			} else if (pathPuzzleReset3 == -2) {
				if (A3rotateList.All(x => closeEnough(x.current, 0f) || closeEnough(x.current, 1f))) {
					pathPuzzleReset3 = 0;
				}
			}
			for(int i = 0; i < A3rotateList.Length; i++) {
				A3rotateList[i].current = Mathf.MoveTowards(A3rotateList[i].current, A3rotateList[i].target, Time.deltaTime);
			}
			
			if (pathPuzzleReset4 == -1) {
				if (A4rotateList.All(x => LevelTime.time > pathPuzzleResetTime4)) {
					foreach (Element e in A4rotateList) {
						e.target = (e.target > 0.5f) ? 1f : 0f;
						e.usable = true;
					}
					for (int i = 0; i < pathPuzzleCurrent4.Length; i++) {
						pathPuzzleCurrent4[i] = 0;
					}
					A4rotateList[0].usable = false;
					// Puzzle 4 also relocks tile 23, as init does.
					A4rotateList[23].usable = false;
					pathPuzzleReset4 = -2;
				}
			} else if (pathPuzzleReset4 == -2) {
				if (A4rotateList.All(x => closeEnough(x.current, 0f) || closeEnough(x.current, 1f))) {
					pathPuzzleReset4 = 0;
				}
			}
			for(int i = 0; i < A4rotateList.Length; i++) {
				A4rotateList[i].current = Mathf.MoveTowards(A4rotateList[i].current, A4rotateList[i].target, Time.deltaTime);
			}
			// path puzzle end
			// -------------------------
			if (discSwap) {
				// discSwapTime grows at twice LevelTime's rate, so a move lasts about half a
				// second. The move has three phases: a 4-unit lift over 0 to 0.3, a slide above
				// the rods over 0.3 to 0.7, and a drop onto the slot over 0.7 to 1.
				discSwapTime += LevelTime.deltaTime * 2f;
				float up = 4f;
				if (discSwapTime < 0.3f) {
					float from0 = 0f;
					float to0 = 0.3f;
					// Rescales the phase to 0..1; at discSwapTime 0.15, t0 = 0.15 / 0.3 = 0.5,
					// halfway up.
					float t0 = (discSwapTime - from0) / (to0 - from0);
					discToSwap.gameObject.transform.position = 
						Vector3.Lerp(discToSwapStartPos, discToSwapStartPos + up * Vector3.up, t0);
				} else if (discSwapTime < 0.7f) {
					float from0 = 0.3f;
					float to0 = 0.7f;
					float t0 = (discSwapTime - from0) / (to0 - from0);
					discToSwap.gameObject.transform.position =
						Vector3.Lerp(discToSwapStartPos + up * Vector3.up, 
							discToSwapDestPos + up * Vector3.up, t0);
				} else {
					float from0 = 0.7f;
					float to0 = 1f;
					// On the last frame discSwapTime can pass 1, giving t0 above 1. Vector3.Lerp
					// clamps t to 1, so the disc ends exactly on the slot.
					float t0 = (discSwapTime - from0) / (to0 - from0);
					discToSwap.gameObject.transform.position =
						Vector3.Lerp(discToSwapDestPos + up * Vector3.up, 
							discToSwapDestPos, t0);
				}
				
				// Clearing discToSwap ends the move and lets the door checks below run.
				if (discSwapTime > 1f) {
					discToSwap = null;
					discSwap = false;
				}
			} else if (discSwapCamera != CameraControls.getCurrentCamera() && discToSwap != null) {
				// cancel disk swap if someone changes the camera
				stampNow(discToSwap, -10f, 0f, false);
				// Only a selected disc that is not moving is dropped here; the grid is untouched
				// because no move was made.
				discToSwap = null;
			}
			// -------------------------
			// hanoi solving procedure
			// check door 0
			bool check0 = false;
			// A puzzle is solved when any rod's column equals the target in every slot. For
			// example, rod 1 holding {1, 0} matches, while rod 0 holding {0, -1} does not.
			for(int i = 0; i < hanoiPuzzleCurrent1.GetLength(0); i++) {
				bool check1 = true;
				for (int j = 0; j < hanoiPuzzleCurrent1[i].Length; j++) {
					if (hanoiPuzzleCurrent1[i][j] != hanoiPuzzleCorrect1[j]) check1 = false;
				}
				if (check1) check0 = true;
			}
			// Waiting for discToSwap to be null means the door opens only after the last disc
			// lands; wasStamped keeps it from firing twice.
			if (check0 && !wasStamped(B1door) && discToSwap == null) {
				stampNow(B1door, 1f, 0.5f, false);
				B2rod0Pickup.usable = true;
			}
			
			// check door 1
			bool check2 = false;
			for(int i = 0; i < hanoiPuzzleCurrent2.GetLength(0); i++) {
				bool check1 = true;
				for (int j = 0; j < hanoiPuzzleCurrent2[i].Length; j++) {
					if (hanoiPuzzleCurrent2[i][j] != hanoiPuzzleCorrect2[j]) check1 = false;
				}
				if (check1) check2 = true;
			}
			// The second puzzle opens doorTriM, closes its quest and makes the upper plateau zoom
			// usable.
			if (check2 && !wasStamped(doorTriM) && discToSwap == null) {
				solveQuest("SolveHanoiPuzzle2");
				stampNow(doorTriM, 1f, 0.5f, false);
				zoomPlateau01.usable = true;
			}
			
			// check door 2
			bool check3 = false;
			for(int i = 0; i < hanoiPuzzleCurrent3.GetLength(0); i++) {
				bool check1 = true;
				for (int j = 0; j < hanoiPuzzleCurrent3[i].Length; j++) {
					if (hanoiPuzzleCurrent3[i][j] != hanoiPuzzleCorrect3[j]) check1 = false;
				}
				if (check1) check3 = true;
			}
			// The third puzzle opens B3door and unlocks the handle pickup.
			if (check3 && !wasStamped(B3door) && discToSwap == null) {
				stampNow(B3door, 1f, 0.5f, false);
				handlePickup.usable = true;
			}
			
			// check note
			// checking note on B3 disks
			bool checkNote = true;
			// Compares rod 1 of the third puzzle with the note pattern, skipping wildcard -1
			// slots; any fixed slot that differs fails the check.
			for (int j = 0; j < hanoiPuzzleCurrent3[1].Length; j++) {
				if (hanoiPuzzleCurrent3[1][j] != hanoiPuzzleCorrectNote[j]
					&& hanoiPuzzleCorrectNote[j] != -1) {
					
					checkNote = false;
				}
			}
			// noteCounter > 3 needs at least four consecutive disc 2 moves between rods 0 and 2
			// while rod 1 holds the pattern. The note door then opens once and note 3 becomes
			// usable.
			if (checkNote && noteCounter > 3) {
				if(!wasStamped(B3doorNote3)) { 
					stampNow(B3doorNote3, 1f, 0.5f, false);
					note3.usable = true;
				}
			}
			// -------------------------
			if (CameraControls.getCurrentCamera() == camPlateau01 && !wasStamped(rockBlock)) {
				// 0 means the countdown has not started. The first frame on camPlateau01 records
				// the time and limits the camera stack. Two seconds later the rock is stamped, an
				// action camera plays and zoomStairs01 is disabled.
				if (boulderFallTime == 0f) {
					boulderFallTime = LevelTime.time;
					CameraControls.limitCameraStackFromHere();
				} else if (LevelTime.time > boulderFallTime + 2f) {
					stampNow(rockBlock, 0.7f, 1.5f, false);
					CameraControls.showActionCamera(camPlateau01RockCinematic, 2.5f, 1f, 0.5f);
					zoomStairs01.usable = false;
				}
			}
			// Plays the impact sound once, when the rock's current passes 0.7; setting usable to
			// false works as the played flag.
			if (wasStamped(rockBlock) && rockBlock.current > 0.7f && rockBlock.usable) {
				rockBlock.usable = false;
				AudioPlayer.play(rockBlock.soundCustom);
			}
			
			// printing the hint
			if (!handle.focused) {
				// The hint lever goes to the hotspot pickHotspot chooses while idle, and also
				// during the first three seconds of a hint. After that, and whenever it is
				// focused, it is pulled toward hotspots1[0].
				if (!b3hintOn || (b3hintOn && LevelTime.time < B3hint0.stamp + 3f)) {
					moveTowardsHotspot(handle, pickHotspot(handle, hotspots1), Time.deltaTime * 2f);
				} else {
					moveTowardsHotspot(handle, hotspots1[0], Time.deltaTime * 2f);
				}
			} else {
				moveTowardsHotspot(handle, hotspots1[0], Time.deltaTime * 2f);
			}
			
			// Committing the lever past 0.9 stamps open every hint tile and both hint doors.
			// b3hintOn then blocks repeats and lever drags until the hint closes.
			if (handle.commited > 0.9f && !b3hintOn) {
				for (int i = 0; i < B3hintList.Length; i++) {
					stampNow(B3hintList[i], 1f, 0f, false);
				}
				stampNow(HintDoor1, 1f, 0f, false);
				stampNow(HintDoor2, 1f, 0f, false);
				b3hintOn = true;
			}
			// Four seconds after B3hint0's stamp, the hint tiles and doors are stamped back and a
			// new hint can be triggered.
			if (b3hintOn && LevelTime.time > B3hint0.stamp + 4f) {
				for (int i = 0; i < B3hintList.Length; i++) {
					stampNow(B3hintList[i], -1f, 0f, false);
				}
				stampNow(HintDoor1, -1f, 0f, false);
				stampNow(HintDoor2, -1f, 0f, false);
				b3hintOn = false;
			}
			// The house zoom needs the first hint door and the lever both back near 0, so it stays
			// closed while a hint shows.
			zoomHouse.usable = closeEnough(HintDoor1.current, 0f, 0.01f) && closeEnough(handle.current, 0f, 0.01f);
			// -------------------------
			if (!handlePlaced.focused) {
				// While not dragged, the lift lever settles on a hotspot. Near 1 it starts the
				// lift and the tunnel exit with 0.1, limits the camera stack and closes the quest.
				// Near 0 it sends a lift moving at 0.1 back with -0.1. The direction tests keep
				// these stamps from being reissued while the lift already moves that way.
				moveTowardsHotspot(handlePlaced, pickHotspot(handlePlaced, hotspots1), Time.deltaTime);
				
				if (closeEnough(handlePlaced.current, 1f)) {
					if (tunnelLift.direction == 1f || tunnelLift.direction == -0.1f) {
						stampNow(tunnelLift, 0.1f, 0f, false);
						stampNow(tunnelExit, 0.1f, 0f, false);
						CameraControls.limitCameraStackFromHere();
						solveQuest("UseElevator");
					}
				} else if (closeEnough(handlePlaced.current, 0f) ) { 
					if (tunnelLift.direction == 0.1f) {
						stampNow(tunnelLift, -0.1f, 0f, false);
						stampNow(tunnelExit, -0.1f, 0f, false);
					}
				}
				// When the lift is back at 0 after starting elsewhere, the camera stack is limited
				// with 3. Setting currentAtStamp to 0 makes this run once per trip.
				if (closeEnough(tunnelLift.current, 0f) && !closeEnough(tunnelLift.currentAtStamp, 0f)) {
					CameraControls.limitCameraStackFromHere(3);
					tunnelLift.currentAtStamp = 0f;
				}
			}
			// Note locks
			bool anyNote = keyPlaced00.visible && keyPlaced01.visible || (keyPlaced02.visible);
			// The first lock opens with keys in sockets 00 and 01 together, or with any key in
			// socket 02; the second needs sockets 00 and 01. Both are stamped every frame, 1 to
			// open and -1 to close.
			bool bothNotes = keyPlaced00.visible && keyPlaced01.visible;
			stampNow(MainPanelLock1, anyNote ? 1 : -1);
			stampNow(MainPanelLock2, bothNotes ? 1 : -1);
			// -------------------------
		} else if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd) {
			// -------------------------
			bool end = type == InteractionEventType.DragEnd;
			// Down and DragEnd carry drags, and end is true on release. handle00 and the stairs
			// move together but stay below a ceiling set by the sockets: 0 with no keys, 0.5 with
			// socket 02 filled, 1 with sockets 00 and 01 filled.
			if (handle00.focused) {
				float target = 0f;
				if (keyPlaced02.visible) target = 0.5f;
				if (keyPlaced00.visible && keyPlaced01.visible) target = 1f;
				
				// The frame's y movement is scaled by 0.3 and subtracted. For example, current 0.2
				// and a frame y of -1 give 0.5, which is applied only when the ceiling is above
				// 0.5.
				float diff = handle00.current - CameraControls.differenceFrame.y * 0.3f;
				if (diff < target) {
					stateSet(handle00, diff);
					stateSet(stairs, diff);
				}
			}
			if (handle.focused && !b3hintOn) {
				// The hint lever follows inverted horizontal drag and cannot be dragged while a
				// hint shows.
				stateOffset(handle, -CameraControls.difference.x * 1f, end);
			}
			if (handlePlaced.focused) {
				// The lift lever follows vertical drag at half rate.
				stateOffset(handlePlaced, CameraControls.difference.y * 0.5f, end);
			}
			// -------------------------
		}
	}
	
	/// <summary>
	/// Item ids in the same order as the offsets and pickup elements passed to initItems; their int
	/// values are what usingItem receives.
	/// </summary>
	private enum Items {
		Key1,
		Key2,
		Rod1,
		Rod2,
		Rod3,
		Handle,
		PortalKey
	}
}
