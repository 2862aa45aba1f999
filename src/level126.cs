/*
 * Runs one game level as a set of puzzle state machines kept in static fields and driven by
 * processEvent. init resets every puzzle and scene element. Up events handle clicks: moving
 * between views, picking up and placing items, and puzzle moves. Update events animate pieces and
 * check win conditions each frame, and Down/DragEnd events turn drags into switch and dial motion.
 * The puzzles unlock one another: the door switches open the hall, two chains of three grid
 * puzzles each free a library plate, the plates join a sliding-tile path puzzle that routes the
 * camera, and a dial puzzle frees the portal key. load and save must read and write the same
 * fields in the same order, and load must run after init because it fills arrays that init
 * allocates.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// All members are static, so puzzle progress is shared across calls and stays until init or load
/// overwrites it.
/// </summary>
public class Level126 : LevelBase126
{
    /// <summary>
    /// Declaration order gives each item its integer index. initItems pairs that order with its
    /// offset and pickup arrays, and the portal key check calls usingItem(4), which is PortalKey's
    /// position here.
    /// </summary>
    enum Items
    {
        DoorKey,
		LibraryPlate1,
		LibraryPlate2,
		PuzzlePiece,
		PortalKey
    }
	
	/// <summary>
	/// Target stop for each of the eight door switches, in quarters of a switch's range. When the
	/// door key is placed, each switch's max becomes value / 4 (3 gives 0.75). The door opens when
	/// 4 * current equals these values.
	/// </summary>
	static readonly int[] firstPuzzleCorrect = new int[] { 2, 3, 0, 1, 1, 0, 3, 2 };
	
	/// <summary>
	/// Starting visit count of each node in the three path puzzles. The puzzles are reset by
	/// cloning these arrays, so the originals are never changed. A node is full at 2 visits in
	/// puzzle 1 and at 3 in puzzles 2 and 3. Node 0, the start position of puzzle 1, already begins
	/// full at 2.
	/// </summary>
	static int[] pacmanPuzzleStart1 = new int[] { 2, 0, 1, 0, 0, 1, 0, 1, 1 };
	static int[] pacmanPuzzleStart2 = new int[] { 3, 1, 2, 2, 2, 0, 2, 1, 2, 1, 2, 1, 1, 1, 2, 1 };
	static int[] pacmanPuzzleStart3 = new int[] { 3, 1, 1, 1, 2, 1, 2, 1, 1, 1, 2, 0, 2, 2, 1, 1, 2, 2, 0, 1 };
	
	/// <summary>
	/// Move table for path puzzle 1: row = current node, column = pressed direction button 0–3,
	/// value = node to move to, or -1 for no move. The nodes form a 3-wide grid, so column 2 adds 3
	/// and column 3 adds 1; row 1 gives { -1, 0, 4, 2 }. Row 9 is the exit node and has no moves
	/// out.
	/// </summary>
	static readonly int[][] pacmanPuzzlePaths1 = new int[][] {
		new int[] { -1, -1, -1, 1 },
		new int[] { -1,  0,  4, 2 },
		new int[] { -1,  1, -1, -1 },
		new int[] { -1, -1,  6, 4 },
		new int[] { 1, 3, -1, 5 },
		new int[] { -1,  4,  8, -1 },
		new int[] { 3, -1, -1, 7 },
		new int[] { -1,  6, -1, 8 },
		new int[] { 5,  7,  9, -1 },
		new int[] { -1, -1, -1, -1 }
	};
	/// <summary>
	/// Move table for path puzzle 2, laid out like table 1 but on a 4-wide grid (row 0: column 2
	/// leads to 4, column 3 to 1). Row 16 is the exit node.
	/// </summary>
	static readonly int[][] pacmanPuzzlePaths2 = new int[][] {
		new int[] { -1, -1,  4, 1 },
		new int[] { -1,  0,  5, 2 },
		new int[] { -1,  1,  6, -1 },
		new int[] { -1, -1,  7, -1 },
		new int[] { 0, -1,  8, -1 },
		new int[] { 1, -1,  9,  6 },
		new int[] { 2,  5, -1, -1 },
		new int[] { 3, -1, 11, -1 },
		new int[] { 4, -1, 12, -1 },
		new int[] { 5, -1, 13, 10 },
		new int[] { -1,  9, 14, 11 },
		new int[] { 7, 10, 15, -1 },
		new int[] { 8, -1, -1, 13 },
		new int[] { 9, 12, -1, -1 },
		new int[] { 10, -1, -1, 15 },
		new int[] { 11, 14, 16, -1 },
		new int[] { -1, -1, -1, -1 }
	};
	/// <summary>
	/// Move table for path puzzle 3: a 4-wide grid of 20 nodes with exit node 20.
	/// </summary>
	static readonly int[][] pacmanPuzzlePaths3 = new int[][] {
		new int[] { -1, -1,  4,  1 },
		new int[] { -1,  0,  5,  2 },
		new int[] { -1,  1, -1,  3 },
		new int[] { -1,  2,  7, -1 },
		new int[] { 0, -1,  8,  5 },
		new int[] { 1,  4,  9, -1 },
		new int[] { -1, -1, 10,  7 },
		new int[] { 3,  6, 11, -1 },
		new int[] { 4, -1, 12,  9 },
		new int[] { 5,  8, 13, -1 },
		new int[] { 6, -1, -1, 11 },
		new int[] { 7, 10, 15, -1 },
		new int[] { 8, -1, 16, -1 },
		new int[] { 9, -1, -1, 14 },
		new int[] { -1, 13, 18, -1 },
		new int[] { 11, -1, -1, -1 },
		new int[] { 12, -1, -1, 17 },
		new int[] { -1, 16, -1, 18 },
		new int[] { 14, 17, -1, 19 },
		new int[] { -1, 18, 20, -1 },
		new int[] { -1, -1, -1, -1 }
	};
	/// <summary>
	/// Live visit counts, one entry per node. They are cloned from the start arrays in init and on
	/// reset, and each accepted move into a node adds one.
	/// </summary>
	static int[] pacmanPuzzleCurrent1;
	static int[] pacmanPuzzleCurrent2;
	static int[] pacmanPuzzleCurrent3;
	/// <summary>
	/// Node the marker is on in each path puzzle; Update moves the marker object toward the
	/// matching location element.
	/// </summary>
	static int pacmanPuzzlePositionIndex1 = 0;
	static int pacmanPuzzlePositionIndex2 = 0;
	static int pacmanPuzzlePositionIndex3 = 0;
	
	/// <summary>
	/// Rocket puzzle 1 settings: start cell, start facing (0–3), goal cell, and how many Go moves
	/// and Rotate presses are allowed. For example, from cell 6 facing 3, one Go follows
	/// rocketPuzzlePaths1[6][3] and lands on cell 7.
	/// </summary>
	static readonly int rocketPuzzleStartPos1 = 6;
	static readonly int rocketPuzzleStartRot1 = 3;
	static readonly int rocketPuzzleEndPos1 = 0;
	static readonly int rocketPuzzleMaxPos1 = 6;
	static readonly int rocketPuzzleMaxRot1 = 2;
	
	static readonly int rocketPuzzleStartPos2 = 7;
	static readonly int rocketPuzzleStartRot2 = 0;
	static readonly int rocketPuzzleEndPos2 = 1;
	static readonly int rocketPuzzleMaxPos2 = 4;
	static readonly int rocketPuzzleMaxRot2 = 5;
	
	static readonly int rocketPuzzleStartPos3 = 0;
	static readonly int rocketPuzzleStartRot3 = 3;
	static readonly int rocketPuzzleEndPos3 = 7;
	static readonly int rocketPuzzleMaxPos3 = 3;
	static readonly int rocketPuzzleMaxRot3 = 4;
	
	/// <summary>
	/// Move tables for the three rocket puzzles over nine cells: row = cell, column = facing, value
	/// = next cell or -1. Each Go press uses the current facing, so the player has to plan turns
	/// within the rotation budget.
	/// </summary>
	static readonly int[][] rocketPuzzlePaths1 = new int[][] {
		new int[] { -1, -1,  3,  1 },
		new int[] { -1,  0, -1,  2 },
		new int[] { -1,  1,  5, -1 },
		new int[] { 0, -1, -1, -1 },
		new int[] { -1, -1,  7,  5 },
		new int[] { 2,  4,  8, -1 },
		new int[] { -1, -1, -1,  7 },
		new int[] { 4,  6, -1,  8 },
		new int[] { 5,  7, -1, -1 }
	};
	static readonly int[][] rocketPuzzlePaths2 = new int[][] {
		new int[] { -1, -1,  3,  1 },
		new int[] { -1,  0, -1,  2 },
		new int[] { -1,  1,  5, -1 },
		new int[] { 0, -1,  6, -1 },
		new int[] { -1, -1,  7, -1 },
		new int[] { 2, -1,  8, -1 },
		new int[] { 3, -1, -1,  7 },
		new int[] { 4,  6, -1,  8 },
		new int[] { 5,  7, -1, -1 }
	};
	static readonly int[][] rocketPuzzlePaths3 = new int[][] {
		new int[] { -1, -1,  3,  1 },
		new int[] { -1,  0, -1,  2 },
		new int[] { -1,  1,  5, -1 },
		new int[] { 0, -1,  6,  4 },
		new int[] { -1,  3, -1, -1 },
		new int[] { 2, -1,  8, -1 },
		new int[] { 3, -1, -1,  7 },
		new int[] { -1,  6, -1,  8 },
		new int[] { 5,  7, -1, -1 }
	};
	/// <summary>
	/// Live rocket state per puzzle: current cell, current facing, and the Go and Rotate presses
	/// still left. The counts only go down until Reset restores the maxima.
	/// </summary>
	static int rocketPuzzlePosIndex1;
	static int rocketPuzzleRotIndex1;
	static int rocketPuzzlePosCount1;
	static int rocketPuzzleRotCount1;
	static int rocketPuzzlePosIndex2;
	static int rocketPuzzleRotIndex2;
	static int rocketPuzzlePosCount2;
	static int rocketPuzzleRotCount2;
	static int rocketPuzzlePosIndex3;
	static int rocketPuzzleRotIndex3;
	static int rocketPuzzlePosCount3;
	static int rocketPuzzleRotCount3;
    
	/// <summary>
	/// Final dial rule, checked only after the puzzle piece is placed. A 0 means the dial must rest
	/// at 0 quarter turns. A nonzero value v means the dial must not be within 0.9 of -v; for
	/// example, dial 2 (v = -3) fails near 3 quarter turns.
	/// </summary>
	static readonly int[] finalPuzzleCorrect = new int[] { -1, 0, -3, 0, 0, 0, 0, 0 };
	/// <summary>
	/// Dials marked 0 must sit at 0 quarter turns before the puzzle piece can be placed. Dials
	/// marked -1 are unchecked, and they remain the only dials that can still be dragged after
	/// placement.
	/// </summary>
	static readonly int[] finalPuzzlePieceCorrect = new int[] { -1, 0, -1, 0, 0, -1, 0, -1 };
    
    /// <summary>
    /// Hotspot set built by regularHotspots(4); door switches and dials are pulled toward the one
    /// pickHotspot chooses whenever they are not being dragged.
    /// </summary>
    static Hotspot[] hotspots4;
    
    /// <summary>
    /// Quest ids are passed to solveQuest as literal strings elsewhere in this class, so renaming
    /// one here needs the matching call changed too.
    /// </summary>
    static string[] quests = new string[] {
        "GetDoorKey",
		"PlaceDoorKey-SolveFirstPuzzle",
		"SolveRightPath",
		"SolveRightPuzzle1",
		"SolveRightPuzzle2",
		"SolveRightPuzzle3-GetLibraryPlate1",
		"SolveLeftPath",
		"SolveLeftPuzzle1",
		"SolveLeftPuzzle2",
		"SolveLeftPuzzle3-GetLibraryPlate2",
		"PlaceLibraryPlates-SolvePuzzlePiecePath-GetPuzzlePiece",
		"SolveUpPath",
		"PlacePuzzlePiece-SolveFinalPuzzle-GetPortalKey",
		"PlacePortalKey"
    };
    
    /// <summary>
    /// Camera paths for the tile maze, indexed [side][plate]. A plate is entered either from one
    /// end or the other, and each end uses a different side set. Plates without a path list no
    /// cameras.
    /// </summary>
    static Element[][][] mazeCameras;
    
	/// <summary>
	/// In-progress tile swap. squareSwap1 is the first plate clicked and squareSwap2 the second.
	/// The two positions are the animation endpoints, squareSwapTime drives the animation, and
	/// squareSwapCamera records the view in which the first plate was chosen.
	/// </summary>
	static Element squareSwap1;
	static Element squareSwap2;
	static Element squareSwapHighlight1;
	static Vector3 squareSwapDestPos1;
	static Vector3 squareSwapDestPos2;
	static float squareSwapTime;
	static Element squareSwapCamera;
	
	/// <summary>
	/// Permutation that maps plate index to the grid cell the plate occupies (cell = 3 * row +
	/// column). A swap exchanges two entries, so the array always stays a permutation of 0–8.
	/// </summary>
	static int[] squarePuzzleCurrent;
	/// <summary>
	/// Plate kind, indexed by plate rather than by cell: -1 means no usable plate, 0 or 1 means a
	/// turning plate, and 2 means a straight plate. Plates 6–8 start as 0. Placing a library plate
	/// sets slot 3 to 1 or slot 5 to 2.
	/// </summary>
	static int[] squareValues;
	/// <summary>
	/// Quarter-turn rotation (0–3) of each plate. It is used both for the maze walk and for the
	/// plate's displayed angle.
	/// </summary>
	static int[] squareRotations;
    
	/// <summary>
	/// Restores state in exactly the order save writes it. Each array is written into in place, so
	/// init must already have allocated arrays of at least the saved length.
	/// </summary>
	public static void load(BinaryReader reader)
	{
		squareSwap1 = CameraControls.readElement(reader);
		squareSwap2 = CameraControls.readElement(reader);
		squareSwapHighlight1 = CameraControls.readElement(reader);
		squareSwapDestPos1 = UnityUtils.readVector3(reader);
		squareSwapDestPos2 = UnityUtils.readVector3(reader);
		squareSwapTime = reader.ReadSingle();
		squareSwapCamera = CameraControls.readElement(reader);
        int length;
		
		// A stored length of -1 stands for a null array at save time; in that case nothing is read
		// and the current contents stay as they are.
		length = reader.ReadInt32();
		if (length != -1) {
			for (int i = 0; i < length; ++i) {
				squarePuzzleCurrent[i] = reader.ReadInt32();
			}
		}
		
		length = reader.ReadInt32();
		if (length != -1) {
			for (int i = 0; i < length; ++i) {
				squareValues[i] = reader.ReadInt32();
			}
		}
		
		length = reader.ReadInt32();
		if (length != -1) {
			for (int i = 0; i < length; ++i) {
				squareRotations[i] = reader.ReadInt32();
			}
		}
		
		length = reader.ReadInt32();
		if (length != -1) {
			for (int i = 0; i < length; ++i) {
				pacmanPuzzleCurrent1[i] = reader.ReadInt32();
			}
		}
		
		length = reader.ReadInt32();
		if (length != -1) {
			for (int i = 0; i < length; ++i) {
				pacmanPuzzleCurrent2[i] = reader.ReadInt32();
			}
		}
		
		length = reader.ReadInt32();
		if (length != -1) {
			for (int i = 0; i < length; ++i) {
				pacmanPuzzleCurrent3[i] = reader.ReadInt32();
			}
		}
		
		// The scalar indices follow all six arrays, matching where save writes them.
		pacmanPuzzlePositionIndex1 = reader.ReadInt32();
		pacmanPuzzlePositionIndex2 = reader.ReadInt32();
		pacmanPuzzlePositionIndex3 = reader.ReadInt32();
		
		rocketPuzzlePosIndex1 = reader.ReadInt32();
		rocketPuzzleRotIndex1 = reader.ReadInt32();
		rocketPuzzlePosCount1 = reader.ReadInt32();
		rocketPuzzleRotCount1 = reader.ReadInt32();
		rocketPuzzlePosIndex2 = reader.ReadInt32();
		rocketPuzzleRotIndex2 = reader.ReadInt32();
		rocketPuzzlePosCount2 = reader.ReadInt32();
		rocketPuzzleRotCount2 = reader.ReadInt32();
		rocketPuzzlePosIndex3 = reader.ReadInt32();
		rocketPuzzleRotIndex3 = reader.ReadInt32();
		rocketPuzzlePosCount3 = reader.ReadInt32();
		rocketPuzzleRotCount3 = reader.ReadInt32();
	}

	/// <summary>
	/// Writes the swap animation state, then each puzzle array prefixed by its length, then the
	/// scalar puzzle indices. load relies on this exact order.
	/// </summary>
	public static void save(BinaryWriter writer)
	{
		CameraControls.writeElement(writer, squareSwap1);
		CameraControls.writeElement(writer, squareSwap2);
		CameraControls.writeElement(writer, squareSwapHighlight1);
		UnityUtils.writeVector3(writer, squareSwapDestPos1);
		UnityUtils.writeVector3(writer, squareSwapDestPos2);
		writer.Write(squareSwapTime);
		CameraControls.writeElement(writer, squareSwapCamera);
		
		// -1 is written in place of a length when the array is null, so load knows to skip reading
		// it.
		if (squarePuzzleCurrent == null) {
			writer.Write(-1);
		} else {
			writer.Write(squarePuzzleCurrent.Length);
			for (int i = 0; i < squarePuzzleCurrent.Length; ++i) {
				writer.Write(squarePuzzleCurrent[i]);
			}
		}
		
		if (squareValues == null) {
			writer.Write(-1);
		} else {
			writer.Write(squareValues.Length);
			for (int i = 0; i < squareValues.Length; ++i) {
				writer.Write(squareValues[i]);
			}
		}
		
		if (squareRotations == null) {
			writer.Write(-1);
		} else {
			writer.Write(squareRotations.Length);
			for (int i = 0; i < squareRotations.Length; ++i) {
				writer.Write(squareRotations[i]);
			}
		}
		
		if (pacmanPuzzleCurrent1 == null) {
			writer.Write(-1);
		} else {
			writer.Write(pacmanPuzzleCurrent1.Length);
			for (int i = 0; i < pacmanPuzzleCurrent1.Length; ++i) {
				writer.Write(pacmanPuzzleCurrent1[i]);
			}
		}
		
		if (pacmanPuzzleCurrent2 == null) {
			writer.Write(-1);
		} else {
			writer.Write(pacmanPuzzleCurrent2.Length);
			for (int i = 0; i < pacmanPuzzleCurrent2.Length; ++i) {
				writer.Write(pacmanPuzzleCurrent2[i]);
			}
		}
		
		if (pacmanPuzzleCurrent3 == null) {
			writer.Write(-1);
		} else {
			writer.Write(pacmanPuzzleCurrent3.Length);
			for (int i = 0; i < pacmanPuzzleCurrent3.Length; ++i) {
				writer.Write(pacmanPuzzleCurrent3[i]);
			}
		}
		
		writer.Write(pacmanPuzzlePositionIndex1);
		writer.Write(pacmanPuzzlePositionIndex2);
		writer.Write(pacmanPuzzlePositionIndex3);
		
		writer.Write(rocketPuzzlePosIndex1);
		writer.Write(rocketPuzzleRotIndex1);
		writer.Write(rocketPuzzlePosCount1);
		writer.Write(rocketPuzzleRotCount1);
		writer.Write(rocketPuzzlePosIndex2);
		writer.Write(rocketPuzzleRotIndex2);
		writer.Write(rocketPuzzlePosCount2);
		writer.Write(rocketPuzzleRotCount2);
		writer.Write(rocketPuzzlePosIndex3);
		writer.Write(rocketPuzzleRotIndex3);
		writer.Write(rocketPuzzlePosCount3);
		writer.Write(rocketPuzzleRotCount3);
	}

    /// <summary>
    /// Sets up the level from scratch: base level, quests, camera types, items, hidden placed
    /// items, sounds, movement sounds, then every puzzle's starting state and the initial usability
    /// of buttons.
    /// </summary>
    public static void init()
    {
        initLevel();
        // The same quest list is passed for both parameters.
        LevelBase.initQuests(quests, quests);

        camMainHall.cameraType = CameraType.LookX100;
        camGarden1.cameraType = CameraType.LookX50;
        camGardenA2.cameraType = CameraType.LookX50;

        // The starting view is pushed before anything else can move the camera.
        CameraControls.pushCamera(camMain);

        // The offset array and the pickup array must have the same order as the Items enum, one
        // entry per item.
        LevelBase.initItems(
		typeof(Items),
		new ItemTransformOffset[]{
			new ItemTransformOffset(0, -0.1f, -0.08f, 230f, -180, 23, 18), // DoorKey
			new ItemTransformOffset(0, 0, 0, 138, 105, -15, 14.5f), // LibraryPlate1
			new ItemTransformOffset(0, 0, 0, 138, 105, -15, 14.5f), // LibraryPlate2
			new ItemTransformOffset(0, 0, -0.015f, -6, 107, 41, 3.5f), // PuzzlePiece
			new ItemTransformOffset(0, 0, 0, -29, 41, -71, 7.5f) // portalKey
		},
		new Element[] {
			DoorKeyPickUp,
			LibraryPlatePickUp,
			LibraryPlate2PickUp,
			PuzzlePiecePickUp,
			portalKeyPickUp
		});
		
		
		// init variables
		
		portalKeyPlaced.visible = false;
		// Placed versions of the items stay hidden until the matching item is used on its target.
		DoorKeyPlaced.visible = false;
		PuzzlePiecePlaced.visible = false;
		LibraryPlate_Placed1.visible = false;
		LibraryPlate_Placed2.visible = false;

		// These pickups become usable only when their puzzle is solved: the final dials, path
		// puzzle 3 and rocket puzzle 3.
		portalKeyPickUp.usable = false;
		LibraryPlatePickUp.usable = false;
		LibraryPlate2PickUp.usable = false;
		
		// Portal particles are created under portalEnergy and switched off until the portal key is
		// placed.
		LevelBase.portalParticles = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("PortalParticlesF4Level126"));
		LevelBase.portalParticles.transform.parent = portalEnergy.gameObject.transform;
		LevelBase.portalParticles.transform.localPosition=Vector3.zero;
		LevelBase.portalParticles.transform.localEulerAngles=90*Vector3.right;
		LevelBase.portalParticles.SetActive(false);
		
		portalEnergy.visible = false;
		portal.usable = false;
		// The main hall stays unreachable until the door switch puzzle succeeds in Update.
		MainHallZoom.usable = false;
		
		portal.soundLoop = new Sound(AudioLib.portalAmbience, true, 50, 70, 1f);
		portalEnergy.soundActivate = new Sound(AudioLib.portalOpen, false, 50, 70, 1f);
		
		// Each interactive piece gets its own activate or slide sound. Pieces that share a sound
		// are set in loops over their lists.
		foreach (Element switch0 in DoorSwitch_List) {
			switch0.soundSlide = new Sound(AudioLib.rockSlide_04_F3, true, 50, 70, 1f);
		}
		
		foreach (Element plate in LibraryPlate_List) {
			plate.soundActivate = new Sound(AudioLib.stoneClickShort, false, 50, 70, 1f);
		}
		
		foreach (Element button in Pacman1Button_List) {
			button.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1f);
		}
		
		foreach (Element button in Pacman2Button_List) {
			button.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1f);
		}
		
		foreach (Element button in Pacman3Button_List) {
			button.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1f);
		}
		
		foreach (Element button in GoButtonAList) {
			button.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1f);
		}
		
		foreach (Element button in ResetButtonAList) {
			button.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1f);
		}
		
		foreach (Element button in RotateButtonAList) {
			button.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1f);
		}
		
		foreach (Element rotate in PieceRotate_List) {
			rotate.soundSlide = new Sound(AudioLib.gear, false, 50, 70, 1f);
		}
		
		note2PillarDebris0.soundActivate = new Sound(AudioLib.rockHit, false, 50, 1000, 1f);
		note2PillarDebris1.soundActivate = new Sound(AudioLib.rockHit, false, 50, 1000, 1f);
		
		HintButtonPanel2Door.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 1f);
		HintButton1.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1f);
		HintButton2.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1f);
		plateRotL.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1f);
		plateRotR.soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70, 1f);
		PuzzleDoor.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 1f);
		
		PuzzlePlateB3.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 1f);
		PuzzlePanelC.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 1f);
		PuzzlePlateA3.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 1f);
		PuzzleLockA3.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 1000, 1f);
		PuzzleLockA2.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 1000, 1f);
		PuzzleLockB2.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 1000, 1f);
		PuzzleLockB3.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 1000, 1f);
		
		LibraryPanel.soundLoop = new Sound(AudioLib.earthquake, true, 50, 70, 1f);
		
		LevelBase.initMovementSounds(
		new CameraPairSound[] {
			new CameraPairSound(null, camMain, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camMain, camGarden1, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camGarden1, camStatue, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camGarden1, camPuzzleDoor, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camPuzzleDoor, camMainHall, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camMainHall, camPortal, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camMainHall, camLibrary, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camLibraryPanel, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camGardenA, camGardenA2, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camGardenA2, camPuzzleA1, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camGardenA2, camPuzzleA2, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camGardenA2, camPuzzleA3, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camGardenB1, camPuzzleB1, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camGardenB1, camGardenB2, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camGardenB2, camPuzzleB2, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camGardenB2, camPuzzleB3, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camGardenC, camPuzzleC, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camPortal, camThroughPortal, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camGardenA, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camGardenB1, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camGardenC, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			
			new CameraPairSound(camLibrary, camHiddenRoom, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camNote3L, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camNote3R, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),

			new CameraPairSound(camLibrary, camViaLevelD1, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelD2, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelD3, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelD4, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelD5, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelD6, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelE3, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelE6, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelB1, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelB2, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelB3, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelB4, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelB5, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelB6, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelA1, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelA2, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelA3, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelA4, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelA5, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelA6, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelC1, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelC2, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelC3, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelC4, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelC5, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f)),
			new CameraPairSound(camLibrary, camViaLevelC6, new Sound(AudioLib.footstepsStone, true, 50, 70, 1f))
		});
		
		// The identity permutation puts every plate in its own cell; plates 6–8 are the only
		// movable ones until library plates are placed.
		squarePuzzleCurrent = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 };
		squareValues = new int[] { -1, -1, -1, -1, -1, -1, 0, 0, 0 };
		squareRotations = new int[] { 0, 0, 0, 0, 0, 0, 0, 0, 0 };
		// Cloning keeps the start arrays unchanged, because the live arrays are incremented in
		// place during play.
		pacmanPuzzleCurrent1 = (int[])pacmanPuzzleStart1.Clone();
		pacmanPuzzleCurrent2 = (int[])pacmanPuzzleStart2.Clone();
		pacmanPuzzleCurrent3 = (int[])pacmanPuzzleStart3.Clone();
		
		// Each rocket puzzle starts at its start cell and facing, with full move and rotation
		// budgets.
		rocketPuzzlePosIndex1 = rocketPuzzleStartPos1;
		rocketPuzzleRotIndex1 = rocketPuzzleStartRot1;
		rocketPuzzlePosCount1 = rocketPuzzleMaxPos1;
		rocketPuzzleRotCount1 = rocketPuzzleMaxRot1;
		rocketPuzzlePosIndex2 = rocketPuzzleStartPos2;
		rocketPuzzleRotIndex2 = rocketPuzzleStartRot2;
		rocketPuzzlePosCount2 = rocketPuzzleMaxPos2;
		rocketPuzzleRotCount2 = rocketPuzzleMaxRot2;
		rocketPuzzlePosIndex3 = rocketPuzzleStartPos3;
		rocketPuzzleRotIndex3 = rocketPuzzleStartRot3;
		rocketPuzzlePosCount3 = rocketPuzzleMaxPos3;
		rocketPuzzleRotCount3 = rocketPuzzleMaxRot3;
        
        // No swap is in progress at level start.
        squareSwap1 = null;
		squareSwap2 = null;
		squareSwapTime = 0;
		squareSwapCamera = null;
		pacmanPuzzlePositionIndex1 = 0;
		pacmanPuzzlePositionIndex2 = 0;
		pacmanPuzzlePositionIndex3 = 0;

		hotspots4 = LevelBase.regularHotspots(4);
        
        // Only plates with a value get the material change; at this point that means plates 6–8.
        // Plates 3 and 5 are handled by the two placed-plate lines below.
        for (int i = 0; i < LibraryPlate_List.Length; ++i) {
			if (squareValues[i] != -1) {
				LibraryPlate_List[i].animateMaterialTo = -0.6f;
			}
		}
		
		LibraryPlate_Placed1.animateMaterialTo = -0.6f;
		LibraryPlate_Placed2.animateMaterialTo = -0.6f;
        
        // Side 0 and side 1 each list cameras for plates 3 and 5–8. Plates 0, 1, 2 and 4 have no
        // cameras, so passing through them adds nothing to the route.
        mazeCameras = new Element[][][] {
			new Element[][] {
				new Element[] {}, // 0
				new Element[] {}, // 1
				new Element[] {}, // 2
				new Element[] { camViaLevelD1, camViaLevelD2, camViaLevelD3 }, // 3
				new Element[] {}, // 4
				new Element[] { camViaLevelE3 }, // 5
				new Element[] { camViaLevelB1, camViaLevelB2, camViaLevelB3 }, // 6
				new Element[] { camViaLevelA1, camViaLevelA2, camViaLevelA3 }, // 7
				new Element[] { camViaLevelC1, camViaLevelC2, camViaLevelC3 } // 8
			},
			
			new Element[][] {
				new Element[] {}, // 0
				new Element[] {}, // 1
				new Element[] {}, // 2
				new Element[] { camViaLevelD4, camViaLevelD5, camViaLevelD6 }, // 3
				new Element[] {}, // 4
				new Element[] { camViaLevelE6 }, // 5
				new Element[] { camViaLevelB4, camViaLevelB5, camViaLevelB6 }, // 6
				new Element[] { camViaLevelA4, camViaLevelA5, camViaLevelA6 }, // 7
				new Element[] { camViaLevelC4, camViaLevelC5, camViaLevelC6 } // 8
			}
		};
        
		// Dials rotate around Vector3.back and wrap around, so their state repeats instead of
		// stopping at an end.
		foreach (Element piece in PieceRotate_List) {
			CameraControls.setElementAxis(piece, Vector3.back, RepeatMode.Repeat, float.NaN, float.NaN);
		}
        
		// Every dial starts at state 0.5, which is 2 quarter turns when multiplied by 4, away from
		// the 0 that placement and the final check require.
		float[] puzzlePieceCurrent = new float[] { 0.5f, 0.5f, 0.5f, 0.5f, 0.5f, 0.5f, 0.5f, 0.5f };
		
		for (int i = 0; i < PieceRotate_List.Length; ++i) {
			LevelBase.stateSet(PieceRotate_List[i], puzzlePieceCurrent[i], true);
		}
        
		// Buttons in the three path puzzles and the rocket puzzles get the same material target;
		// later puzzles in each chain are then made unusable until the previous one is solved.
		foreach (Element button in Pacman1Button_List) {
			button.animateMaterialTo = 0.8f;
		}
		
		foreach (Element button in Pacman2Button_List) {
			button.animateMaterialTo = 0.8f;
		}
		
		foreach (Element button in Pacman3Button_List) {
			button.animateMaterialTo = 0.8f;
		}
		
		// Path puzzles 2 and 3 are locked at start; solving puzzle 1 unlocks 2 and solving 2
		// unlocks 3.
		foreach (Element button in Pacman2Button_List) {
			button.usable = false;
		}
		
		foreach (Element button in Pacman3Button_List) {
			button.usable = false;
		}
		
		foreach (Element button in GoButtonAList) {
			button.animateMaterialTo = 0.8f;
		}
		
		foreach (Element button in ResetButtonAList) {
			button.animateMaterialTo = 0.8f;
		}
		
		foreach (Element button in RotateButtonAList) {
			button.animateMaterialTo = 0.8f;
		}
		
		// Rocket move and rotation counters use a wrapping back axis, like the dials.
		foreach (Element count in GoCountAList) {
			CameraControls.setElementAxis(count, Vector3.back, RepeatMode.Repeat, float.NaN, float.NaN);
		}
		
		foreach (Element count in RotCountAList) {
			CameraControls.setElementAxis(count, Vector3.back, RepeatMode.Repeat, float.NaN, float.NaN);
		}
		
		// Rocket puzzles 2 and 3 stay locked until the previous rocket puzzle reaches its goal.
		GoButtonA2.usable = false;
		GoButtonA3.usable = false;
		ResetButtonA2.usable = false;
		ResetButtonA3.usable = false;
		RotateButtonA2.usable = false;
		RotateButtonA3.usable = false;
        
		// Both notes are unlocked later: note2 after the pillar debris is cleared, note3 through
		// the hint buttons.
		note2.usable = false;
		note3.usable = false;
        
		HintButton1.animateMaterialTo = 0.8f;
		HintButton2.animateMaterialTo = 0.8f;
		
		plateRotL.animateMaterialTo = 0.8f;
		plateRotR.animateMaterialTo = 0.8f;
    }
    
    /// <summary>
    /// Handles every input and frame event for the level. Up is a click or release, Update runs
    /// each frame, and Down/DragEnd carry drag motion. Several checks in one branch can act on the
    /// same event, since they are independent ifs.
    /// </summary>
    public static void processEvent(InteractionEventType type)
    {
        // Click handling, in this order: navigation zooms, pickups, item placement, tile maze,
        // path puzzles, rocket puzzles, note debris and hint buttons.
        if (type == InteractionEventType.Up) {
			// Transporter
            if (Garden1Zoom.focused) {
                CameraControls.pushCamera(camGarden1);
			}
			
            if (StatueZoom.focused) {
                CameraControls.pushCamera(camStatue, (Element)null, 2f);
			}
            
			if (PuzzleDoorZoom.focused) {
                // Views reached through intermediate cameras pass that list as the route; the
                // number is the duration passed to pushCamera.
                CameraControls.pushCamera(camPuzzleDoor, new Element[] { camViaGarden1, camViaGarden2 });
			}
            
			if (MainHallZoom.focused) {
                CameraControls.pushCamera(camMainHall);
			}
            
			if (PortalZoom.focused) {
                CameraControls.pushCamera(camPortal, new Element[] { camViaMainHall1, camViaMainHall2 }, 2f);
			}

			if (LibraryZoom.focused) {
				CameraControls.pushCamera(
					camLibrary, new Element[] {
						camViaMainHall3, camViaMainHall4, camViaMainHall5, camViaMainHall6
					},
					1.5f
				);
			}

			if (LibraryPanelZoom.focused) {
				CameraControls.pushCamera(camLibraryPanel);
			}

			if (GardenA2Zoom.focused) {
				CameraControls.pushCamera(camGardenA2, (Element)null, 2f);
			}

			if (PuzzleA1Zoom.focused) {
				CameraControls.pushCamera(camPuzzleA1, (Element)null, 2f);
			}

			if (PuzzleA2Zoom.focused) {
				CameraControls.pushCamera(camPuzzleA2, (Element)null, 2f);
			}

			if (PuzzleA3Zoom.focused) {
				CameraControls.pushCamera(camPuzzleA3, (Element)null, 2f);
			}

			if (GardenB2Zoom.focused) {
				CameraControls.pushCamera(camGardenB2, (Element)null, 2f);
			}

			if (PuzzleB1Zoom.focused) {
				CameraControls.pushCamera(camPuzzleB1, (Element)null, 2f);
			}

			if (PuzzleB2Zoom.focused) {
				CameraControls.pushCamera(camPuzzleB2, (Element)null, 2f);
			}

			if (PuzzleB3Zoom.focused) {
				CameraControls.pushCamera(camPuzzleB3, (Element)null, 2f);
			}

			if (PuzzleCZoom.focused) {
				CameraControls.pushCamera(camPuzzleC, new Element[] { camViaC1, camViaC2 }, 2f);
			}

			if (PieceZoom.focused) {
				CameraControls.pushCamera(camPiece);
			}

			// Pick Ups
			if(portalKeyPickUp.focused)
			{
				// Each pickup adds its item to the inventory and solves the quest that ends with
				// getting that item.
				CameraControls.takeItem<Items>(Items.PortalKey, true, true);
				LevelBase.solveQuest("PlacePuzzlePiece-SolveFinalPuzzle-GetPortalKey");
			}
			
			if(DoorKeyPickUp.focused)
			{
				CameraControls.takeItem<Items>(Items.DoorKey, true, true);
				LevelBase.solveQuest("GetDoorKey");
			}
			
			if(PuzzlePiecePickUp.focused)
			{
				CameraControls.takeItem<Items>(Items.PuzzlePiece, true, true);
				LevelBase.solveQuest("PlaceLibraryPlates-SolvePuzzlePiecePath-GetPuzzlePiece");
			}
			
			if(LibraryPlatePickUp.focused)
			{
				CameraControls.takeItem<Items>(Items.LibraryPlate1, true, true);
				LevelBase.solveQuest("SolveRightPuzzle3-GetLibraryPlate1");
			}
			
			if(LibraryPlate2PickUp.focused)
			{
				CameraControls.takeItem<Items>(Items.LibraryPlate2, true, true);
				LevelBase.solveQuest("SolveLeftPuzzle3-GetLibraryPlate2");
			}
			
			// Place Items
            if(LevelBase.usingItem(4) && portalKeyTarget.hit && !LevelBase.wasStamped(portalKeyPlaced))
            {
				// Placing the portal key is a single step guarded by the stamp on portalKeyPlaced:
				// it lights the portal, enables entering it and turns on the particles if they
				// exist.
				LevelBase.stampNow(portalKeyPlaced, 1, 0, false);
                portal.usable = true;
				portalKeyTarget.usable = false;
                CameraControls.removeUsedItem();
				portalKeyPlaced.visible = true;
				portalEnergy.visible = true;
				if (LevelBase.portalParticles) {
					LevelBase.portalParticles.SetActive(true);
				}
				LevelBase.solveQuest("PlacePortalKey");

			}
            
			// Placing the door key caps each switch at its target, so switches cannot go past the
			// correct stop. The door itself opens in Update once every switch matches.
			if(LevelBase.usingItem((int)Items.DoorKey) && DoorKeyTarget.hit)
            {
				CameraControls.removeUsedItem();
				DoorKeyPlaced.visible = true;
                
				for (int i = 0; i < firstPuzzleCorrect.Length; ++i) {
                    DoorSwitch_List[i].max = 1f * firstPuzzleCorrect[i] / 4f;
				}
			}
            
			// The puzzle piece is kept in the inventory unless every checked dial is within 0.01
			// of its required quarter-turn count.
			if(LevelBase.usingItem((int)Items.PuzzlePiece) && PuzzlePieceTarget.hit)
            {
				bool correct = true;
                
				for (int i = 0; i <  PieceRotate_List.Length; ++i) {
					if (finalPuzzlePieceCorrect[i] != -1 && !LevelBase.closeEnough(4f * PieceRotate_List[i].current, finalPuzzlePieceCorrect[i], 0.01f)) {
						correct = false;
					}
				}
                
				if (correct) {
					CameraControls.removeUsedItem();
					PuzzlePiecePlaced.visible = true;
				}
			}
            
			// Using library plate 1 on any library plate always fills plate slot 3, which becomes
			// a turning plate (value 1), and hides the level 5 block.
			if(LevelBase.usingItem((int)Items.LibraryPlate1)) {
				for (int i = 0; i < LibraryPlate_List.Length; ++i) {
					if (LibraryPlate_List[i].hit) {
						CameraControls.removeUsedItem();
						LibraryPlate_Placed1.visible = true;
						squareValues[3] = 1;
						LibraryLevel_5_block.visible = false;
						break;
					}
				}
			}
            
			// Library plate 2 always fills plate slot 5 as a straight plate (value 2) and hides
			// the level 3 block.
			if(LevelBase.usingItem((int)Items.LibraryPlate2)) {
				for (int i = 0; i < LibraryPlate_List.Length; ++i) {
					if (LibraryPlate_List[i].hit) {
						CameraControls.removeUsedItem();
						LibraryPlate_Placed2.visible = true;
						squareValues[5] = 2;
						LibraryLevel_3_block.visible = false;
						break;
					}
				}
			}
            
			// Swap selection works in three states. The first click on a plate with a value
			// selects it. A click on a different plate swaps the two. A second click on the same
			// plate cancels the selection. Plates with value -1 cannot be picked first.
			for (int i = 0; i < LibraryPlate_List.Length; ++i) {
				if (LibraryPlate_List[i].focused) {
					if (squareSwap1 == null) {
						if (squareValues[i] == -1) break;
						squareSwap1 = LibraryPlate_List[i];
						// The highlight goes on the element that shows the plate: the plate itself
						// for value 0, or the placed library plate object for values 1 and 2.
						if (squareValues[i] == 0) {
							squareSwapHighlight1 = squareSwap1;
						} else if (squareValues[i] == 1) {
							squareSwapHighlight1 = LibraryPlate_Placed1;
						} else if (squareValues[i] == 2) {
							squareSwapHighlight1 = LibraryPlate_Placed2;
						}
						// The first plate's position is stored as the second endpoint, because the
						// second plate will move there.
						squareSwapDestPos2 = squareSwap1.gameObject.transform.position;
						LevelBase.stampNow(squareSwapHighlight1, 10);
						squareSwapCamera = CameraControls.getCurrentCamera();
					} else if (squareSwap2 == null && squareSwap1 != LibraryPlate_List[i]) {
						// The logical swap happens right away: the permutation entries and the
						// level model positions are exchanged now, while Update only animates the
						// two plates.
						int index = System.Array.IndexOf(LibraryPlate_List, squareSwap1);
						squareSwap2 = LibraryPlate_List[i];
						squareSwapDestPos1 = squareSwap2.gameObject.transform.position;
						LevelBase.stampNow(squareSwapHighlight1, -10f);
						int t0;
						t0 = squarePuzzleCurrent[i];
						squarePuzzleCurrent[i] = squarePuzzleCurrent[index];
						squarePuzzleCurrent[index] = t0;
						squareSwapTime = 0;
						Vector3 t1;
						t1 = LibraryLevel_List[index].gameObject.transform.position;
						LibraryLevel_List[index].gameObject.transform.position = LibraryLevel_List[i].gameObject.transform.position;
						LibraryLevel_List[i].gameObject.transform.position = t1;
					} else if (squareSwap1 == LibraryPlate_List[i] && squareSwap2 == null) {
						LevelBase.stampNow(squareSwapHighlight1, -10f);
						squareSwap1 = null;
					}
				}
			}
			
			// Walks the tile maze from the entry cell and collects cameras for a route. Position
			// is (z, y) with cell 3 * z + y. dir is the heading: 0 lowers z, 1 raises y, 2 raises
			// z, 3 lowers y. The walk stops when it leaves the grid or reaches a plate that cannot
			// be entered from that heading.
			if (LibraryLevelsZoom.focused) {
				List<Element> cameras = new List<Element>();
				// Entry is cell 7 (z = 2, y = 1) heading toward lower z.
				int z = 2;
				int y = 1;
				int dir = 0;
				
				bool firstFloor = false;
				bool secondFloor = false;
				bool panel = false;
				bool floating = false;
				bool note1 = false;
				bool note2 = false;
				
				while (true) {
					// Leaving past z = 0 reaches the panel exit only from column 1; leaving past z
					// = 2 leads nowhere.
					if (z == -1) {
						if (y == 1) {
							panel = true;
						}
						break;
					}
					else if (z == 3) {
						break;
					}

					// Leaving the sides chooses by row: row 1 leads to the floors, row 2 to the
					// notes, and row 0 leads nowhere.
					if (y == -1) {
						if (z == 1) {
							firstFloor = true;
						} else if (z == 2) {
							note1 = true;
						}
						break;
					}
					else if (y == 3) {
						if (z == 1) {
							secondFloor = true;
						} else if (z == 2) {
							note2 = true;
						}
						break;
					}
					
					// Cell (z = 0, y = 2) is itself an exit, checked before any plate there is
					// used.
					if (y == 2 && z == 0) {
						floating = true;
						break;
					}
					
					int index = 3 * z + y;
					// Looks up which plate is in the current cell. The permutation always contains
					// every cell, so a plate is always found.
					int piece = System.Array.IndexOf(squarePuzzleCurrent, index);
					
					// A straight plate keeps the heading when its rotation lines up with it
					// (rotations 0/2 for headings 0/2, 1/3 for headings 1/3). The side set chosen
					// depends on which end the plate is entered from.
					if (squareValues[piece] == 2) {
						if (dir == 0 && squareRotations[piece] == 0) {
							z -= 1;
							cameras.AddRange(mazeCameras[0][piece]);
							continue;
						}
						
						if (dir == 0 && squareRotations[piece] == 2) {
							z -= 1;
							cameras.AddRange(mazeCameras[1][piece]);
							continue;
						}
						
						if (dir == 1 && squareRotations[piece] == 1) {
							y += 1;
							cameras.AddRange(mazeCameras[0][piece]);
							continue;
						}
						
						if (dir == 1 && squareRotations[piece] == 3) {
							y += 1;
							cameras.AddRange(mazeCameras[1][piece]);
							continue;
						}
						
						if (dir == 2 && squareRotations[piece] == 0) {
							z += 1;
							cameras.AddRange(mazeCameras[1][piece]);
							continue;
						}
						
						if (dir == 2 && squareRotations[piece] == 2) {
							z += 1;
							cameras.AddRange(mazeCameras[0][piece]);
							continue;
						}
						
						if (dir == 3 && squareRotations[piece] == 1) {
							y -= 1;
							cameras.AddRange(mazeCameras[1][piece]);
							continue;
						}
						
						if (dir == 3 && squareRotations[piece] == 3) {
							y -= 1;
							cameras.AddRange(mazeCameras[0][piece]);
							continue;
						}
					}
					
					// A turning plate changes the heading by a quarter turn, and each heading
					// accepts two rotations. Example from init: cell 7 holds plate 7 (value 0,
					// rotation 0), so heading 0 becomes heading 1 and y becomes 2, adding plate
					// 7's side 0 cameras. Cell 8 then holds plate 8 with rotation 0, which does
					// not accept heading 1, so the walk stops.
					if (squareValues[piece] == 0 || squareValues[piece] == 1) {
						if (dir == 0 && squareRotations[piece] == 0) {
							dir = 1;
							y += 1;
							cameras.AddRange(mazeCameras[0][piece]);
							continue;
						}
						
						if (dir == 0 && squareRotations[piece] == 1) {
							dir = 3;
							y -= 1;
							cameras.AddRange(mazeCameras[1][piece]);
							continue;
						}
						
						if (dir == 1 && squareRotations[piece] == 1) {
							dir = 2;
							z += 1;
							cameras.AddRange(mazeCameras[0][piece]);
							continue;
						}
						
						if (dir == 1 && squareRotations[piece] == 2) {
							dir = 0;
							z -= 1;
							cameras.AddRange(mazeCameras[1][piece]);
							continue;
						}
						
						if (dir == 2 && squareRotations[piece] == 2) {
							dir = 3;
							y -= 1;
							cameras.AddRange(mazeCameras[0][piece]);
							continue;
						}
						
						if (dir == 2 && squareRotations[piece] == 3) {
							dir = 1;
							y += 1;
							cameras.AddRange(mazeCameras[1][piece]);
							continue;
						}
						
						if (dir == 3 && squareRotations[piece] == 0) {
							dir = 2;
							z += 1;
							cameras.AddRange(mazeCameras[1][piece]);
							continue;
						}
						
						if (dir == 3 && squareRotations[piece] == 3) {
							dir = 0;
							z -= 1;
							cameras.AddRange(mazeCameras[0][piece]);
							continue;
						}
					}
					
					// A plate with value -1, or one whose rotation does not match the heading,
					// ends the walk.
					break;
				}
				
				// The exit reached picks the destination view, with the collected cameras as the
				// route. A walk that ends inside the grid pushes the last collected camera as the
				// destination.
				if (firstFloor) {
					CameraControls.pushCamera(camGardenA, cameras.ToArray(), 1.5f);
				}
				else if (secondFloor) {
					CameraControls.pushCamera(camGardenB1, cameras.ToArray(), 1.5f);
				}
				else if (panel) {
					CameraControls.pushCamera(camGardenC, cameras.ToArray(), 1.5f);
				}
				else if (floating) {
					CameraControls.pushCamera(camHiddenRoom, cameras.ToArray(), 1.5f);
				}
				else if (note1) {
					// For the note exits the final camera of the route is dropped before pushing
					// the note view.
					cameras.Remove(cameras.Last());
					CameraControls.pushCamera(camNote3L, cameras.ToArray(), 1.5f);
				}
				else if (note2) {
					cameras.Remove(cameras.Last());
					CameraControls.pushCamera(camNote3R, cameras.ToArray(), 1.5f);
				}
				else if (cameras.Count > 0) {
					CameraControls.pushCamera(cameras.Last(), cameras.ToArray(), 1.5f);
				}
			}
            
			// The centre plate can be turned only while both rotate buttons are back at rest, so
			// one press means one quarter turn.
			if (plateRotL.focused && LevelBase.closeEnough(plateRotL.current, 0f, 0.01f) && LevelBase.closeEnough(plateRotR.current, 0f, 0.01f)) {
				LevelBase.stampNow(plateRotL, 5);
				int index = System.Array.IndexOf(squarePuzzleCurrent, 4);
				// Turns the plate now in cell 4: left adds 3 mod 4, the same as subtracting one (0
				// becomes 3); right adds 1 (3 becomes 0).
				squareRotations[index] = (squareRotations[index] + 3) % 4;
			}
            
			if (plateRotR.focused && LevelBase.closeEnough(plateRotL.current, 0f, 0.01f) && LevelBase.closeEnough(plateRotR.current, 0f, 0.01f)) {
				LevelBase.stampNow(plateRotR, 5);
				int index = System.Array.IndexOf(squarePuzzleCurrent, 4);
				squareRotations[index] = (squareRotations[index] + 1) % 4;
			}
            
			// Input is taken only when every button in this puzzle is back near 0; buttons are
			// released in Update once the marker reaches its node.
			bool pacman1ready = Pacman1Button_List.Any(x => !LevelBase.closeEnough(x.current, 0f, 0.01f));
			
			if (!pacman1ready) {
				for (int i = 0; i < 4; ++i) {
					if (Pacman1Button_List[i].focused) {
						LevelBase.stampNow(Pacman1Button_List[i], 5);
						// Looks up the move for direction button i from the current node. A move
						// is refused when there is no edge, or when the target node already has 2
						// visits; the exit node 9 is always allowed and does not count.
						int index = pacmanPuzzlePaths1[pacmanPuzzlePositionIndex1][i];
						if (index != -1) {
							if (index == 9 || index != 9 && pacmanPuzzleCurrent1[index] < 2) {
								pacmanPuzzlePositionIndex1 = index;
								if (index != 9) {
									++pacmanPuzzleCurrent1[index];
								}
							}
						}
					}
				}
               
				// The puzzle is solved only when the marker stands on the exit and every node has
				// exactly 2 visits. The lock stamp makes the cutscene and the unlocking of puzzle
				// 2 happen once.
				if (pacmanPuzzlePositionIndex1 == 9) {
					if (pacmanPuzzleCurrent1.All(x => x == 2) && !LevelBase.wasStamped(PuzzleLockB2)) {
						CameraControls.showActionCamera(camPuzzleB1Cinema, 2f, 0.5f, 0.5f);
						LevelBase.stampNow(PuzzleLockB2, 1, 1);
						LevelBase.solveQuest("SolveRightPuzzle1");
						foreach (Element button in Pacman2Button_List) {
							button.usable = true;
						}
					}
				}
				
				// Button 4 resets: it restores the visit counts from the start array and returns
				// the marker to node 0.
				if (Pacman1Button_List[4].focused) {
					LevelBase.stampNow(Pacman1Button_List[4], 5);
					pacmanPuzzleCurrent1 = (int[])pacmanPuzzleStart1.Clone();
					pacmanPuzzlePositionIndex1 = 0;
				}
			}
			
			bool pacman2ready = Pacman2Button_List.Any(x => !LevelBase.closeEnough(x.current, 0f, 0.01f));
			
			if (!pacman2ready) {
				for (int i = 0; i < 4; ++i) {
					if (Pacman2Button_List[i].focused) {
						LevelBase.stampNow(Pacman2Button_List[i], 5);
						int index = pacmanPuzzlePaths2[pacmanPuzzlePositionIndex2][i];
						if (index != -1) {
							// Puzzle 2 works the same way, except that a node is full at 3 visits
							// and the exit is node 16.
							if (index == 16 || index != 16 && pacmanPuzzleCurrent2[index] < 3) {
								pacmanPuzzlePositionIndex2 = index;
								if (index != 16) {
									++pacmanPuzzleCurrent2[index];
								}
							}
						}
					}
				}
               
				// Solving puzzle 2 opens its lock and makes puzzle 3's buttons usable.
				if (pacmanPuzzlePositionIndex2 == 16) {
					if (pacmanPuzzleCurrent2.All(x => x == 3) && !LevelBase.wasStamped(PuzzleLockB3)) {
						CameraControls.showActionCamera(camPuzzleB2Cinema, 2f, 0.5f, 0.5f);
						LevelBase.stampNow(PuzzleLockB3, 1, 1);
						LevelBase.solveQuest("SolveRightPuzzle2");
						foreach (Element button in Pacman3Button_List) {
							button.usable = true;
						}
					}
				}
               
				if (Pacman2Button_List[4].focused) {
					LevelBase.stampNow(Pacman2Button_List[4], 5);
					pacmanPuzzleCurrent2 = (int[])pacmanPuzzleStart2.Clone();
					pacmanPuzzlePositionIndex2 = 0;
				}
			}
			
			bool pacman3ready = Pacman3Button_List.Any(x => !LevelBase.closeEnough(x.current, 0f, 0.01f));
			
			if (!pacman3ready) {
				for (int i = 0; i < 4; ++i) {
					if (Pacman3Button_List[i].focused) {
						LevelBase.stampNow(Pacman3Button_List[i], 5);
						int index = pacmanPuzzlePaths3[pacmanPuzzlePositionIndex3][i];
						if (index != -1) {
							// Puzzle 3 caps nodes at 3 visits and exits at node 20.
							if (index == 20 || index != 20 && pacmanPuzzleCurrent3[index] < 3) {
								pacmanPuzzlePositionIndex3 = index;
								if (index != 20) {
									++pacmanPuzzleCurrent3[index];
								}
							}
						}
					}
				}
               
				// Solving puzzle 3 lowers its plate and makes library plate 1 collectable; no
				// quest is solved here, because picking up the plate solves it.
				if (pacmanPuzzlePositionIndex3 == 20) {
					if (pacmanPuzzleCurrent3.All(x => x == 3) && !LevelBase.wasStamped(PuzzlePlateB3)) {
						LevelBase.stampNow(PuzzlePlateB3, 1, 0.5f);
						LibraryPlatePickUp.usable = true;
					}
				}
				
				if (Pacman3Button_List[4].focused) {
					LevelBase.stampNow(Pacman3Button_List[4], 5);
					pacmanPuzzleCurrent3 = (int[])pacmanPuzzleStart3.Clone();
					pacmanPuzzlePositionIndex3 = 0;
				}
			}
			
			// Rocket input is accepted only while all three of this puzzle's buttons are near 0;
			// Update releases each button when the fish finishes its move or turn.
			bool rocketPuzzleA1Idle = !LevelBase.closeEnough(RotateButtonA1.current, 0f, 0.01f) || !LevelBase.closeEnough(GoButtonA1.current, 0f, 0.01f) || !LevelBase.closeEnough(ResetButtonA1.current, 0f, 0.01f);
			
			if (!rocketPuzzleA1Idle) {
				if (RotateButtonA1.focused) {
					LevelBase.stampNow(RotateButtonA1, 5);
					if (rocketPuzzleRotCount1 > 0) {
						// Rotate cycles the facing 0, 1, 2, 3, 0 and uses up one rotation; when
						// none are left the press does nothing.
						rocketPuzzleRotIndex1 = (rocketPuzzleRotIndex1 + 1) % 4;
						--rocketPuzzleRotCount1;
					}
				}
				
				if (GoButtonA1.focused) {
					LevelBase.stampNow(GoButtonA1, 5);
					// Go follows the move table for the current cell and facing. A -1 entry or an
					// empty move budget leaves the fish where it is, and a blocked move costs
					// nothing.
					int index = rocketPuzzlePaths1[rocketPuzzlePosIndex1][rocketPuzzleRotIndex1];
					if (index != -1 && rocketPuzzlePosCount1 > 0) {
						rocketPuzzlePosIndex1 = index;
						--rocketPuzzlePosCount1;
					}
				}
				
				if (ResetButtonA1.focused) {
					LevelBase.stampNow(ResetButtonA1, 5);
					rocketPuzzlePosIndex1 = rocketPuzzleStartPos1;
					rocketPuzzleRotIndex1 = rocketPuzzleStartRot1;
					rocketPuzzlePosCount1 = rocketPuzzleMaxPos1;
					rocketPuzzleRotCount1 = rocketPuzzleMaxRot1;
				}
				
				// Reaching the goal cell opens the next lock once (guarded by its stamp) and
				// unlocks rocket puzzle 2's buttons.
				if (rocketPuzzlePosIndex1 == rocketPuzzleEndPos1 && !LevelBase.wasStamped(PuzzleLockA2)) {
					CameraControls.showActionCamera(camPuzzleA1Cinema, 2f, 0.5f, 0.5f);
					LevelBase.stampNow(PuzzleLockA2, 1, 1);
					LevelBase.solveQuest("SolveLeftPuzzle1");
					GoButtonA2.usable = true;
					ResetButtonA2.usable = true;
					RotateButtonA2.usable = true;
				}
			}
			
			// Rocket puzzle 2 follows the same rules with its own table and budgets: 4 moves and 5
			// rotations from cell 7.
			bool rocketPuzzleA2Idle = !LevelBase.closeEnough(RotateButtonA2.current, 0f, 0.01f) || !LevelBase.closeEnough(GoButtonA2.current, 0f, 0.01f) || !LevelBase.closeEnough(ResetButtonA2.current, 0f, 0.01f);
			
			if (!rocketPuzzleA2Idle) {
				if (RotateButtonA2.focused) {
					LevelBase.stampNow(RotateButtonA2, 5);
					if (rocketPuzzleRotCount2 > 0) {
						rocketPuzzleRotIndex2 = (rocketPuzzleRotIndex2 + 1) % 4;
						--rocketPuzzleRotCount2;
					}
				}
				
				if (GoButtonA2.focused) {
					LevelBase.stampNow(GoButtonA2, 5);
					int index = rocketPuzzlePaths2[rocketPuzzlePosIndex2][rocketPuzzleRotIndex2];
					if (index != -1 && rocketPuzzlePosCount2 > 0) {
						rocketPuzzlePosIndex2 = index;
						--rocketPuzzlePosCount2;
					}
				}
				
				if (ResetButtonA2.focused) {
					LevelBase.stampNow(ResetButtonA2, 5);
					rocketPuzzlePosIndex2 = rocketPuzzleStartPos2;
					rocketPuzzleRotIndex2 = rocketPuzzleStartRot2;
					rocketPuzzlePosCount2 = rocketPuzzleMaxPos2;
					rocketPuzzleRotCount2 = rocketPuzzleMaxRot2;
				}
				
				// Reaching cell 1 opens lock A3 and unlocks rocket puzzle 3.
				if (rocketPuzzlePosIndex2 == rocketPuzzleEndPos2 && !LevelBase.wasStamped(PuzzleLockA3)) {
					CameraControls.showActionCamera(camPuzzleA2Cinema, 2f, 0.5f, 0.5f);
					LevelBase.stampNow(PuzzleLockA3, 1, 1);
					LevelBase.solveQuest("SolveLeftPuzzle2");
					GoButtonA3.usable = true;
					ResetButtonA3.usable = true;
					RotateButtonA3.usable = true;
				}
			}
			
			// Rocket puzzle 3 allows 3 moves and 4 rotations from cell 0 facing 3, with cell 7 as
			// the goal.
			bool rocketPuzzleA3Idle = !LevelBase.closeEnough(RotateButtonA3.current, 0f, 0.01f) || !LevelBase.closeEnough(GoButtonA3.current, 0f, 0.01f) || !LevelBase.closeEnough(ResetButtonA3.current, 0f, 0.01f);
			
			if (!rocketPuzzleA3Idle) {
				if (RotateButtonA3.focused) {
					LevelBase.stampNow(RotateButtonA3, 5);
					if (rocketPuzzleRotCount3 > 0) {
						rocketPuzzleRotIndex3 = (rocketPuzzleRotIndex3 + 1) % 4;
						--rocketPuzzleRotCount3;
					}
				}
				
				if (GoButtonA3.focused) {
					LevelBase.stampNow(GoButtonA3, 5);
					int index = rocketPuzzlePaths3[rocketPuzzlePosIndex3][rocketPuzzleRotIndex3];
					if (index != -1 && rocketPuzzlePosCount3 > 0) {
						rocketPuzzlePosIndex3 = index;
						--rocketPuzzlePosCount3;
					}
				}
				
				if (ResetButtonA3.focused) {
					LevelBase.stampNow(ResetButtonA3, 5);
					rocketPuzzlePosIndex3 = rocketPuzzleStartPos3;
					rocketPuzzleRotIndex3 = rocketPuzzleStartRot3;
					rocketPuzzlePosCount3 = rocketPuzzleMaxPos3;
					rocketPuzzleRotCount3 = rocketPuzzleMaxRot3;
				}
				
				// Reaching the goal lowers plate A3 and makes library plate 2 collectable.
				if (rocketPuzzlePosIndex3 == rocketPuzzleEndPos3 && !LevelBase.wasStamped(PuzzlePlateA3)) {
					LevelBase.stampNow(PuzzlePlateA3, 1, 0.5f);
					LibraryPlate2PickUp.usable = true;
				}
			}
			
			// The pillar debris clears in two clicks: the first moves debris 0, the second moves
			// debris 1, disables the target and unlocks note2.
			if (note2Target.focused && !LevelBase.wasStamped(note2PillarDebris0)) {
				LevelBase.stampNow(note2PillarDebris0, 2);
			} else if (note2Target.focused && !LevelBase.wasStamped(note2PillarDebris1)) {
				LevelBase.stampNow(note2PillarDebris1, 2);
				note2Target.usable = false;
				note2.usable = true;
			}
			
            // Each hint button toggles between up and down. Pressing button 1 also pushes button 2
            // back down if it was up, so only the order 1 then 2 leaves both up.
            if (HintButton1.focused) {
				LevelBase.stampNow(HintButton1, HintButton1.current < 0.5f ? 5f : -5f);
				if (HintButton2.current > 0.5f) {
					LevelBase.stampNow(HintButton2, -5f);
				}
			}
			
            // Pressing button 2 while button 1 is up opens the hint panel door and unlocks note3.
            if (HintButton2.focused) {
				LevelBase.stampNow(HintButton2, HintButton2.current < 0.5f ? 5f : -5f);
				if (HintButton1.current > 0.5f) {
					LevelBase.stampNow(HintButtonPanel2Door, 1);
					note3.usable = true;
				}
			}
			
        } else if (type == InteractionEventType.Update) {
            
			// Entering the portal ends the level and mutes its loop sound.
			if (portal.focused) {
				CameraControls.finishLevel(camThroughPortal);
				portal.soundLoop.source.mute = true;
			}
			
			// Reaching a garden view by any route solves that garden's path quest; this is checked
			// every frame.
			if (CameraControls.getCurrentCamera() == camGardenB1) {
				LevelBase.solveQuest("SolveRightPath");
			} else if (CameraControls.getCurrentCamera() == camGardenA) {
				LevelBase.solveQuest("SolveLeftPath");
			} else if (CameraControls.getCurrentCamera() == camGardenC) {
				LevelBase.solveQuest("SolveUpPath");
			}
			
			// Switches not being dragged settle toward a hotspot at half a unit per second.
			for (int i = 0; i < DoorSwitch_List.Length; ++i) {
                if (!DoorSwitch_List[i].focused) {
                    LevelBase.moveTowardsHotspot(DoorSwitch_List[i], LevelBase.pickHotspot(DoorSwitch_List[i], hotspots4), 0.5f * Time.deltaTime);
                }
			}
            
			// The door key target is usable only while no switch is being dragged and none sits
			// past its target quarter.
			bool doorKeyTargetIdle = true;
			
			for (int i = 0; i < DoorSwitch_List.Length; ++i) {
				if (DoorSwitch_List[i].focused || 4f * DoorSwitch_List[i].current > firstPuzzleCorrect[i]) {
					doorKeyTargetIdle = false;
					break;
				}
			}
			
            DoorKeyTarget.usable = doorKeyTargetIdle;
			
			// The door opens only when no switch is being dragged and every switch sits exactly on
			// its target; the placed key and the door stamp make this happen once.
			bool firstDoorSuccess = true;
			
			for (int i = 0; i < DoorSwitch_List.Length; ++i) {
				if (DoorSwitch_List[i].focused || 4f * DoorSwitch_List[i].current != firstPuzzleCorrect[i]) {
					firstDoorSuccess = false;
					break;
				}
			}
			
			if (firstDoorSuccess && DoorKeyPlaced.visible && !LevelBase.wasStamped(PuzzleDoor)) {
                LevelBase.stampNow(PuzzleDoor, 1);
                MainHallZoom.usable = true;
				LevelBase.solveQuest("PlaceDoorKey-SolveFirstPuzzle");
			}

			// Animates a swap. Time runs at twice real speed, and the lerp factor trails it by
			// 0.1, so the plates hold still for about 0.05 s and then cross. The swap ends once
			// the time passes 1.1, about 0.55 s in.
			if (squareSwap1 != null && squareSwap2 != null) {
				squareSwapTime += LevelTime.deltaTime * 2;
                float t = squareSwapTime / 1.1f;
				squareSwap1.gameObject.transform.position
					= Vector3.Lerp(squareSwapDestPos2, squareSwapDestPos1, squareSwapTime - 0.1f);
				squareSwap2.gameObject.transform.position 
					= Vector3.Lerp(squareSwapDestPos1, squareSwapDestPos2, squareSwapTime - 0.1f);
				// On the finishing frame no lift is added, so both plates end exactly at their
				// endpoints.
				if (squareSwapTime > 1.1f) {
					squareSwap2 = null;
					squareSwap1 = null;
				} else {
                    // PingPong(t * 2, 1) rises from 0 to 1 by halfway and falls back to 0, so the
                    // first plate arcs up by 0.2 and the second by 0.1 along (0, 1, -1).
                    squareSwap1.gameObject.transform.position += new Vector3(0, 1, -1) * 0.2f * Mathf.PingPong(t * 2, 1);
                    squareSwap2.gameObject.transform.position += new Vector3(0, 1, -1) * 0.1f * Mathf.PingPong(t * 2, 1);
				}
			} else if (squareSwapCamera != CameraControls.getCurrentCamera() && squareSwap1 != null) {
				LevelBase.stampNow(squareSwapHighlight1, -10);
				squareSwap1 = null;
			}
            
            // Plates turn smoothly toward 90 degrees per rotation step at 360 degrees per second,
            // while the level models snap straight to their matching angle.
            for (int i = 0; i < LibraryPlate_List.Length; ++i) {
				Quaternion t0;
				Quaternion t1;
				t0 = LibraryPlate_List[i].gameObject.transform.localRotation;
				t1 = Quaternion.Euler(90 * squareRotations[i], 0, 0);
				LibraryPlate_List[i].gameObject.transform.localRotation = Quaternion.RotateTowards(t0, t1, 360f * Time.deltaTime);
				LibraryLevel_List[i].gameObject.transform.localRotation = Quaternion.Euler(-90, 0, 90 * squareRotations[i]);
            }
			
			// The panel's rumble loop plays only while a swap animation is running.
			LibraryPanel.soundLoop.source.mute = squareSwap2 == null;
			
            // Dials not being dragged settle toward a hotspot. The panel opens only when every
            // dial meets finalPuzzleCorrect and none is being dragged.
            bool finalPuzzlePieceReady = true;
            
            for (int i = 0; i < PieceRotate_List.Length; ++i) {
				if (!PieceRotate_List[i].focused) {
					LevelBase.moveTowardsHotspot(PieceRotate_List[i], LevelBase.pickHotspot(PieceRotate_List[i], hotspots4), 0.5f * Time.deltaTime);
				}
				if (finalPuzzleCorrect[i] == 0 && !LevelBase.closeEnough(4f * PieceRotate_List[i].current, 0, 0.01f)) {
					finalPuzzlePieceReady = false;
				} else if (finalPuzzleCorrect[i] != 0 && LevelBase.closeEnough(
					4f * PieceRotate_List[i].current,
					-finalPuzzleCorrect[i],
					0.9f
				)) {
					finalPuzzlePieceReady = false;
				} else if (PieceRotate_List[i].focused) {
					finalPuzzlePieceReady = false;
				}
			}
			
			// The panel opens once, after the piece is placed, and then the portal key can be
			// picked up.
			if (finalPuzzlePieceReady && PuzzlePiecePlaced.visible && !LevelBase.wasStamped(PuzzlePanelC)) {
				LevelBase.stampNow(PuzzlePanelC, 1);
				portalKeyPickUp.usable = true;
			}
			
			// Each node indicator moves toward its visit count as a fraction of the cap: count / 2
			// in puzzle 1, count / 3 in the others.
			for (int i = 0; i < Pacman1Flake_List.Length; ++i) {
				LevelBase.stateTowards(Pacman1Flake_List[i], 1f * pacmanPuzzleCurrent1[i] / 2, 1f);
			}
			
			Vector3 t2;
			Vector3 t3;
			// The marker moves at 10 units per second toward its node. Once it is within 0.1, any
			// button still fully pressed is released, which allows the next move.
			t2 = Pacman1.gameObject.transform.position;
			t3 = Pacman1Loc_List[pacmanPuzzlePositionIndex1].gameObject.transform.position;
			Pacman1.gameObject.transform.position = Vector3.MoveTowards(t2, t3, 10 * Time.deltaTime);
			if (Vector3.Distance(t2, t3) < 0.1f) {
				foreach (Element button in Pacman1Button_List) {
					if (LevelBase.closeEnough(button.current, 1f, 0.01f)) {
						LevelBase.stampNow(button, -10);
					}
				}
			}
			
			for (int i = 0; i < Pacman2Flake_List.Length; ++i) {
				LevelBase.stateTowards(Pacman2Flake_List[i], 1f * pacmanPuzzleCurrent2[i] / 3, 1f);
			}
			
			Vector3 t4;
			Vector3 t5;
			t4 = Pacman2.gameObject.transform.position;
			t5 = Pacman2Loc_List[pacmanPuzzlePositionIndex2].gameObject.transform.position;
			Pacman2.gameObject.transform.position = Vector3.MoveTowards(t4, t5, 10 * Time.deltaTime);
			if (Vector3.Distance(t4, t5) < 0.1f) {
				foreach (Element button in Pacman2Button_List) {
					if (LevelBase.closeEnough(button.current, 1f, 0.01f)) {
						LevelBase.stampNow(button, -10);
					}
				}
			}
			
			for (int i = 0; i < Pacman3Flake_List.Length; ++i) {
				LevelBase.stateTowards(Pacman3Flake_List[i], 1f * pacmanPuzzleCurrent3[i] / 3, 1f);
			}
			
			Vector3 t6;
			Vector3 t7;
			t6 = Pacman3.gameObject.transform.position;
			t7 = Pacman3Loc_List[pacmanPuzzlePositionIndex3].gameObject.transform.position;
			Pacman3.gameObject.transform.position = Vector3.MoveTowards(t6, t7, 10 * Time.deltaTime);
			if (Vector3.Distance(t6, t7) < 0.1f) {
				foreach (Element button in Pacman3Button_List) {
					if (LevelBase.closeEnough(button.current, 1f, 0.01f)) {
						LevelBase.stampNow(button, -10);
					}
				}
			}
            
            // The fish moves to its cell's location and turns to 90 degrees times its facing. Each
            // button is released when its own motion is done: Go when the fish arrives, Rotate
            // when it finishes turning, Reset when both are done.
            Vector3 t8;
			Vector3 t9;
			t8 = FishA1.gameObject.transform.position;
			t9 = FishALoc_List[rocketPuzzlePosIndex1].gameObject.transform.position;
            FishA1.gameObject.transform.position = Vector3.MoveTowards(t8, t9, 10 * Time.deltaTime);
            if (Vector3.Distance(t8, t9) < 0.1f && LevelBase.closeEnough(GoButtonA1.current, 1f, 0.01f)) {
				LevelBase.stampNow(GoButtonA1, -10);
            }
            Quaternion t10;
            Quaternion t11;
            t10 = FishA1.gameObject.transform.localRotation;
            t11 = Quaternion.Euler(90f * rocketPuzzleRotIndex1, 0, 0);
            FishA1.gameObject.transform.localRotation = Quaternion.RotateTowards(t10, t11, 180f * Time.deltaTime);
            if (Quaternion.Angle(t10, t11) < 1 && LevelBase.closeEnough(RotateButtonA1.current, 1f, 0.01f)) {
				LevelBase.stampNow(RotateButtonA1, -10);
            }
            if (Vector3.Distance(t8, t9) < 0.1f && Quaternion.Angle(t10, t11) < 1 && LevelBase.closeEnough(ResetButtonA1.current, 1f, 0.01f)) {
				LevelBase.stampNow(ResetButtonA1, -10);
            }
            
			// Counters show how much of the budget is used: (max - left) / (max + 1). Puzzle 1
			// after one Go gives (6 - 5) / 7.
			LevelBase.stateTowards(GoCountA1, 1f * (rocketPuzzleMaxPos1 - rocketPuzzlePosCount1) / (rocketPuzzleMaxPos1 + 1), 1f);
			LevelBase.stateTowards(RotCountA1, 1f * (rocketPuzzleMaxRot1 - rocketPuzzleRotCount1) / (rocketPuzzleMaxRot1 + 1), 1f);
            
            Vector3 t12;
			Vector3 t13;
			t12 = FishA2.gameObject.transform.position;
			t13 = FishA2Loc_List[rocketPuzzlePosIndex2].gameObject.transform.position;
            FishA2.gameObject.transform.position = Vector3.MoveTowards(t12, t13, 10 * Time.deltaTime);
            if (Vector3.Distance(t12, t13) < 0.1f && LevelBase.closeEnough(GoButtonA2.current, 1f, 0.01f)) {
				LevelBase.stampNow(GoButtonA2, -10);
            }
            Quaternion t14;
            Quaternion t15;
            t14 = FishA2.gameObject.transform.localRotation;
            t15 = Quaternion.Euler(90f * rocketPuzzleRotIndex2, 0, 0);
            FishA2.gameObject.transform.localRotation = Quaternion.RotateTowards(t14, t15, 180f * Time.deltaTime);
            if (Quaternion.Angle(t14, t15) < 1 && LevelBase.closeEnough(RotateButtonA2.current, 1f, 0.01f)) {
				LevelBase.stampNow(RotateButtonA2, -10);
            }
            if (Vector3.Distance(t12, t13) < 0.1f && Quaternion.Angle(t14, t15) < 1 && LevelBase.closeEnough(ResetButtonA2.current, 1f, 0.01f)) {
				LevelBase.stampNow(ResetButtonA2, -10);
            }
            
			// Same counter formula for puzzle 2; two moves used gives (4 - 2) / 5 = 0.4.
			LevelBase.stateTowards(GoCountA2, 1f * (rocketPuzzleMaxPos2 - rocketPuzzlePosCount2) / (rocketPuzzleMaxPos2 + 1), 1f);
			LevelBase.stateTowards(RotCountA2, 1f * (rocketPuzzleMaxRot2 - rocketPuzzleRotCount2) / (rocketPuzzleMaxRot2 + 1), 1f);
            
            Vector3 t16;
			Vector3 t17;
			t16 = FishA3.gameObject.transform.position;
			t17 = FishA3Loc_List[rocketPuzzlePosIndex3].gameObject.transform.position;
            FishA3.gameObject.transform.position = Vector3.MoveTowards(t16, t17, 10 * Time.deltaTime);
            if (Vector3.Distance(t16, t17) < 0.1f && LevelBase.closeEnough(GoButtonA3.current, 1f, 0.01f)) {
				LevelBase.stampNow(GoButtonA3, -10);
            }
            Quaternion t18;
            Quaternion t19;
            t18 = FishA3.gameObject.transform.localRotation;
            t19 = Quaternion.Euler(90f * rocketPuzzleRotIndex3, 0, 0);
            FishA3.gameObject.transform.localRotation = Quaternion.RotateTowards(t18, t19, 180f * Time.deltaTime);
            if (Quaternion.Angle(t18, t19) < 1 && LevelBase.closeEnough(RotateButtonA3.current, 1f, 0.01f)) {
				LevelBase.stampNow(RotateButtonA3, -10);
            }
            if (Vector3.Distance(t16, t17) < 0.1f && Quaternion.Angle(t18, t19) < 1 && LevelBase.closeEnough(ResetButtonA3.current, 1f, 0.01f)) {
				LevelBase.stampNow(ResetButtonA3, -10);
            }
            
			LevelBase.stateTowards(GoCountA3, 1f * (rocketPuzzleMaxPos3 - rocketPuzzlePosCount3) / (rocketPuzzleMaxPos3 + 1), 1f);
			LevelBase.stateTowards(RotCountA3, 1f * (rocketPuzzleMaxRot3 - rocketPuzzleRotCount3) / (rocketPuzzleMaxRot3 + 1), 1f);
			
			// The plate rotate buttons spring back once fully pressed, which allows the next
			// centre plate turn.
			if (LevelBase.closeEnough(plateRotL.current, 1f, 0.01f)) {
				LevelBase.stampNow(plateRotL, -5);
			}
			
			if (LevelBase.closeEnough(plateRotR.current, 1f, 0.01f)) {
				LevelBase.stampNow(plateRotR, -5);
			}
            
        } else if (type == InteractionEventType.Down || type == InteractionEventType.DragEnd) {
			// Drag handling; dragEnd is passed through so the helpers can finish the drag.
			bool dragEnd = type == InteractionEventType.DragEnd;
			
            for (int i = 0; i < DoorSwitch_List.Length; ++i) {
                if (DoorSwitch_List[i].focused)
                {
                     // Integer division splits the switches: indices 0–3 follow the vertical drag
                     // as is, and indices 4–7 move the opposite way.
                     LevelBase.stateOffset(DoorSwitch_List[i], CameraControls.difference.y * 0.6f * (i / 4 == 0 ? 1 : -1), dragEnd);
                }
            }
            
			for (int i = 0; i < PieceRotate_List.Length; ++i) {
				if (PieceRotate_List[i].focused) {
					// Before the puzzle piece is placed every dial can be dragged; after it is
					// placed only the dials marked -1 in finalPuzzlePieceCorrect can.
					if (!PuzzlePiecePlaced.visible || finalPuzzlePieceCorrect[i] == -1) {
						LevelBase.dragRotate(type, PieceRotate_List[i], true, 1f, 20f);
					}
				}
			}
		}
    }
}
