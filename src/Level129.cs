/*
 * Runs one level's interactive content: camera navigation, a sphere-turning puzzle, a
 * wire-and-button circuit with six triangles, four ball-dropping puzzles (A1–A4), a screen fade on
 * teleport, and a portal key that ends the level. All state is static. init must run first because
 * it allocates the ball arrays that load later fills in place. load and save stream the mutable
 * fields in one fixed order. processEvent handles clicks on Up and drags on Drag/DragEnd, and
 * every frame the Update branch animates balls, wires, sliders and spheres and checks each puzzle
 * for completion. Each solved puzzle unlocks the next element, ending with the portal stand, the
 * key and the level finish.
 */
using System;
using System.Linq;
using System.IO;
using UnityEngine;

/// <summary>
/// A class that represents level 129.
/// </summary>
public class Level129 : LevelBase129
{
	/// <summary>
	/// A list of saved objects for this level.
	/// </summary>
	private enum Items
	{
		/// <summary>
		/// The only member, value 0. Its int value is what usingItem receives, and initItems gets
		/// exactly one transform offset for it.
		/// </summary>
		PortalKey
	};

	/// <summary>
	/// Level data.
	/// </summary>
	private static Hotspot[] hotspots2;
	/// <summary>
	/// LevelTime of the latest drag step that actually rotated either sphere. Update mutes sphere
	/// 1's loop once more than 0.2 seconds have passed since then. It is reset in init and is not
	/// written by save.
	/// </summary>
	private static float lastSphereMoveTime;
	/// <summary>
	/// Zero means no fade is running. Otherwise it holds the LevelTime the fade began, and Update
	/// clears it back to 0 once 4 seconds have passed.
	/// </summary>
	private static float teleportTime;
	/// <summary>
	/// True while the current camera is camRidge. The next frame that finds another camera clears
	/// it, and if that camera is camTeleporter a fade starts first.
	/// </summary>
	private static bool teleportBacktrack;
	/// <summary>
	/// Camera that last set teleportBacktrack. It is saved and loaded along with the other fields.
	/// </summary>
	private static Element teleportBacktrackCamera;
	/// <summary>
	/// Euler angles written to miniTowerSphere1 every Update. Only z changes, through drags and
	/// through snapping toward multiples of 20.
	/// </summary>
	private static Vector3 sphereRot1;
	private static Vector3 sphereRot2;
	/// <summary>
	/// Indexed by wire position in puzleBigWireList. Each entry lists alternative {wireIndex,
	/// buttonIndex} pairs, and the wire is switched on when any pair holds: the named wire is fully
	/// on and heading on, and the named button is fully pressed, with -1 skipping either test. For
	/// example, array index 3 holds {5,1},{4,5}, so wire 3 lights from wire 5 plus button 1, or
	/// from wire 4 plus button 5. Array index 5 holds {-1,-1}, which always holds, so wire 5 is
	/// always driven on. Empty entries leave their wire to the slider logic instead.
	/// </summary>
	private static readonly int[][][] basementPuzzleWireButton =
	{
		new int[0][],
		new int[][]{new int[]{0,4}},//0
		new int[][]{new int[]{0,2}},//1
		new int[][]{new int[]{5,1},new int[]{4,5}},//2
		new int[][]{new int[]{5,0},new int[]{3,5}},//3
		new int[][]{new int[]{-1,-1}},//4
		new int[0][],
		new int[][]{new int[]{4,3}},//6
		new int[0][],
		new int[][]{new int[]{2,9}},//8
		new int[][]{new int[]{3,10}},//9
		new int[][]{new int[]{8,7}},//10
		new int[][]{new int[]{7,11}},//11
		new int[][]{new int[]{1,8}},//12
		new int[][]{new int[]{6,6}},//13
	};



	/// <summary>
	/// Indexed by the hotspot index of puzzleBigSlider. For each position, [0] is the wire whose
	/// state is read and [1] is the wire that follows it. Example: at hotspot 1, wire 8 turns on
	/// only when wire 4 is on, and wires 6 and 0, the [1] wires of the other rows, are forced off.
	/// </summary>
	private static readonly int[][] basementPuzzleSliderWire =
	{
		new int[]{4,6},//0
		new int[]{4,8},//1
		new int[]{3,0},//2
	};

	/// <summary>
	/// Triangle i of puzleBigTriangleList is lit from wire basementPuzzleOrder[i], so triangles 0
	/// to 5 follow wires 9 to 14 in turn.
	/// </summary>
	private static readonly int[] basementPuzzleOrder =
	{
		9,10,11,12,13,14,
	};

	/// <summary>
	/// Quests that this level has.
	/// </summary>
	private static string[] quests =
	{
		"SolveSpherePuzzle",
		"OpenDoor",
		"SolveBasementPuzzle",
		"SolvePuzzle1",
		"SolvePuzzle2",
		"SolvePuzzle3",
		"SolvePuzzle4-GetPortalKey",
		"PlacePortalKey"
	};



	/// <summary>
	/// One entry per ball in A1YellowList: -1 means unused, a value of 0 or more is a board cell
	/// index into A1PosList, and a value v of -2 or less means the ball is returning to
	/// A1ResetPosList[-v-2].
	/// </summary>
	private static int[] A1PuzzleCurrentWhite;
	/// <summary>
	/// Same encoding as the white array, but for the balls in A1BlackList. A cell index appearing
	/// in either array counts as occupied.
	/// </summary>
	private static int[] A1PuzzleCurrentBlack;
	/// <summary>
	/// Cell a ball rolls on to after reaching cell i, provided that cell is free, with -1 meaning
	/// it stays. A ball dropped in column 0 goes 0 → 3 → 6 and stops there unless something below
	/// blocks it first.
	/// </summary>
	private static readonly int[] A1PuzzlePaths =
	{
		3,		//0	
		4,		//1
		5,		//2
		6,		//3
		7,		//4
		8,		//5
		-1,		//6
		-1,		//7
		-1,		//8
	};
	/// <summary>
	/// Reset position index for a ball sitting in cell i. The reset button stores it as -r-2, so a
	/// ball in cell 4 becomes -3 and travels to A1ResetPosList[1].
	/// </summary>
	private static readonly int[] A1PuzzleResetPaths =
	{
		0,		//0	
		1,		//1
		2,		//2
		0,		//3
		1,		//4
		2,		//5
		0,		//6
		1,		//7
		2,		//8
	};
	/// <summary>
	/// A cell needs a white ball where the entry is 0 and a black ball where it is 1; other values
	/// impose nothing. The entries written as -0 are simply 0, so cells 0–2 and 6–8 need white and
	/// cells 3–5 need black.
	/// </summary>
	private static readonly int[] A1PuzzleCorrect =
	{
		-0,
		-0,
		-0,
		1,
		1,
		1,
		-0,
		-0,
		-0
	};



	/// <summary>
	/// Same encoding as A1PuzzleCurrentWhite, but for A2YellowList and A2PosList.
	/// </summary>
	private static int[] A2PuzzleCurrentWhite;
	/// <summary>
	/// Same encoding for A2BlackList. Both A2 ball lists are parented to the A2 board in init.
	/// </summary>
	private static int[] A2PuzzleCurrentBlack;
	/// <summary>
	/// Same straight-down columns as A1: 0→3→6, 1→4→7, 2→5→8.
	/// </summary>
	private static readonly int[] A2PuzzlePaths =
	{
		3,		//0	
		4,		//1
		5,		//2
		6,		//3
		7,		//4
		8,		//5
		-1,		//6
		-1,		//7
		-1,		//8
	};
	/// <summary>
	/// Reset targets by column, as in A1. The reset position index repeats every three cells.
	/// </summary>
	private static readonly int[] A2PuzzleResetPaths =
	{
		0,		//0	
		1,		//1
		2,		//2
		0,		//3
		1,		//4
		2,		//5
		0,		//6
		1,		//7
		2,		//8
	};
	/// <summary>
	/// Targets white in cells 0, 2, 4, 6, 8 and black in 3, 5, 7. The -1 at cell 1 leaves that cell
	/// free of any requirement.
	/// </summary>
	private static readonly int[] A2PuzzleCorrect =
	{
		0,
		-1,
		0,
		1,
		0,
		1,
		0,
		1,
		0
	};



	/// <summary>
	/// Same encoding as the other white arrays. This one holds 7 entries, so at most 7 yellow balls
	/// can be placed in A3.
	/// </summary>
	private static int[] A3PuzzleCurrentWhite;
	/// <summary>
	/// Same encoding for A3BlackList, also with 7 entries.
	/// </summary>
	private static int[] A3PuzzleCurrentBlack;
	/// <summary>
	/// Per yellow ball: 0 when A3Button2 placed it, and -1 after a reset. A ball marked 0 may take
	/// A3PuzzleMovingPaths when its straight path is blocked or ends.
	/// </summary>
	private static int[] A3PuzzleCurrentWhiteMoving;
	/// <summary>
	/// Straight drops: 0→3→6, 4→7 and 5→8. Cells 1 and 2 do not fall at all.
	/// </summary>
	private static readonly int[] A3PuzzlePaths =
	{
		3,		//0	
		-1,	//1	
		-1,	//2	
		6,		//3	
		7,		//4	
		8,		//5	
		-1,	//6	
		-1,	//7	
		-1,	//8	
	};
	/// <summary>
	/// Sideways moves 0→1→2 and 6→7→8. They are tried only by balls marked in
	/// A3PuzzleCurrentWhiteMoving, and only after the A3PuzzlePaths move for that cell failed.
	/// </summary>
	private static readonly int[] A3PuzzleMovingPaths =
	{
		1,		//0	
		2,		//1	
		-1,	//2	
		-1,	//3	
		-1,	//4	
		-1,	//5	
		7,		//6	
		8,		//7	
		-1,	//8	
	};

	/// <summary>
	/// Reset targets by column for A3, as in A1.
	/// </summary>
	private static readonly int[] A3PuzzleResetPaths =
	{
		0,		//0	
		1,		//1
		2,		//2
		0,		//3
		1,		//4
		2,		//5
		0,		//6
		1,		//7
		2,		//8
	};
	/// <summary>
	/// Needs white in cells 1, 3, 7 and 8 and black in cell 6. Cells marked -1 are ignored.
	/// </summary>
	private static readonly int[] A3PuzzleCorrect =
	{
		-1,
		0,
		-1,
		0,
		-1,
		-1,
		1,
		0,
		0
	};



	/// <summary>
	/// Same encoding as the other white arrays, with 11 entries for A4's twelve cells.
	/// </summary>
	private static int[] A4PuzzleCurrentWhite;
	/// <summary>
	/// Black balls for A4, with 11 entries.
	/// </summary>
	private static int[] A4PuzzleCurrentBlack;
	/// <summary>
	/// Same meaning as A3PuzzleCurrentWhiteMoving: set to 0 by A4Button2 and cleared by A4Reset.
	/// </summary>
	private static int[] A4PuzzleCurrentWhiteMoving;
	/// <summary>
	/// Straight drops over a four-row board: 0→3→6→9, 1→4, 2→5→8→11, and 7→10. Cell 4 has no drop.
	/// </summary>
	private static readonly int[] A4PuzzlePaths =
	{
		3,		//0	
		4,		//1	
		5,		//2	
		6,		//3	
		-1,	//4	
		8,		//5	
		9,		//6	
		10,	//7	
		11,	//8	
		-1,	//9	
		-1,	//10
		-1,	//11
	};
	/// <summary>
	/// Sideways moves 0→1→2, 3→4→5 and 9→10→11. Only balls marked as moving use them.
	/// </summary>
	private static readonly int[] A4PuzzleMovingPaths =
	{
		1,		//0	
		2,		//1	
		-1,	//2	
		4,		//3	
		5,		//4	
		-1,	//5	
		-1,	//6
		-1,	//7	
		-1,	//8	
		10,	//9
		11,	//10	
		-1,	//11	
	};

	/// <summary>
	/// Reset targets by column for A4's twelve cells.
	/// </summary>
	private static readonly int[] A4PuzzleResetPaths =
	{
		0,		//0	
		1,		//1
		2,		//2
		0,		//3
		1,		//4
		2,		//5
		0,		//6
		1,		//7
		2,		//8
		0,		//9
		1,		//10
		2,		//11	
	};
	/// <summary>
	/// White in cells 0, 3, 4, 6, 9 and 10, and black in 1, 2, 5, 8 and 11. Cell 7 is ignored.
	/// </summary>
	private static readonly int[] A4PuzzleCorrect =
	{
		0,	//0
		1,	//1
		1,	//2
		0,	//3
		0,	//4
		1,	//5
		0,	//6
		-1,	//7
		1,	//8
		0,	//9
		0,	//10
		1,	//11
	};
	/// <summary>
	/// Progress through the triangle click sequence. Triangle 0 sets 1, then triangle 2 sets 2,
	/// then triangle 3 reveals note 3. Any other click returns it to 0.
	/// </summary>
	private static int note3Phase;

	/// <summary>
	/// Load the custom data of this level from a save file.
	/// </summary>
	/// <param name="reader">A reader for the save file's binary data.</param>
	public static new void load(BinaryReader reader)
	{
		// Fields are read in exactly the order save writes them, so any change to one method must
		// be mirrored in the other.
		teleportTime = reader.ReadSingle();
		teleportBacktrack = reader.ReadBoolean();
		teleportBacktrackCamera = CameraControls.readElement(reader);
		sphereRot1 = UnityUtils.readVector3(reader);
		sphereRot2 = UnityUtils.readVector3(reader);
		// A size of -1 marks an array that was null when saved, and the current array is left as
		// is. Otherwise values are written into the existing array by index, so init must already
		// have allocated it with at least that many entries.
		int A1PuzzleCurrentWhiteSize = reader.ReadInt32();
		if (A1PuzzleCurrentWhiteSize != -1)
		{
			for (int i = 0; i < A1PuzzleCurrentWhiteSize; i++)
			{
				A1PuzzleCurrentWhite[i] = reader.ReadInt32();
			}
		}
		int A1PuzzleCurrentBlackSize = reader.ReadInt32();
		if (A1PuzzleCurrentBlackSize != -1)
		{
			for (int i = 0; i < A1PuzzleCurrentBlackSize; i++)
			{
				A1PuzzleCurrentBlack[i] = reader.ReadInt32();
			}
		}
		int A2PuzzleCurrentWhiteSize = reader.ReadInt32();
		if (A2PuzzleCurrentWhiteSize != -1)
		{
			for (int i = 0; i < A2PuzzleCurrentWhiteSize; i++)
			{
				A2PuzzleCurrentWhite[i] = reader.ReadInt32();
			}
		}
		int A2PuzzleCurrentBlackSize = reader.ReadInt32();
		if (A2PuzzleCurrentBlackSize != -1)
		{
			for (int i = 0; i < A2PuzzleCurrentBlackSize; i++)
			{
				A2PuzzleCurrentBlack[i] = reader.ReadInt32();
			}
		}
		int A3PuzzleCurrentWhiteSize = reader.ReadInt32();
		if (A3PuzzleCurrentWhiteSize != -1)
		{
			for (int i = 0; i < A3PuzzleCurrentWhiteSize; i++)
			{
				A3PuzzleCurrentWhite[i] = reader.ReadInt32();
			}
		}
		int A3PuzzleCurrentBlackSize = reader.ReadInt32();
		if (A3PuzzleCurrentBlackSize != -1)
		{
			for (int i = 0; i < A3PuzzleCurrentBlackSize; i++)
			{
				A3PuzzleCurrentBlack[i] = reader.ReadInt32();
			}
		}
		int A3PuzzleCurrentWhiteMovingSize = reader.ReadInt32();
		if (A3PuzzleCurrentWhiteMovingSize != -1)
		{
			for (int i = 0; i < A3PuzzleCurrentWhiteMovingSize; i++)
			{
				A3PuzzleCurrentWhiteMoving[i] = reader.ReadInt32();
			}
		}
		int A4PuzzleCurrentWhiteSize = reader.ReadInt32();
		if (A4PuzzleCurrentWhiteSize != -1)
		{
			for (int i = 0; i < A4PuzzleCurrentWhiteSize; i++)
			{
				A4PuzzleCurrentWhite[i] = reader.ReadInt32();
			}
		}
		int A4PuzzleCurrentBlackSize = reader.ReadInt32();
		if (A4PuzzleCurrentBlackSize != -1)
		{
			for (int i = 0; i < A4PuzzleCurrentBlackSize; i++)
			{
				A4PuzzleCurrentBlack[i] = reader.ReadInt32();
			}
		}
		int A4PuzzleCurrentWhiteMovingSize = reader.ReadInt32();
		if (A4PuzzleCurrentWhiteMovingSize != -1)
		{
			for (int i = 0; i < A4PuzzleCurrentWhiteMovingSize; i++)
			{
				A4PuzzleCurrentWhiteMoving[i] = reader.ReadInt32();
			}
		}
		// note3Phase is the last field in the stream.
		note3Phase = reader.ReadInt32();
	}

	/// <summary>
	/// Save the custom data of this level to a save file.
	/// </summary>
	/// <param name="writer">A writer for the save file's binary data.</param>
	public static new void save(BinaryWriter writer)
	{
		// Writes the same field sequence that load reads.
		writer.Write(teleportTime);
		writer.Write(teleportBacktrack);
		CameraControls.writeElement(writer, teleportBacktrackCamera);
		UnityUtils.writeVector3(writer, sphereRot1);
		UnityUtils.writeVector3(writer, sphereRot2);
		// A null array is written as the single length marker -1 with no elements. Otherwise the
		// length comes first, followed by each element.
		if (A1PuzzleCurrentWhite == null)
		{
			writer.Write(-1);
		}
		else
		{
			writer.Write(A1PuzzleCurrentWhite.Length);
			for (int i = 0; i < A1PuzzleCurrentWhite.Length; i++)
			{
				writer.Write(A1PuzzleCurrentWhite[i]);
			}
		}
		if (A1PuzzleCurrentBlack == null)
		{
			writer.Write(-1);
		}
		else
		{
			writer.Write(A1PuzzleCurrentBlack.Length);
			for (int i = 0; i < A1PuzzleCurrentBlack.Length; i++)
			{
				writer.Write(A1PuzzleCurrentBlack[i]);
			}
		}
		if (A2PuzzleCurrentWhite == null)
		{
			writer.Write(-1);
		}
		else
		{
			writer.Write(A2PuzzleCurrentWhite.Length);
			for (int i = 0; i < A2PuzzleCurrentWhite.Length; i++)
			{
				writer.Write(A2PuzzleCurrentWhite[i]);
			}
		}
		if (A2PuzzleCurrentBlack == null)
		{
			writer.Write(-1);
		}
		else
		{
			writer.Write(A2PuzzleCurrentBlack.Length);
			for (int i = 0; i < A2PuzzleCurrentBlack.Length; i++)
			{
				writer.Write(A2PuzzleCurrentBlack[i]);
			}
		}
		if (A3PuzzleCurrentWhite == null)
		{
			writer.Write(-1);
		}
		else
		{
			writer.Write(A3PuzzleCurrentWhite.Length);
			for (int i = 0; i < A3PuzzleCurrentWhite.Length; i++)
			{
				writer.Write(A3PuzzleCurrentWhite[i]);
			}
		}
		if (A3PuzzleCurrentBlack == null)
		{
			writer.Write(-1);
		}
		else
		{
			writer.Write(A3PuzzleCurrentBlack.Length);
			for (int i = 0; i < A3PuzzleCurrentBlack.Length; i++)
			{
				writer.Write(A3PuzzleCurrentBlack[i]);
			}
		}
		if (A3PuzzleCurrentWhiteMoving == null)
		{
			writer.Write(-1);
		}
		else
		{
			writer.Write(A3PuzzleCurrentWhiteMoving.Length);
			for (int i = 0; i < A3PuzzleCurrentWhiteMoving.Length; i++)
			{
				writer.Write(A3PuzzleCurrentWhiteMoving[i]);
			}
		}
		if (A4PuzzleCurrentWhite == null)
		{
			writer.Write(-1);
		}
		else
		{
			writer.Write(A4PuzzleCurrentWhite.Length);
			for (int i = 0; i < A4PuzzleCurrentWhite.Length; i++)
			{
				writer.Write(A4PuzzleCurrentWhite[i]);
			}
		}
		if (A4PuzzleCurrentBlack == null)
		{
			writer.Write(-1);
		}
		else
		{
			writer.Write(A4PuzzleCurrentBlack.Length);
			for (int i = 0; i < A4PuzzleCurrentBlack.Length; i++)
			{
				writer.Write(A4PuzzleCurrentBlack[i]);
			}
		}
		if (A4PuzzleCurrentWhiteMoving == null)
		{
			writer.Write(-1);
		}
		else
		{
			writer.Write(A4PuzzleCurrentWhiteMoving.Length);
			for (int i = 0; i < A4PuzzleCurrentWhiteMoving.Length; i++)
			{
				writer.Write(A4PuzzleCurrentWhiteMoving[i]);
			}
		}
		// Written last, matching the final read in load.
		writer.Write(note3Phase);
	}

	/// <summary>
	/// Initialize elements of this level.
	/// </summary>
	public static void init()
	{
		// initLevel runs before anything else here touches level elements.
		initLevel();
		initQuests(quests, quests);

		// Initialize camera movement types.
		camMain.cameraType = CameraType.LookX50;
		// Only camFloor0 uses LookX100. The other floor cameras and the main camera use LookX50.
		camFloor0.cameraType = CameraType.LookX100;
		camFloor1.cameraType = CameraType.LookX50;
		camFloor2.cameraType = CameraType.LookX50;
		camFloor3.cameraType = CameraType.LookX50;
		camFloorB.cameraType = CameraType.LookX50;

		// Start with the main camera.
		CameraControls.pushCamera(camMain, null, 1);
		// Registers the single Items entry with one transform offset and the portalKeyPickUp
		// element.
		initItems(typeof(Items), new ItemTransformOffset[]
		{
			new ItemTransformOffset(0, 0, 0, -35, 40, -72, 7.5f)
		}, portalKeyPickUp);

		// The placed key and the portal energy stay hidden until the key is used on
		// portalKeyTarget in processEvent.
		portalKeyPlaced.visible = false;
		// Becomes usable only when puzzle A4 is solved in Update.
		portalKeyPickUp.usable = false;
		// The particle prefab is loaded from Resources and instantiated, parented under
		// portalEnergy at zero local offset, and turned 90° about X. It stays inactive until the
		// key is placed.
		portalParticles = (GameObject) GameObject.Instantiate(Resources.Load("PortalParticlesF4"));
		portalParticles.transform.parent = portalEnergy.gameObject.transform;
		portalParticles.transform.localPosition = Vector3.zero;
		portalParticles.transform.localEulerAngles = 90 * Vector3.right;
		portalParticles.SetActive(false);
		portalEnergy.visible = false;
		// zoomPortal opens once the key is placed. zoomFloor0 opens once the door slider passes
		// its threshold during a drag.
		zoomPortal.usable = false;
		zoomFloor0.usable = false;

		// Looping ambience for the portal. It is muted when the level finishes in Update.
		zoomPortal.soundLoop = new Sound(AudioLib.portalAmbience, true, 50, 70);
		portalEnergy.soundActivate = new Sound(AudioLib.portalOpen, false, 50, 70);

		Teleport1.soundLoop = new Sound(AudioLib.portalAmbience, true, 50, 110);
		Teleport2.soundLoop = new Sound(AudioLib.portalAmbience, true, 50, 110);

		doorTriM.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 10000, 0.6f);
		foreach (Element button in puzzleBigButtonList)
		{
			button.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70);
		}

		laserHatchL.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70);
		laserHatchR.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50, 70);
		A1Blocker.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 10000);
		A2Blocker.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 10000);
		A3Blocker.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 50, 10000);
		A1Slider.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 0.5f);
		A2Slider.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 0.5f);
		A3Slider.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 0.5f);
		A4Slider.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 0.5f);
		A1Reset.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70);
		A2Reset.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70);
		A3Reset.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70);
		A4Reset.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70);
		A1Button0.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70);
		A1Button1.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70);
		A2Button0.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70);
		A2Button1.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70);
		A3Button0.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70);
		A3Button1.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70);
		A3Button2.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70);
		A4Button0.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70);
		A4Button1.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70);
		A4Button2.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70);

		portalStandPlatform.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 0.6f);
		portalStandFake.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 0.6f);
		portalStand.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 0.6f);

		miniTowerButton.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70);
		bigSphere1.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 10000, 10000);
		puzzleBigPanelNote.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 0.3f);
		A4Frame.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70);
		A4HiddenDoor.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 0.3f);
		miniTowerSphere1.soundLoop = new Sound(AudioLib.stoneSlide, true, 50, 70, 0.4f);
		laserBeam0.soundLoop = new Sound(AudioLib.laserLoop, true, 10, 130, 0.3f);

		stairsDebris0.soundActivate = new Sound(AudioLib.stonePillarDrop, false, 50, 70);
		stairsDebris1.soundActivate = new Sound(AudioLib.hitStonesDrop, false, 50, 70);
		stairsDebris2.soundActivate = new Sound(AudioLib.stonePillarDrop, false, 50, 70);

		initMovementSounds(new CameraPairSound[]
		{
			new CameraPairSound(null, camMain, new Sound(AudioLib.footstepsLeaves, true, 50, 70)),
			new CameraPairSound(camMain, camMiniTower, new Sound(AudioLib.footstepsLeaves, true, 50, 70)),
			new CameraPairSound(camMain, camTeleporter, new Sound(AudioLib.footstepsLeaves, true, 50, 70)),
			new CameraPairSound(camRidge, camTempleEntrance, new Sound(AudioLib.footstepsLeaves, true, 50, 70)),
			new CameraPairSound(camTempleEntrance, camFloor0, new Sound(AudioLib.footstepsLeaves, true, 50, 70)),
			new CameraPairSound(camFloor0, camFloorB, new Sound(AudioLib.footstepsStone, true, 50, 70)),
			new CameraPairSound(camFloorB, camPuzzleBig, new Sound(AudioLib.footstepsStone, true, 50, 70)),
			new CameraPairSound(camFloor0, camFloor1, new Sound(AudioLib.footstepsStone, true, 50, 70)),
			new CameraPairSound(camFloor1, camA1, new Sound(AudioLib.footstepsStone, true, 50, 70)),
			new CameraPairSound(camFloor1, camFloor2, new Sound(AudioLib.footstepsStone, true, 50, 70)),
			new CameraPairSound(camFloor2, camA2, new Sound(AudioLib.footstepsStone, true, 50, 70)),
			new CameraPairSound(camFloor2, camFloor3, new Sound(AudioLib.footstepsStone, true, 50, 70)),
			new CameraPairSound(camFloor3, camA3, new Sound(AudioLib.footstepsStone, true, 50, 70)),
			new CameraPairSound(camFloor3, camFloorTop, new Sound(AudioLib.footstepsStone, true, 50, 70)),
			new CameraPairSound(camFloorTop, camA4, new Sound(AudioLib.footstepsStone, true, 50, 70)),
			new CameraPairSound(camFloorTop, camPortalStairs, new Sound(AudioLib.footstepsStone, true, 50, 70))
		});

		// All entries start at -1, meaning no balls are placed. Array lengths cap how many balls a
		// puzzle accepts (9, 9, 7 and 11), and the Update loops index these arrays by position in
		// each ball list.
		A1PuzzleCurrentWhite = new int[] { -1, -1, -1, -1, -1, -1, -1, -1, -1 };
		A1PuzzleCurrentBlack = new int[] { -1, -1, -1, -1, -1, -1, -1, -1, -1 };

		A2PuzzleCurrentWhite = new int[] { -1, -1, -1, -1, -1, -1, -1, -1, -1 };
		A2PuzzleCurrentBlack = new int[] { -1, -1, -1, -1, -1, -1, -1, -1, -1 };

		A3PuzzleCurrentWhite = new int[] { -1, -1, -1, -1, -1, -1, -1 };
		A3PuzzleCurrentBlack = new int[] { -1, -1, -1, -1, -1, -1, -1 };
		A3PuzzleCurrentWhiteMoving = new int[] { -1, -1, -1, -1, -1, -1, -1 };

		A4PuzzleCurrentWhite = new int[] { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
		A4PuzzleCurrentBlack = new int[] { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
		A4PuzzleCurrentWhiteMoving = new int[] { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };

		// Clears teleport, note and sphere-sound state so a fresh start carries nothing over from
		// earlier play.
		teleportTime = 0;
		teleportBacktrack = false;
		teleportBacktrackCamera = null;
		note3Phase = 0;
		lastSphereMoveTime = 0;
        // The hotspot set used for every slider snap and every slot lookup in processEvent.
        hotspots2 = LevelBase.regularHotspots(2);

		// Start the triangles as closed.
		foreach (Element e in puzleBigTriangleList)
		{
			e.animateMaterialTo = -0.6f;
		}

		// Start all of the buttons as off.
		foreach (Element e in puzzleBigButtonList)
		{
			e.animateMaterialTo = 0.8f;
		}
		// The mini tower button starts in the same off material state as the puzzle buttons.
		miniTowerButton.animateMaterialTo = 0.8f;

		// Set the spheres regular rotations.
		sphereRot1 = miniTowerSphere1.gameObject.transform.eulerAngles;
		// Keeps the spheres' x and y rotation and replaces only z.
		sphereRot2 = miniTowerSphere2.gameObject.transform.eulerAngles;
		// Starting z values for the spheres. Update snaps z to the nearest multiple of 20: 45
		// gives (45+10)/20*20 = 40, and 180 stays 180. Neither starts at the 0 that unlocks the
		// next step.
		sphereRot1.z = 45;
		sphereRot2.z = 180;

		// Set the button to prevent it from being used twice.
		miniTowerSphere2.usable = false;
		// Unlock chain: sphere 1 reaching 0 enables sphere 2, and sphere 2 reaching 0 enables the
		// button.
		miniTowerButton.usable = false;

		// Set placing the key to not being usable.
		portalKeyTarget.usable = false;

		// Start all of the wires as off.
		foreach (Element e in puzleBigWireList)
		{
			e.animateMaterialTo = -0.8f;
		}

		// Set the active slot as off.
		puzzleBigSliderActive.animateMaterialTo = -0.8f;

		// Start all of the buttons as off.
		A1Button0.animateMaterialTo = 0.8f;
		A1Button1.animateMaterialTo = 0.8f;
		A2Button0.animateMaterialTo = 0.8f;
		A2Button1.animateMaterialTo = 0.8f;
		A3Button0.animateMaterialTo = 0.8f;
		A3Button1.animateMaterialTo = 0.8f;
		A3Button2.animateMaterialTo = 0.8f;
		A4Button0.animateMaterialTo = 0.8f;
		A4Button1.animateMaterialTo = 0.8f;
		A4Button2.animateMaterialTo = 0.8f;

		// Parent the A2 balls to the A2 board.
		foreach (Element e in A2BlackList)
		{
			// Parenting makes the A2 balls follow the A2 board's transform when it moves.
			e.gameObject.transform.parent = A2.gameObject.transform;
		}
		foreach (Element e in A2YellowList)
		{
			e.gameObject.transform.parent = A2.gameObject.transform;
		}

		//Parallel array in the same order as A4 hotspots
		A4PosList = new Element[]
		{
			A4Pos00,
			A4Pos01,
			A4Pos02,
			A4Pos03,
			A4Pos04,
			A4Pos05,
			A4Pos06,
			A4Pos06,
			A4Pos08,
			A4Pos09,
			A4Pos10,
			A4Pos11,
		};

		teleportTime = 0;
		teleportBacktrack = false;
		// Notes 2 and 3 stay unusable until the debris sequence and the triangle sequence unlock
		// them.
		note2.usable = false;
		note3.usable = false;
		note3Phase = 0;
	}

	/// <summary>
	/// Process interaction events for this level.
	/// </summary>
	/// <param name="type">The type of event to process.</param>
	public static new void processEvent(InteractionEventType type)
	{
		// Up is a click release. Each focused check below is independent, so one event may trigger
		// several of them.
		if (type == InteractionEventType.Up)
		{
			// Teleporter zoom button.
			if (zoomTeleporter.focused)
			{
				// Plain camera pushes. The ones below that pass via elements and a number route
				// the move through intermediate points.
				CameraControls.pushCamera(camTeleporter);
			}
			if (zoomMiniTower.focused)
			{
				CameraControls.pushCamera(camMiniTower);
			}

			// Ridge zoom button.
			if (zoomRidge.focused)
			{
				CameraControls.pushCamera(camRidge, new Element[] { viaRidge0 }, 2000);
			}

			// Temple Entrance zoom button.
			if (zoomTempleEntrance.focused)
			{
				CameraControls.pushCamera(camTempleEntrance);
			}

			// Floor0 zoom button.
			if (zoomFloor0.focused)
			{
				CameraControls.pushCamera(camFloor0);
			}

			// Floor1 zoom button.
			if (zoomFloor1.focused)
			{
				CameraControls.pushCamera(camFloor1, new Element[] { viaFloor1_0, viaFloor1_1, viaFloor1_2, viaFloor1_3, viaFloor1_4 }, 2.5f);
			}

			// FloorB zoom button.
			if (zoomFloorB.focused)
			{
				CameraControls.pushCamera(camFloorB, new Element[] { viaFloorB_0, viaFloorB_1, viaFloorB_2, viaFloorB_3 }, 2.5f);
			}

			// PuzzleBig zoom button.
			if (zoomPuzzleBig.focused)
			{
				CameraControls.pushCamera(camPuzzleBig, null, 3);
			}

			// Floor2 zoom button.
			if (zoomFloor2.focused)
			{
				CameraControls.pushCamera(camFloor2, new Element[] { viaFloor2_0, viaFloor2_1, viaFloor2_2, viaFloor2_3 }, 2.5f);
			}

			// A1 zoom button.
			if (zoomA1.focused)
			{
				CameraControls.pushCamera(camA1);
			}

			// Floor3 zoom button.
			if (zoomFloor3.focused)
			{
				CameraControls.pushCamera(camFloor3, new Element[] { viaFloor3_0, viaFloor3_1, viaFloor3_2, viaFloor3_3 }, 2.5f);
			}

			// A2 zoom button.
			if (zoomA2.focused)
			{
				CameraControls.pushCamera(camA2);
			}

			// FloorTop zoom button.
			if (zoomFloorTop.focused)
			{
				CameraControls.pushCamera(camFloorTop, new Element[] { viaFloorTop0, viaFloorTop1, viaFloorTop2, viaFloorTop3, viaFloorTop4, viaFloorTop5 }, 2.5f);
			}

			// A3 zoom button.
			if (zoomA3.focused)
			{
				CameraControls.pushCamera(camA3);
			}

			// A4 zoom button.
			if (zoomA4.focused)
			{
				CameraControls.pushCamera(camA4);
			}

			// PortalStairs zoom button.
			if (zoomPortalStairs.focused)
			{
				CameraControls.pushCamera(camPortalStairs);
			}

			// Portal button.
		 	if (zoomPortal.focused)
			{
				//Go Through Portal
				CameraControls.pushCamera(camThroughPortal, new Element[] { viaThroughPortal }, 1.5f);
			}

			//Picking  up Portal Key
			if (portalKeyPickUp.focused)
			{
				// Picking up the key hands it to CameraControls and solves the key quest in the
				// same click.
				CameraControls.takeItem<Items>(Items.PortalKey);
				solveQuest("SolvePuzzle4-GetPortalKey");
			}

			// Using Portal Key
			if  (usingItem((int) Items.PortalKey) && portalKeyTarget.hit && !wasStamped(portalKeyPlaced))
			{
				// Stamping portalKeyPlaced makes wasStamped true, so this block runs at most once
				// per level state.
				stampNow(portalKeyPlaced, 1, 0, false);
				zoomPortal.usable = true;
				portalKeyTarget.usable = false;
				CameraControls.removeUsedItem();
				portalKeyPlaced.visible = true;
				portalEnergy.visible = true;
				// The Unity object check skips activation when the particle object is missing or
				// destroyed.
				if (portalParticles)
				{
					portalParticles.SetActive(true);
				}
				// The portal can now be entered through zoomPortal, which later triggers
				// finishLevel in Update.
				solveQuest("PlacePortalKey");
			}

			// Ridge zoom exit.
			Element[] teleportToCamera =
			{
				zoomRidge,
			};
			// Clicking zoomRidge starts the screen fade by recording the current time.
			if (teleportToCamera.Any(x => x.focused))
			{
				teleportTime = LevelTime.time;
			}

			if (miniTowerButton.focused)
			{
				// The three big spheres get stamps with increasing third arguments. Update later
				// waits on bigSphere1.stamp before raising the portal stand.
				stampNow(miniTowerButton, 5, 0, false);
				stampNow(bigSphere1, 0.5f, 1, false);
				stampNow(bigSphere2, 0.5f, 1.5f, false);
				stampNow(bigSphere3, 0.5f, 2, false);
				CameraControls.showActionCamera(camMiniTowerCinema, 2.5f);
				solveQuest("SolveSpherePuzzle");
			}

			// Buttons along the back of the puzzle.
			foreach (Element e in puzzleBigButtonList)
			{
				if (e.focused)
				{
					// Toggles the button: one below halfway is pushed toward on (+5), and any
					// other is pushed toward off (-5).
					stampNow(e, e.current < 0.5f ? 5 : -5, 0, false);
				}
			}

			// Note 2's target.
	 		if (note2Target.focused && !wasStamped(stairsDebris0))
			{
				// Each click on note2Target drops the next unstamped debris piece, so three clicks
				// are needed in total.
				stampNow(stairsDebris0, 2, 0, false);
			}
			else if (note2Target.focused && !wasStamped(stairsDebris1))
			{
				stampNow(stairsDebris1, 2, 0, false);
			}
			else if (note2Target.focused && !wasStamped(stairsDebris2))
			{
				// The third piece unlocks note 2 and disables the target so no further clicks are
				// taken.
				stampNow(stairsDebris2, 2, 0, false);
				note2.usable = true;
				note2Target.usable = false;
			}

			// Check triangles order.
			for (int i = 0; i < puzleBigTriangleList.Length; i++)
			{
				// Only the clicked triangle matters. Clicks in order 0, 2, 3 reveal the panel
				// note, and any click off the sequence restarts it.
				if (puzleBigTriangleList[i].focused)
				{
					if (note3Phase == 0 && i == 0)
					{
						note3Phase = 1;
					}
					else if (note3Phase == 1 && i == 2)
					{
						note3Phase = 2;
					}
					else if (note3Phase == 2 && i == 3)
					{
						if (!wasStamped(puzzleBigPanelNote))
						{
							// Guarded by wasStamped, so repeating triangle 3 while in phase 2 does
							// nothing more.
							stampNow(puzzleBigPanelNote, 1, 0, false);
							note3.usable = true;
						}
					}
					else
					{
						note3Phase = 0;
					}
				}
			}

			// Puzzle A1
			if (A1Button0.focused && closeEnough(A1Button0.current, 0, 0.01f) && closeEnough(A1Reset.current, 0, 0.01f))
			{
				// The surrounding test accepts a press only when the button is back at rest and
				// the reset button is idle, so balls cannot be added during a reset.
				stampNow(A1Button0, 5, 0, false);
				// The slot under the slider's nearest hotspot is the cell the new ball enters.
				int slotIndex = pickHotspotIndex(A1Slider, hotspots2);
				// Check if the slot we occupy is empty, if it is empty add the ball to the board.
				if (!A1PuzzleCurrentBlack.Contains(slotIndex) && !A1PuzzleCurrentWhite.Contains(slotIndex))
				{
					// Uses the first unused entry of the white array as the new ball's index.
					int ballSpot = -1;
					for (int i = 0; i < A1PuzzleCurrentWhite.Length; i++)
					{
						if (A1PuzzleCurrentWhite[i] == -1)
						{
							ballSpot = i;
							break;
						}
					}
					// The ball jumps to the spawn point, and the Update loop then moves it toward
					// A1PosList[slotIndex] and down its path.
					A1PuzzleCurrentWhite[ballSpot] = slotIndex;
					A1YellowList[ballSpot].gameObject.transform.position = A1SpawnPos.gameObject.transform.position;
				}
			}
			if (A1Button1.focused && closeEnough(A1Button1.current, 0, 0.01f) && closeEnough(A1Reset.current, 0, 0.01f))
			{
				stampNow(A1Button1, 5, 0, false);
				int slotIndex = pickHotspotIndex(A1Slider, hotspots2);
				if (!A1PuzzleCurrentBlack.Contains(slotIndex) && !A1PuzzleCurrentWhite.Contains(slotIndex))
				{
					int ballSpot = -1;
					for (int i = 0; i < A1PuzzleCurrentBlack.Length; i++)
					{
						if (A1PuzzleCurrentBlack[i] == -1)
						{
							ballSpot = i;
							break;
						}
					}
					A1PuzzleCurrentBlack[ballSpot] = slotIndex;
					A1BlackList[ballSpot].gameObject.transform.position = A1SpawnPos.gameObject.transform.position;
				}
			}
			// Reset is accepted only while the reset button rests at 0. It stays down until Update
			// sees every ball cleared, which also blocks the add buttons meanwhile.
			if (A1Reset.focused && closeEnough(A1Reset.current, 0, 0.01f))
			{
				stampNow(A1Reset, 5, 0, false);
				for (int i = 0; i < A1PuzzleCurrentBlack.Length; i++)
				{
					if (A1PuzzleCurrentBlack[i] >= 0)
					{
						// Encodes the return target. A ball in cell 5 gets ResetPaths[5] = 2,
						// stored as -4, and Update moves it to A1ResetPosList[2] before freeing
						// the entry.
						A1PuzzleCurrentBlack[i] = (-A1PuzzleResetPaths[A1PuzzleCurrentBlack[i]]-2);
					}
				}
				for (int i = 0; i < A1PuzzleCurrentWhite.Length; i++)
				{
					// Only balls on the board are encoded. Entries already -1 or already returning
					// are left alone.
					if (A1PuzzleCurrentWhite[i] >= 0)
					{
						A1PuzzleCurrentWhite[i] = (-A1PuzzleResetPaths[A1PuzzleCurrentWhite[i]]-2);
					}
				}
			}

			// Puzzle A2
			if (A2Button0.focused && closeEnough(A2Button0.current, 0, 0.01f) && closeEnough(A2Reset.current, 0, 0.01f))
			{
				// A2 adds balls exactly as A1 does, using its own arrays, spawn point and slider.
				stampNow(A2Button0, 5, 0, false);
				int slotIndex = pickHotspotIndex(A2Slider, hotspots2);
				// Check if the slot we occupy is empty, if it is empty add the ball to the board.
				if (!A2PuzzleCurrentBlack.Contains(slotIndex) && !A2PuzzleCurrentWhite.Contains(slotIndex))
				{
					int ballSpot = -1;
					for (int i = 0; i < A2PuzzleCurrentWhite.Length; i++)
					{
						if (A2PuzzleCurrentWhite[i] == -1)
						{
							ballSpot = i;
							break;
						}
					}
					A2PuzzleCurrentWhite[ballSpot] = slotIndex;
					A2YellowList[ballSpot].gameObject.transform.position = A2SpawnPos.gameObject.transform.position;
				}
			}
			if (A2Button1.focused && closeEnough(A2Button1.current, 0, 0.01f) && closeEnough(A2Reset.current, 0, 0.01f))
			{
				stampNow(A2Button1, 5, 0, false);
				int slotIndex = pickHotspotIndex(A2Slider, hotspots2);
				if (!A2PuzzleCurrentBlack.Contains(slotIndex) && !A2PuzzleCurrentWhite.Contains(slotIndex))
				{
					int ballSpot = -1;
					for (int i = 0; i < A2PuzzleCurrentBlack.Length; i++)
					{
						if (A2PuzzleCurrentBlack[i] == -1)
						{
							ballSpot = i;
							break;
						}
					}
					A2PuzzleCurrentBlack[ballSpot] = slotIndex;
					A2BlackList[ballSpot].gameObject.transform.position = A2SpawnPos.gameObject.transform.position;
				}
			}
			if (A2Reset.focused && closeEnough(A2Reset.current, 0, 0.01f))
			{
				// Same reset encoding as A1, using A2PuzzleResetPaths.
				stampNow(A2Reset, 5, 0, false);
				for (int i = 0; i < A2PuzzleCurrentBlack.Length; i++)
				{
					if (A2PuzzleCurrentBlack[i] >= 0)
					{
						A2PuzzleCurrentBlack[i] = (-A2PuzzleResetPaths[A2PuzzleCurrentBlack[i]]-2);
					}
				}
				for (int i = 0; i < A2PuzzleCurrentWhite.Length; i++)
				{
					if (A2PuzzleCurrentWhite[i] >= 0)
					{
						A2PuzzleCurrentWhite[i] = (-A2PuzzleResetPaths[A2PuzzleCurrentWhite[i]]-2);
					}
				}
			}

			// Puzzle A3
			if (A3Button0.focused && closeEnough(A3Button0.current, 0, 0.01f) && closeEnough(A3Reset.current, 0, 0.01f))
			{
				// A3Button0 places a yellow ball without marking it as moving, so it follows only
				// A3PuzzlePaths.
				stampNow(A3Button0, 5, 0, false);
				int slotIndex = pickHotspotIndex(A3Slider, hotspots2);
				// Check if the slot we occupy is empty, if it is empty add the ball to the board.
				if (!A3PuzzleCurrentBlack.Contains(slotIndex) && !A3PuzzleCurrentWhite.Contains(slotIndex))
				{
					int ballSpot = -1;
					for (int i = 0; i < A3PuzzleCurrentWhite.Length; i++)
					{
						if (A3PuzzleCurrentWhite[i] == -1)
						{
							ballSpot = i;
							break;
						}
					}
					A3PuzzleCurrentWhite[ballSpot] = slotIndex;
					A3YellowList[ballSpot].gameObject.transform.position = A3SpawnPos.gameObject.transform.position;
				}
			}
			if (A3Button1.focused && closeEnough(A3Button1.current, 0, 0.01f) && closeEnough(A3Reset.current, 0, 0.01f))
			{
				// A3Button1 places a black ball. Black balls never use the moving paths.
				stampNow(A3Button1, 5, 0, false);
				int slotIndex = pickHotspotIndex(A3Slider, hotspots2);
				if (!A3PuzzleCurrentBlack.Contains(slotIndex) && !A3PuzzleCurrentWhite.Contains(slotIndex))
				{
					int ballSpot = -1;
					for (int i = 0; i < A3PuzzleCurrentBlack.Length; i++)
					{
						if (A3PuzzleCurrentBlack[i] == -1)
						{
							ballSpot = i;
							break;
						}
					}
					A3PuzzleCurrentBlack[ballSpot] = slotIndex;
					A3BlackList[ballSpot].gameObject.transform.position = A3SpawnPos.gameObject.transform.position;
				}
			}
			if (A3Button2.focused && closeEnough(A3Button2.current, 0, 0.01f) && closeEnough(A3Reset.current, 0, 0.01f))
			{
				// A3Button2 also places a yellow ball, but marks it as moving.
				stampNow(A3Button2, 5, 0, false);
				int slotIndex = pickHotspotIndex(A3Slider, hotspots2);
				if (!A3PuzzleCurrentBlack.Contains(slotIndex) && !A3PuzzleCurrentWhite.Contains(slotIndex))
				{
					int ballSpot = -1;
					for (int i = 0; i < A3PuzzleCurrentWhite.Length; i++)
					{
						if (A3PuzzleCurrentWhite[i] == -1)
						{
							ballSpot = i;
							break;
						}
					}
					A3PuzzleCurrentWhite[ballSpot] = slotIndex;
					A3YellowList[ballSpot].gameObject.transform.position = A3SpawnPos.gameObject.transform.position;
					// Setting 0 lets this ball try A3PuzzleMovingPaths whenever its drop is
					// blocked or ends.
					A3PuzzleCurrentWhiteMoving[ballSpot] = 0;
				}
			}
			if (A3Reset.focused && closeEnough(A3Reset.current, 0, 0.01f))
			{
				// Besides encoding return targets, the A3 reset clears every moving mark back to
				// -1.
				stampNow(A3Reset, 5, 0, false);
				for (int i = 0; i < A3PuzzleCurrentBlack.Length; i++)
				{
					if (A3PuzzleCurrentBlack[i] >= 0)
					{
						A3PuzzleCurrentBlack[i] = (-A3PuzzleResetPaths[A3PuzzleCurrentBlack[i]]-2);
					}
				}
				for (int i = 0; i < A3PuzzleCurrentWhite.Length; i++)
				{
					if (A3PuzzleCurrentWhite[i] >= 0)
					{
						A3PuzzleCurrentWhite[i] = (-A3PuzzleResetPaths[A3PuzzleCurrentWhite[i]]-2);
					}
				}
				for (int i = 0; i < A3PuzzleCurrentWhiteMoving.Length; i++)
				{
					A3PuzzleCurrentWhiteMoving[i] = -1;
				}
			}

			// Puzzle A4
			if (A4Button0.focused && closeEnough(A4Button0.current, 0, 0.01f) && closeEnough(A4Reset.current, 0, 0.01f))
			{
				// A4 uses the same three-button scheme as A3: white, black, and white marked as
				// moving.
				stampNow(A4Button0, 5, 0, false);
				int slotIndex = pickHotspotIndex(A4Slider, hotspots2);
				// Check if the slot we occupy is empty, if it is empty add the ball to the board.
				if (!A4PuzzleCurrentBlack.Contains(slotIndex) && !A4PuzzleCurrentWhite.Contains(slotIndex))
				{
					int ballSpot = -1;
					for (int i = 0; i < A4PuzzleCurrentWhite.Length; i++)
					{
						if (A4PuzzleCurrentWhite[i] == -1)
						{
							ballSpot = i;
							break;
						}
					}
					A4PuzzleCurrentWhite[ballSpot] = slotIndex;
					A4YellowList[ballSpot].gameObject.transform.position = A4SpawnPos.gameObject.transform.position;
				}
			}
			if (A4Button1.focused && closeEnough(A4Button1.current, 0, 0.01f) && closeEnough(A4Reset.current, 0, 0.01f))
			{
				stampNow(A4Button1, 5, 0, false);
				int slotIndex = pickHotspotIndex(A4Slider, hotspots2);
				if (!A4PuzzleCurrentBlack.Contains(slotIndex) && !A4PuzzleCurrentWhite.Contains(slotIndex))
				{
					int ballSpot = -1;
					for (int i = 0; i < A4PuzzleCurrentBlack.Length; i++)
					{
						if (A4PuzzleCurrentBlack[i] == -1)
						{
							ballSpot = i;
							break;
						}
					}
					A4PuzzleCurrentBlack[ballSpot] = slotIndex;
					A4BlackList[ballSpot].gameObject.transform.position = A4SpawnPos.gameObject.transform.position;
				}
			}
			if (A4Button2.focused && closeEnough(A4Button2.current, 0, 0.01f) && closeEnough(A4Reset.current, 0, 0.01f))
			{
				stampNow(A4Button2, 5, 0, false);
				int slotIndex = pickHotspotIndex(A4Slider, hotspots2);
				if (!A4PuzzleCurrentBlack.Contains(slotIndex) && !A4PuzzleCurrentWhite.Contains(slotIndex))
				{
					int ballSpot = -1;
					for (int i = 0; i < A4PuzzleCurrentWhite.Length; i++)
					{
						if (A4PuzzleCurrentWhite[i] == -1)
						{
							ballSpot = i;
							break;
						}
					}
					A4PuzzleCurrentWhite[ballSpot] = slotIndex;
					A4YellowList[ballSpot].gameObject.transform.position = A4SpawnPos.gameObject.transform.position;
					// Marks this yellow ball so it may take A4PuzzleMovingPaths.
					A4PuzzleCurrentWhiteMoving[ballSpot] = 0;
				}
			}
			if (A4Reset.focused && closeEnough(A4Reset.current, 0, 0.01f))
			{
				// Returns every placed A4 ball to its column's reset position and clears all
				// moving marks.
				stampNow(A4Reset, 5, 0, false);
				for (int i = 0; i < A4PuzzleCurrentBlack.Length; i++)
				{
					if (A4PuzzleCurrentBlack[i] >= 0)
					{
						A4PuzzleCurrentBlack[i] = (-A4PuzzleResetPaths[A4PuzzleCurrentBlack[i]]-2);
					}
				}
				for (int i = 0; i < A4PuzzleCurrentWhite.Length; i++)
				{
					if (A4PuzzleCurrentWhite[i] >= 0)
					{
						A4PuzzleCurrentWhite[i] = (-A4PuzzleResetPaths[A4PuzzleCurrentWhite[i]]-2);
					}
				}
				for (int i = 0; i < A4PuzzleCurrentWhiteMoving.Length; i++)
				{
					A4PuzzleCurrentWhiteMoving[i] = -1;
				}
			}
		}
		else if (type == InteractionEventType.Update)
		{
			// Extra stamp for final CameraControls.finishLevel after going through the portal.
			if (zoomPortal.focused)
			{
				// While the portal zoom stays focused, its stamp keeps moving forward each frame.
				zoomPortal.stamp = LevelTime.time;
			}

			// Two seconds after the last refresh, the level finishes once and the stamp goes back
			// to -1 so this cannot repeat.
			if (zoomPortal.stamp != -1 && LevelTime.time > zoomPortal.stamp + 2)
			{
				zoomPortal.stamp = -1;
				CameraControls.finishLevel(camThroughPortalEnd);
				zoomPortal.soundLoop.source.mute = true;
			}

			// Raise the portal stand once the blockers and spheres have finished moving.
			float puzzleBlockerStamp = Mathf.Min(new float[]{laserHatchL.stamp, A1Blocker.stamp, A2Blocker.stamp, A3Blocker.stamp});
			float puzzleBlockerDone = Mathf.Max(new float[]{laserHatchL.stamp, A1Blocker.stamp, A2Blocker.stamp, A3Blocker.stamp});
			// The stand also waits for bigSphere1 plus 2 seconds and for no action camera on
			// screen. Checking !portalKeyTarget.usable makes the block run only once.
			if (puzzleBlockerStamp != -1 && LevelTime.time > puzzleBlockerDone + 2 && bigSphere1.stamp != -1 && LevelTime.time > bigSphere1.stamp + 2 && !InGameUI.actionCameraFrame.activeInHierarchy && !portalKeyTarget.usable)
			{
				portalKeyTarget.usable = true;
				stampNow(portalStandFake, 1, 0.5f, false);
				stampNow(portalStandPlatform, 1, 0.5f, false);
				stampNow(portalStand, 1, 0.5f, false);
			}

			// Handle screen fading when using the teleporter
			if (teleportTime != 0)
			{
				InGameUI.screenOverlay.gameObject.SetActive(true);
				// Fade timing from the start t: alpha = 5t, so t = 0.1 gives 0.5 and full cover
				// comes at 0.2. It holds at 1 until 1.3, then falls as 1-(t-1.3), giving 0.5 at t
				// = 1.8 and 0 at 2.3.
				float alpha = 1;
				float stayForSeconds = 1.3f;
				if (LevelTime.time - teleportTime < 1)
				{
					alpha = Mathf.Clamp01(5 * (LevelTime.time - teleportTime));
				}
				else if (LevelTime.time - teleportTime > stayForSeconds)
				{
					alpha = Mathf.Clamp01(1 - (LevelTime.time - teleportTime - stayForSeconds));
				}
				Color c = InGameUI.screenOverlay.color;
				c.a = alpha;
				InGameUI.screenOverlay.color = c;

				// The overlay stays enabled at zero alpha until 4 seconds, then it is hidden and
				// the fade is reset.
				if (LevelTime.time - teleportTime > 4)
				{
					InGameUI.screenOverlay.gameObject.SetActive(false);
					teleportTime = 0;
				}
			}

			// Check if we are teleporting back into the temple exit.
			Element[] teleportBacktrackCameraArr = { camRidge };
			Element[] teleportFromCameraArr = { camTeleporter };
			// Detects a change from camRidge straight to camTeleporter between consecutive frames.
			// Any frame on another camera clears the flag without starting a fade.
			if (teleportBacktrackCameraArr.Any(x => x == CameraControls.getCurrentCamera()))
			{
				teleportBacktrack = true;
				teleportBacktrackCamera = CameraControls.getCurrentCamera();
			}
			else
			{
				if (teleportBacktrack)
				{
					if (teleportFromCameraArr.Any(x => x == CameraControls.getCurrentCamera()))
					{
						teleportTime = LevelTime.time;
					}
				}
				teleportBacktrack = false;
			}

			// Updating the spheres.
			int unit = 10;
			int unit2 = unit * 2;
			if (!miniTowerSphere1.focused)
			{
				// Wraps z into 0–360 by one step per frame before rounding, so 360 becomes 0 and
				// can count as solved.
				if (sphereRot1.z < 0)
				{
					sphereRot1.z += 360;
				}
				else if (sphereRot1.z >= 360)
				{
					sphereRot1.z -= 360;
				}

				// Integer division rounds to the nearest multiple of 20: z = 29 gives 39/20*20 =
				// 20, and z = 31 gives 41/20*20 = 40.
				float newTarget = (((int)sphereRot1.z + unit) / unit2) * unit2;
				// Turns toward the snap target at 90 degrees per second.
				sphereRot1.z = Mathf.MoveTowards(sphereRot1.z, newTarget, 90 * Time.deltaTime);
				// Sphere 1 at about 0 degrees, within 2, hands control to sphere 2 once. Clearing
				// usable stops the handoff from repeating.
				if (closeEnough(sphereRot1.z, 0, 2) && miniTowerSphere1.usable)
				{
					miniTowerSphere1.usable = false;
					miniTowerSphere2.usable = true;
				}
			}
			if (!miniTowerSphere2.focused)
			{
				if (sphereRot2.z < 0)
				{
					sphereRot2.z += 360;
				}
				else if (sphereRot2.z >= 360)
				{
					sphereRot2.z -= 360;
				}

				// Same rounding as sphere 1. Reaching 0 here enables the mini tower button.
				float newTarget = (((int)sphereRot2.z + unit) / unit2) * unit2;
				sphereRot2.z = Mathf.MoveTowards(sphereRot2.z, newTarget, 90 * Time.deltaTime);
				if (closeEnough(sphereRot2.z, 0, 2) && miniTowerSphere2.usable)
				{
					miniTowerSphere2.usable = false;
					miniTowerButton.usable = true;
				}
			}

			miniTowerSphere1.gameObject.transform.eulerAngles = sphereRot1;
			miniTowerSphere2.gameObject.transform.eulerAngles = sphereRot2;
			// The sphere sound plays only while a drag has rotated either sphere within the last
			// 0.2 seconds.
			miniTowerSphere1.soundLoop.source.mute = LevelTime.time - lastSphereMoveTime > 0.2f;

			// Move the puzzle big slider toward the closest hotspot.
			if (!puzzleBigSlider.focused)
			{
				// Released sliders drift toward their nearest hotspot at 0.5 units per second.
				moveTowardsHotspot(puzzleBigSlider, pickHotspot(puzzleBigSlider, hotspots2), 0.5f * Time.deltaTime);
			}

			// Figure out which wires to turn on/off based on the slider.
			int sliderHotspotIndex = pickHotspotIndex(puzzleBigSlider, hotspots2);
			// Looks up the wire pair for the slider's current hotspot in basementPuzzleSliderWire.
			int turnWireIndex = basementPuzzleSliderWire[sliderHotspotIndex][0];
			int turnButtonWireIndex =  basementPuzzleSliderWire[sliderHotspotIndex][1];
			// The follower wire and the slider's active slot light only when the source wire is
			// fully on.
			bool turnOn = closeEnough(puzleBigWireList[turnWireIndex].current, 1, 0.01f);
			stampNow(puzleBigWireList[turnButtonWireIndex], turnOn ? 5 : -5, 0, false);
			stampNow(puzzleBigSliderActive, turnOn ? 5 : -5, 0, false);

			// Wires that are not the business of the slider shouldn't be on.
			for (int i = 0; i < basementPuzzleSliderWire.GetLength(0); i++)
			{
				// Forces off the follower wires of the two positions the slider is not at.
				if (i != sliderHotspotIndex)
				{
					int turnButtonWireIndex2 =  basementPuzzleSliderWire[i][1];
					stampNow(puzleBigWireList[turnButtonWireIndex2], -5, 0, false);
				}
			}

			// Wires that do not have a button on should not be on.
			if (puzzleBigButton00.current < 0.5f && puzzleBigButton01.current < 0.5f)
			{
				stampNow(puzleBigWire03, -5, 0, false);
				stampNow(puzleBigWire04, -5, 0, false);
			}

			// Evey wire should turn on based on the buttons that they are connected to.
			for (int i = 0; i < puzleBigWireList.Length; i++)
			{
				bool fulfilled = false;
				for (int j = 0; j < basementPuzzleWireButton[i].GetLength(0); j++)
				{
					int wireIndex = basementPuzzleWireButton[i][j][0];
					int buttonIndex = basementPuzzleWireButton[i][j][1];

					if (wireIndex != -1 && !closeEnough(puzleBigWireList[wireIndex].current, 1, 0.01f))
					{
						continue;
					}
					// A wire counts as a source only if it is fully on and still heading on
					// (direction 5). A wire already switched toward off stops powering others at
					// once.
					if (wireIndex != -1 && !closeEnough(puzleBigWireList[wireIndex].direction, 5, 0.01f))
					{
						continue;
					}
					if (buttonIndex != -1 && !closeEnough(puzzleBigButtonList[buttonIndex].current, 1, 0.01f))
					{
						continue;
					}
					fulfilled = true;
				}

				// Wires with no entry in basementPuzzleWireButton are not stamped here. They stay
				// under the slider rules above.
				if (basementPuzzleWireButton[i].GetLength(0) != 0)
				{
					stampNow(puzleBigWireList[i], fulfilled ? 5 : -5, 0, false);
				}
			}

			// Turn on triangles starting from the correct order.
			for (int i = 0; i < puzleBigTriangleList.Length; i++)
			{
				int wireIndex = basementPuzzleOrder[i];
				if (closeEnough(puzleBigWireList[wireIndex].current, 1, 0.01f))
				{
					// A triangle lights only if it is the first one, or if the one before it has
					// left 0.
					if (i == 0 || (i > 0 && !closeEnough(puzleBigTriangleList[i-1].current, 0, 0.01f)))
					{
						stampNow(puzleBigTriangleList[i], 3, 0);
					}
					else
					{
						// Powering a triangle out of order pushes every puzzle button toward off,
						// which cuts the circuit.
						foreach (Element button in puzzleBigButtonList)
						{
							stampNow(button, -5, 0);
						}
					}
				}
			}

			// Check if we have the correct triangles.
			bool isFinished = puzleBigTriangleList.All(x => closeEnough(x.current, 1, 0.01f));
			if (isFinished && !wasStamped(laserHatchL))
			{
				stampNow(laserHatchL, 1, 1);
				stampNow(laserHatchR, 1, 1);
				CameraControls.showActionCamera(camPuzzleBigCinema, 1.5f);
				solveQuest("SolveBasementPuzzle");
			}

			// Make the current laser larger to show which blocker we are past.
			if (closeEnough(laserHatchL.current, 0, 0.01f))
			{
				laserBeam0.gameObject.transform.localScale = new Vector3(17, 100, 100);
			}
			else if (closeEnough(A1Blocker.current, 0, 0.01f))
			{
				laserBeam0.gameObject.transform.localScale = new Vector3(33, 100, 100);
			}
			else if (closeEnough(A2Blocker.current, 0, 0.01f)) 
			{
				laserBeam0.gameObject.transform.localScale = new Vector3(54, 100, 100);
			}
			else if (closeEnough(A3Blocker.current, 0, 0.01f)) 
			{
				laserBeam0.gameObject.transform.localScale = new Vector3(72, 100, 100);
			}
			else
			{
				laserBeam0.gameObject.transform.localScale = new Vector3(100, 100, 100);
			}
			
			// Move the sliders for the puzzles to the nearest hotspot.
			if (!A1sliderHandle.focused)
			{
				// Puzzle sliders that are not being dragged snap toward their nearest hotspot at
				// 0.5 units per second.
				moveTowardsHotspot(A1Slider, pickHotspot(A1Slider, hotspots2), 0.5f * Time.deltaTime);
			}
			if (!A2sliderHandle.focused)
			{
				moveTowardsHotspot(A2Slider, pickHotspot(A2Slider, hotspots2), 0.5f * Time.deltaTime);
			}
			if (!A3sliderHandle.focused)
			{
				moveTowardsHotspot(A3Slider, pickHotspot(A3Slider, hotspots2), 0.5f * Time.deltaTime);
			}
			if (!A4sliderHandle.focused)
			{
				moveTowardsHotspot(A4Slider, pickHotspot(A4Slider, hotspots2), 0.5f * Time.deltaTime);
			}

			// Prevent buttons from being stuck down.
			foreach (Element button in A1ButtonList)
			{
				// A button that reaches fully pressed is pushed back up, so each press is a single
				// down-and-up. The next press is accepted only after it returns to 0.
				if (closeEnough(button.current, 1, 0.01f))
				{
					stampNow(button, -5, 0, false);
				}
			}
			foreach (Element button in A2ButtonList)
			{
				if (closeEnough(button.current, 1, 0.01f))
				{
					stampNow(button, -5, 0, false);
				}
			}
			foreach (Element button in A3ButtonList)
			{
				if (closeEnough(button.current, 1, 0.01f))
				{
					stampNow(button, -5, 0, false);
				}
			}
			foreach (Element button in A4ButtonList)
			{
				if (closeEnough(button.current, 1, 0.01f))
				{
					stampNow(button, -5, 0, false);
				}
			}

			// Update the balls for A1.
			for (int i = 0; i < A1YellowList.Length; i++)
			{
				// Unused entries are skipped. Every other ball moves toward its cell or its reset
				// position.
				if (A1PuzzleCurrentWhite[i] == -1)
				{
					continue;
				}

				Vector3 current = A1YellowList[i].gameObject.transform.position;
				Vector3 nextTarget = current;
				if (A1PuzzleCurrentWhite[i] >= 0)
				{
					nextTarget = A1PosList[A1PuzzleCurrentWhite[i]].gameObject.transform.position;
				}
				else
				{
					// A stored value v of -2 or less maps to reset position -v-2, so -2 gives
					// index 0.
					nextTarget = A1ResetPosList[-A1PuzzleCurrentWhite[i]-2].gameObject.transform.position;
				}
				// Balls move at 20 units per second.
				A1YellowList[i].gameObject.transform.position = Vector3.MoveTowards(current, nextTarget, 20 * Time.deltaTime);

				// Distance is measured from the position before this frame's move, so a ball that
				// arrives acts on the next frame.
				if (Vector3.Distance(current, nextTarget) < 0.01f)
				{
					if (A1PuzzleCurrentWhite[i] >= 0)
					{
						int index = A1PuzzlePaths[A1PuzzleCurrentWhite[i]];
						// The ball advances to the next cell only if that cell exists and neither
						// colour occupies it. Otherwise it waits and retries every frame. Example:
						// a ball in cell 1 goes to 4, then 7, and stops because Paths[7] is -1.
						if (index != -1 && !A1PuzzleCurrentBlack.Contains(index) && !A1PuzzleCurrentWhite.Contains(index))
						{
							A1PuzzleCurrentWhite[i] = A1PuzzlePaths[A1PuzzleCurrentWhite[i]];
						}
					}
					else
					{
						// A ball that reaches its reset position frees its entry for a later add.
						A1PuzzleCurrentWhite[i] = -1;
					}
				}
			}
			// Black balls follow the same movement and path rules as yellow ones.
			for (int i = 0; i < A1BlackList.Length; i++)
			{
				if (A1PuzzleCurrentBlack[i] == -1)
				{
					continue;
				}

				Vector3 current = A1BlackList[i].gameObject.transform.position;
				Vector3 nextTarget = current;
				if (A1PuzzleCurrentBlack[i] >= 0)
				{
					nextTarget = A1PosList[A1PuzzleCurrentBlack[i]].gameObject.transform.position;
				}
				else
				{
					nextTarget = A1ResetPosList[-A1PuzzleCurrentBlack[i]-2].gameObject.transform.position;
				}
				A1BlackList[i].gameObject.transform.position = Vector3.MoveTowards(current, nextTarget, 20 * Time.deltaTime);

				if (Vector3.Distance(current, nextTarget) < 0.01f)
				{
					if (A1PuzzleCurrentBlack[i] >= 0)
					{
						int index = A1PuzzlePaths[A1PuzzleCurrentBlack[i]];
						if (index != -1 && !A1PuzzleCurrentBlack.Contains(index) && !A1PuzzleCurrentWhite.Contains(index))
						{
							A1PuzzleCurrentBlack[i] = A1PuzzlePaths[A1PuzzleCurrentBlack[i]];
						}
					}
					else
					{
						A1PuzzleCurrentBlack[i] = -1;
					}
				}
			}
			// Releases the reset button only once every ball of both colours has reached its reset
			// position and been freed.
			if (closeEnough(A1Reset.current, 1, 0.01f))
			{
				if (A1PuzzleCurrentWhite.All(x => x == -1))
				{
					if (A1PuzzleCurrentBlack.All(x => x == -1))
					{
						stampNow(A1Reset, -5, 0, false);
					}
				}
			}

			// Checks only the cells with a 0 or 1 requirement. Extra balls in cells marked -1 do
			// not stop success.
			bool correctOrder2 = true;
			for (int i = 0; i < A1PuzzleCorrect.Length; i++)
			{
				if (A1PuzzleCorrect[i] == 0 && !A1PuzzleCurrentWhite.Contains(i))
				{
					correctOrder2 = false;
				}
				if (A1PuzzleCorrect[i] == 1 && !A1PuzzleCurrentBlack.Contains(i))
				{
					correctOrder2 = false;
				}
			}
			// wasStamped stops a second blocker move and a second cinematic.
			if (correctOrder2 && !wasStamped(A1Blocker))
			{
				stampNow(A1Blocker, 1, 1);
				CameraControls.showActionCamera(camA1Cinematic, 1.5f);
				solveQuest("SolvePuzzle1");
			}

			// Update the balls for A2.
			for (int i = 0; i < A2YellowList.Length; i++)
			{
				if (A2PuzzleCurrentWhite[i] == -1)
				{
					continue;
				}

				Vector3 current = A2YellowList[i].gameObject.transform.position;
				Vector3 nextTarget = current;
				if (A2PuzzleCurrentWhite[i] >= 0)
				{
					nextTarget = A2PosList[A2PuzzleCurrentWhite[i]].gameObject.transform.position;
				}
				else
				{
					nextTarget = A2ResetPosList[-A2PuzzleCurrentWhite[i]-2].gameObject.transform.position;
				}
				A2YellowList[i].gameObject.transform.position = Vector3.MoveTowards(current, nextTarget, 20 * Time.deltaTime);

				if (Vector3.Distance(current, nextTarget) < 0.01f)
				{
					if (A2PuzzleCurrentWhite[i] >= 0)
					{
						int index = A2PuzzlePaths[A2PuzzleCurrentWhite[i]];
						if (index != -1 && !A2PuzzleCurrentBlack.Contains(index) && !A2PuzzleCurrentWhite.Contains(index))
						{
							A2PuzzleCurrentWhite[i] = A2PuzzlePaths[A2PuzzleCurrentWhite[i]];
						}
					}
					else
					{
						A2PuzzleCurrentWhite[i] = -1;
					}
				}
			}
			for (int i = 0; i < A2BlackList.Length; i++)
			{
				if (A2PuzzleCurrentBlack[i] == -1)
				{
					continue;
				}

				Vector3 current = A2BlackList[i].gameObject.transform.position;
				Vector3 nextTarget = current;
				if (A2PuzzleCurrentBlack[i] >= 0)
				{
					nextTarget = A2PosList[A2PuzzleCurrentBlack[i]].gameObject.transform.position;
				}
				else
				{
					nextTarget = A2ResetPosList[-A2PuzzleCurrentBlack[i]-2].gameObject.transform.position;
				}
				A2BlackList[i].gameObject.transform.position = Vector3.MoveTowards(current, nextTarget, 20 * Time.deltaTime);

				if (Vector3.Distance(current, nextTarget) < 0.01f)
				{
					if (A2PuzzleCurrentBlack[i] >= 0)
					{
						int index = A2PuzzlePaths[A2PuzzleCurrentBlack[i]];
						if (index != -1 && !A2PuzzleCurrentBlack.Contains(index) && !A2PuzzleCurrentWhite.Contains(index))
						{
							A2PuzzleCurrentBlack[i] = A2PuzzlePaths[A2PuzzleCurrentBlack[i]];
						}
					}
					else
					{
						A2PuzzleCurrentBlack[i] = -1;
					}
				}
			}
			if (closeEnough(A2Reset.current, 1, 0.01f))
			{
				if (A2PuzzleCurrentWhite.All(x => x == -1))
				{
					if (A2PuzzleCurrentBlack.All(x => x == -1))
					{
						stampNow(A2Reset, -5, 0, false);
					}
				}
			}

			// Same success test as A1, against A2PuzzleCorrect.
			bool correctOrder = true;
			for (int i = 0; i < A2PuzzleCorrect.Length; i++)
			{
				if (A2PuzzleCorrect[i] == 0 && !A2PuzzleCurrentWhite.Contains(i))
				{
					correctOrder = false;
				}
				if (A2PuzzleCorrect[i] == 1 && !A2PuzzleCurrentBlack.Contains(i))
				{
					correctOrder = false;
				}
			}
			// Opening A2Blocker also counts toward the portal stand check above.
			if (correctOrder && !wasStamped(A2Blocker))
			{
				stampNow(A2Blocker, 1, 1);
				CameraControls.showActionCamera(camA2Cinematic, 1.5f);
				solveQuest("SolvePuzzle2");
			}

			// Update the balls for A3.
			for (int i = 0; i < A3YellowList.Length; i++)
			{
				if (A3PuzzleCurrentWhite[i] == -1)
				{
					continue;
				}

				Vector3 current = A3YellowList[i].gameObject.transform.position;
				Vector3 nextTarget = current;
				if (A3PuzzleCurrentWhite[i] >= 0)
				{
					nextTarget = A3PosList[A3PuzzleCurrentWhite[i]].gameObject.transform.position;
				}
				else
				{
					nextTarget = A3ResetPosList[-A3PuzzleCurrentWhite[i]-2].gameObject.transform.position;
				}
				A3YellowList[i].gameObject.transform.position = Vector3.MoveTowards(current, nextTarget, 20 * Time.deltaTime);

				if (Vector3.Distance(current, nextTarget) < 0.01f)
				{
					if (A3PuzzleCurrentWhite[i] >= 0)
					{
						int index = A3PuzzlePaths[A3PuzzleCurrentWhite[i]];
						if (index != -1 && !A3PuzzleCurrentBlack.Contains(index) && !A3PuzzleCurrentWhite.Contains(index))
						{
							A3PuzzleCurrentWhite[i] = A3PuzzlePaths[A3PuzzleCurrentWhite[i]];
						}
						else if (A3PuzzleCurrentWhiteMoving[i] == 0)
						{
							int index2 = A3PuzzleMovingPaths[A3PuzzleCurrentWhite[i]];
							if (index2 != -1 && !A3PuzzleCurrentBlack.Contains(index2) && !A3PuzzleCurrentWhite.Contains(index2))
							{
								A3PuzzleCurrentWhite[i] = index2;
							}
						}
					}
					else
					{
						A3PuzzleCurrentWhite[i] = -1;
					}
				}
			}
			// Black balls in A3 use only the drop paths.
			for (int i = 0; i < A3BlackList.Length; i++)
			{
				if (A3PuzzleCurrentBlack[i] == -1)
				{
					continue;
				}

				Vector3 current = A3BlackList[i].gameObject.transform.position;
				Vector3 nextTarget = current;
				if (A3PuzzleCurrentBlack[i] >= 0)
				{
					nextTarget = A3PosList[A3PuzzleCurrentBlack[i]].gameObject.transform.position;
				}
				else
				{
					nextTarget = A3ResetPosList[-A3PuzzleCurrentBlack[i]-2].gameObject.transform.position;
				}
				A3BlackList[i].gameObject.transform.position = Vector3.MoveTowards(current, nextTarget, 20 * Time.deltaTime);

				if (Vector3.Distance(current, nextTarget) < 0.01f)
				{
					if (A3PuzzleCurrentBlack[i] >= 0)
					{
						int index = A3PuzzlePaths[A3PuzzleCurrentBlack[i]];
						if (index != -1 && !A3PuzzleCurrentBlack.Contains(index) && !A3PuzzleCurrentWhite.Contains(index))
						{
							A3PuzzleCurrentBlack[i] = A3PuzzlePaths[A3PuzzleCurrentBlack[i]];
						}
					}
					else
					{
						A3PuzzleCurrentBlack[i] = -1;
					}
				}
			}
			if (closeEnough(A3Reset.current, 1, 0.01f))
			{
				if (A3PuzzleCurrentWhite.All(x => x == -1))
				{
					if (A3PuzzleCurrentBlack.All(x => x == -1))
					{
						stampNow(A3Reset, -5, 0, false);
					}
				}
			}

			// Same success test as A1, against A3PuzzleCorrect.
			bool correctOrder3 = true;
			for (int i = 0; i < A3PuzzleCorrect.Length; i++)
			{
				if (A3PuzzleCorrect[i] == 0 && !A3PuzzleCurrentWhite.Contains(i))
				{
					correctOrder3 = false;
				}
				if (A3PuzzleCorrect[i] == 1 && !A3PuzzleCurrentBlack.Contains(i))
				{
					correctOrder3 = false;
				}
			}
			if (correctOrder3 && !wasStamped(A3Blocker))
			{
				stampNow(A3Blocker, 1, 1);
				CameraControls.showActionCamera(camA3Cinematic, 1.5f);
				solveQuest("SolvePuzzle3");
			}

			// Update the balls for A4.
			for (int i = 0; i < A4YellowList.Length; i++)
			{
				if (A4PuzzleCurrentWhite[i] == -1)
				{
					continue;
				}

				Vector3 current = A4YellowList[i].gameObject.transform.position;
				Vector3 nextTarget = current;
				if (A4PuzzleCurrentWhite[i] >= 0)
				{
					nextTarget = A4PosList[A4PuzzleCurrentWhite[i]].gameObject.transform.position;
				}
				else
				{
					nextTarget = A4ResetPosList[-A4PuzzleCurrentWhite[i]-2].gameObject.transform.position;
				}
				A4YellowList[i].gameObject.transform.position = Vector3.MoveTowards(current, nextTarget, 20 * Time.deltaTime);

				if (Vector3.Distance(current, nextTarget) < 0.01f)
				{
					if (A4PuzzleCurrentWhite[i] >= 0)
					{
						int index = A4PuzzlePaths[A4PuzzleCurrentWhite[i]];
						if (index != -1 && !A4PuzzleCurrentBlack.Contains(index) && !A4PuzzleCurrentWhite.Contains(index))
						{
							A4PuzzleCurrentWhite[i] = A4PuzzlePaths[A4PuzzleCurrentWhite[i]];
						}
						else if (A4PuzzleCurrentWhiteMoving[i] == 0)
						{
							int index2 = A4PuzzleMovingPaths[A4PuzzleCurrentWhite[i]];
							if (index2 != -1 && !A4PuzzleCurrentBlack.Contains(index2) && !A4PuzzleCurrentWhite.Contains(index2))
							{
								A4PuzzleCurrentWhite[i] = index2;
							}
						}
					}
					else
					{
						A4PuzzleCurrentWhite[i] = -1;
					}
				}
			}
			for (int i = 0; i < A4BlackList.Length; i++)
			{
				if (A4PuzzleCurrentBlack[i] == -1)
				{
					continue;
				}

				Vector3 current = A4BlackList[i].gameObject.transform.position;
				Vector3 nextTarget = current;
				if (A4PuzzleCurrentBlack[i] >= 0)
				{
					nextTarget = A4PosList[A4PuzzleCurrentBlack[i]].gameObject.transform.position;
				}
				else
				{
					nextTarget = A4ResetPosList[-A4PuzzleCurrentBlack[i]-2].gameObject.transform.position;
				}
				A4BlackList[i].gameObject.transform.position = Vector3.MoveTowards(current, nextTarget, 20 * Time.deltaTime);

				if (Vector3.Distance(current, nextTarget) < 0.01f)
				{
					if (A4PuzzleCurrentBlack[i] >= 0)
					{
						int index = A4PuzzlePaths[A4PuzzleCurrentBlack[i]];
						if (index != -1 && !A4PuzzleCurrentBlack.Contains(index) && !A4PuzzleCurrentWhite.Contains(index))
						{
							A4PuzzleCurrentBlack[i] = A4PuzzlePaths[A4PuzzleCurrentBlack[i]];
						}
					}
					else
					{
						A4PuzzleCurrentBlack[i] = -1;
					}
				}
			}
			if (closeEnough(A4Reset.current, 1, 0.01f))
			{
				if (A4PuzzleCurrentWhite.All(x => x == -1))
				{
					if (A4PuzzleCurrentBlack.All(x => x == -1))
					{
						stampNow(A4Reset, -5, 0, false);
					}
				}
			}

			// Same success test as A1, against A4PuzzleCorrect.
			bool correctOrder4 = true;
			for (int i = 0; i < A4PuzzleCorrect.Length; i++)
			{
				if (A4PuzzleCorrect[i] == 0 && !A4PuzzleCurrentWhite.Contains(i))
				{
					correctOrder4 = false;
				}
				if (A4PuzzleCorrect[i] == 1 && !A4PuzzleCurrentBlack.Contains(i))
				{
					correctOrder4 = false;
				}
			}
			// A4 shows the frame and hidden door and enables the key pickup, with no quest or
			// cinematic. wasStamped on A4Frame limits this to once.
			if (correctOrder4 && !wasStamped(A4Frame))
			{
				stampNow(A4Frame, 0.7f, 0f, false);
				stampNow(A4HiddenDoor, 1f, 1, false);
				portalKeyPickUp.usable = true;
			}

			// Laser sound range eases toward 20 while the view is on camPuzzleBig and 120
			// elsewhere, changing by 100 per second.
			laserBeam0.soundLoop.source.maxDistance = Mathf.MoveTowards(laserBeam0.soundLoop.source.maxDistance, CameraControls.getCurrentCamera() == camPuzzleBig ? 20 : 120, 100 * Time.deltaTime);

		} else if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) {
			// DragEnd is passed to each stateOffset call as the stop flag. Drag passes false.
			bool dragStop = type == InteractionEventType.DragEnd;

			// Slider handle that opens door.
			if (sliderHandle.focused)
			{
				// Vertical drag moves the door at 0.4 times the pointer difference.
				stateOffset(doorTriM, CameraControls.difference.y * 0.4f, dragStop);
				// Past 0.45 committed, the door is stamped fully open. The handle is disabled, and
				// the floor 0 zoom and the quest are unlocked only when stampNow returns true.
				if (doorTriM.commited > 0.45f && stampNow(doorTriM, 1, 0))
				{
					sliderHandle.usable = false;
					zoomFloor0.usable = true;
					solveQuest("OpenDoor");
				}
			}

			// Update spheres.
			if (miniTowerSphere1.focused)
			{
				// Horizontal movement this frame turns the sphere by 20 degrees per unit. Snapping
				// resumes in Update once the sphere is released.
				sphereRot1.z = sphereRot1.z + CameraControls.differenceFrame.x * 20;
				if (CameraControls.differenceFrame.x != 0)
				{
					// Only a non-zero movement refreshes the timer that keeps the sphere sound
					// audible.
					lastSphereMoveTime = LevelTime.time;
				}
			}
			if (miniTowerSphere2.focused)
			{
				sphereRot2.z = sphereRot2.z + CameraControls.differenceFrame.x * 20;
				if (CameraControls.differenceFrame.x != 0)
				{
					lastSphereMoveTime = LevelTime.time;
				}
			}

 			// Update sliders.
			if (puzzleBigSlider.focused)
			{
				// Sliders move by the negated horizontal difference, so dragging one way moves the
				// slider the opposite way along its axis.
				stateOffset(puzzleBigSlider, -CameraControls.difference.x * 1, dragStop);
			}
			if (A1sliderHandle.focused)
			{
				stateOffset(A1Slider, -CameraControls.difference.x * 1, dragStop);
			}
			if (A2sliderHandle.focused)
			{
				stateOffset(A2Slider, -CameraControls.difference.x * 1, dragStop);
			}
			if (A3sliderHandle.focused)
			{
				stateOffset(A3Slider, -CameraControls.difference.x * 1, dragStop);
			}
			if (A4sliderHandle.focused)
			{
				stateOffset(A4Slider, -CameraControls.difference.x * 1, dragStop);
			}
		}
	}
}
