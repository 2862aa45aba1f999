/*
 * Runs one game level as static state. It covers camera navigation, item pickups and placements, a
 * grove gate opened by dragging a magnet handle, three left arrow-grid puzzles, a panel that swaps
 * big magnet pillars, and three right magnet puzzles held in MagnetPuzzle objects. init builds
 * every puzzle array and must run before load, because load fills those arrays in place.
 * processEvent handles everything: Up events turn clicks into rotations, selections, runs and
 * swaps; Update events animate pending moves, run the magnet solver and test win conditions; Drag
 * events move the grove handle. save and load must stream the state in the same fixed order.
 */
using UnityEngine;
using System;
public class Level114 : LevelBase114
{
	/// <summary>
	/// One right-hand magnet puzzle. Elements sit on nodes of a small graph and trade nodes with
	/// empty Grid elements. gridPath[n][j] is the neighbour of node n in direction j, or n itself
	/// where there is none. correct lists {element, node} pairs that must all hold for the puzzle
	/// to count as solved. blocked lists {from node, to node} steps that the puzzle-three solver
	/// refuses.
	/// </summary>
	public class MagnetPuzzle {
		public Element[] elements;
		public MagnetPuzzleTypes[] types;
		public int[][] gridPath;
		public int[][] correct;
		public int[][] blocked;
		/// <summary>
		/// current[i] is the node element i occupies. init starts it as the identity and every
		/// exchange swaps two entries, so it stays a permutation and Array.IndexOf(current, n)
		/// finds the element on node n.
		/// </summary>
		public int[] current;
		/// <summary>
		/// rotationCurrent[i] is element i's facing, 0 to 3. A click adds one mod 4, and the solver
		/// compares it with the direction index j.
		/// </summary>
		public int[] rotationCurrent;
		/// <summary>
		/// swap1 alone set means a Blocker is selected and waits for a Grid pick. Both set means
		/// the exchange is animating, and clicks and the solver leave this puzzle alone meanwhile.
		/// swapDestPos1 is swap2's starting position, where swap1 ends up. swapDestPos2 is swap1's
		/// starting position, where swap2 ends up.
		/// </summary>
		public Element swap1, swap2;
		public Vector3 swapDestPos1, swapDestPos2;
		/// <summary>
		/// Exchange clock. Update adds 1.5 per second and ends the exchange once it passes 1.1.
		/// </summary>
		public float swapTime;
		/// <summary>
		/// Camera that was current when a Blocker was selected. If the player reaches another
		/// camera before picking a Grid element, Update drops the selection.
		/// </summary>
		public Element clickCamera;
		/// <summary>
		/// Restores what save wrote, in the same order. Counts are written into the arrays created
		/// in init rather than into new arrays, so init must have run and a stored count can't
		/// exceed the array's length. A count of -1, written for a null array, leaves the array as
		/// it is. Only moving state is stored; elements, types, gridPath, correct and blocked
		/// always come from init.
		/// </summary>
		public void load(System.IO.BinaryReader reader) {
			int count = reader.ReadInt32 ();
			if (count != -1) {
				for (int i = 0; i < count; i++) {
					current [i] = reader.ReadInt32 ();
				}
			}
			count = reader.ReadInt32 ();
			if (count != -1) {
				for (int i = 0; i < count; i++) {
					rotationCurrent [i] = reader.ReadInt32 ();
				}
			}
			swap1 = CameraControls.readElement(reader);
			swap2 = CameraControls.readElement(reader);
			swapDestPos1 = UnityUtils.readVector3(reader);
			swapDestPos2 = UnityUtils.readVector3(reader);
			swapTime = reader.ReadSingle ();
			clickCamera = CameraControls.readElement(reader);
		}
		/// <summary>
		/// Writes each int array as its length then its items, or -1 when it is null. The selection
		/// and animation fields follow. load reads this exact sequence, so any field added here
		/// must be added there at the same point.
		/// </summary>
		public void save(System.IO.BinaryWriter writer) {
			if (current == null) {
				writer.Write (-1);
			} else {
				writer.Write (current.Length);
				for (int i = 0; i < current.Length; i++) {
					writer.Write (current [i]);
				}
			}
			if (rotationCurrent == null) {
				writer.Write (-1);
			} else {
				writer.Write (rotationCurrent.Length);
				for (int i = 0; i < rotationCurrent.Length; i++) {
					writer.Write (rotationCurrent [i]);
				}
			}
			CameraControls.writeElement(writer, swap1);
			CameraControls.writeElement(writer, swap2);
			UnityUtils.writeVector3(writer, swapDestPos1);
			UnityUtils.writeVector3(writer, swapDestPos2);
			writer.Write (swapTime);
			CameraControls.writeElement(writer, clickCamera);
		}
	}

	/// <summary>
	/// Role of each element in a MagnetPuzzle. Grid elements are empty cells that others trade
	/// places with. The solver moves only MovableMagnet elements, and it treats both magnet kinds
	/// as sources of pull or push. Clicking either magnet kind rotates it. A Blocker is never
	/// rotated; clicking it and then a Grid element swaps the two.
	/// </summary>
	public enum MagnetPuzzleTypes {
		Grid,
		MovableMagnet,
		StaticMagnet,
		Blocker
	}

	/// <summary>
	/// Inventory items, listed in the same order as the offset and pickup arrays passed to
	/// initItems in init. Each is cast to int when calling usingItem.
	/// </summary>
	private enum Items {
		SmallMagnet,
		Pickaxe,
		Key,
		PortalKey
	}

	/// <summary>
	/// hotspots4 gives the stops that a click advances an arrow or magnet through, one stop per
	/// rotationCurrent step. hotspots1 gives the rest positions that the grove handle, slider and
	/// gears ease back to when released.
	/// </summary>
	private static Hotspot[] hotspots4, hotspots1;

	/// <summary>
	/// Quest names registered by initQuests. solveQuest is called with the same literal strings in
	/// processEvent, so renaming an entry means renaming its calls as well.
	/// </summary>
	private static string[] quests = { 
		"GetSmallMagnet",
		"SolveLeftPuzzleOne",
		"SolveLeftPuzzleTwo",
		"SolveLeftPuzzleThree-GetKey",
		"SolveRightPuzzleOne",
		"SolveRightPuzzleTwo",
		"SolveRightPuzzleThree-GetPortalKey",
		"PlaceSmallMagnet",
		"SolveSmallMagnetPuzzle-GetPickaxe",
		"PlaceKey",
		"BreakBoulders",
		"SolveUndergroundMagnetsPuzzle",
		"PlacePortalKey"
	};

	/// <summary>
	/// Left puzzle one, on a 2x2 grid numbered row by row. GridCorrect marks cells that must hold
	/// an arrow (1) or stay empty (0). GridStart gives the arrow index in each cell, -1 for empty;
	/// a restart copies it back. GridPath[cell][rotation] is the cell an arrow moves to when facing
	/// that rotation: 0 row above, 1 next column, 2 row below, 3 previous column. An edge maps to
	/// the cell itself.
	/// </summary>
	private static readonly int[] leftPuzzleOneGridCorrect = {0, 0, 1, 1};
	private static readonly int[] leftPuzzleOneGridStart = {0, -1, -1, 1};
	private static readonly int[][] leftPuzzleOneGridPath = {
		new int[]{ 0, 1, 2, 0 },
		new int[]{ 1, 1, 3, 0 },
		new int[]{ 0, 3, 2, 2 },
		new int[]{ 1, 3, 3, 2 }
	};
	/// <summary>
	/// True while the grove gate is following the handle back down. Update clears it once the gate
	/// is stamped open.
	/// </summary>
	private static bool smallMagnetPullDoor;
	/// <summary>
	/// LevelTime at which the delayed floor-shard sound plays after the key is placed. 0 means no
	/// sound is pending.
	/// </summary>
	private static float floorShardHitTime;

	/// <summary>
	/// Live state of left puzzle one. GridCurrent maps cell to arrow, like GridStart.
	/// RotationCurrent holds each arrow's facing, 0 to 3. Moved flags the arrows that have already
	/// moved in the current run, so no arrow moves twice.
	/// </summary>
	private static int[] leftPuzzleOneGridCurrent, leftPuzzleOneRotationCurrent, leftPuzzleOneMoved;
	/// <summary>
	/// CurrentMovingIndex is -1 when idle. During a run it is the next cell to scan, and it equals
	/// the grid length once the scan is done. RestartPhase is 0 when idle, 1 until the reset tiles
	/// reach 1.0, and 2 until they return to 0.
	/// </summary>
	private static int leftPuzzleOneCurrentMovingIndex, leftPuzzleOneRestartPhase;
	/// <summary>
	/// Left puzzle two uses the same encoding on a 3x3 grid. For example, centre cell 4 has the
	/// path {1, 5, 7, 3}: 4-3 above, 4+1 right, 4+3 below, 4-1 left.
	/// </summary>
	private static readonly int[] leftPuzzleTwoGridCorrect = {0, 0, 1, 0, 1, 0, 1, 0, 0};
	private static readonly int[] leftPuzzleTwoGridStart = {0, 1, -1, -1, -1, -1, -1, -1, 2};
	private static readonly int[][] leftPuzzleTwoGridPath = {
		new int[]{ 0, 1, 3, 0 },
		new int[]{ 1, 2, 4, 0 },
		new int[]{ 2, 2, 5, 1 },
		new int[]{ 0, 4, 6, 3 },
		new int[]{ 1, 5, 7, 3 },
		new int[]{ 2, 5, 8, 4 },
		new int[]{ 3, 7, 6, 6 },
		new int[]{ 4, 8, 7, 6 },
		new int[]{ 5, 8, 8, 7 }
	};

	private static int[] leftPuzzleTwoGridCurrent, leftPuzzleTwoRotationCurrent, leftPuzzleTwoMoved;
	private static int leftPuzzleTwoCurrentMovingIndex, leftPuzzleTwoRestartPhase;
	/// <summary>
	/// Left puzzle three is a 4x4 grid in the same encoding. It is solved with exactly the four
	/// centre cells 5, 6, 9 and 10 filled.
	/// </summary>
	private static readonly int[] leftPuzzleThreeGridCorrect = {
		0, 0, 0, 0,
		0, 1, 1, 0,
		0, 1, 1, 0,
		0, 0, 0, 0
	};
	private static readonly int[] leftPuzzleThreeGridStart = {
		0, 1, -1, -1,
		-1, -1, 2, -1,
		-1, -1, -1, -1,
		3, -1, -1, -1
	};
	private static readonly int[][] leftPuzzleThreeGridPath = {
		new int[]{ 0, 1, 4, 0 },
		new int[]{ 1, 2, 5, 0 },
		new int[]{ 2, 3, 6, 1 },
		new int[]{ 3, 3, 7, 2 },
		new int[]{ 0, 5, 8, 4 },
		new int[]{ 1, 6, 9, 4 },
		new int[]{ 2, 7, 10, 5 },
		new int[]{ 3, 7, 11, 6 },
		new int[]{ 4, 9, 12, 8 },
		new int[]{ 5, 10, 13, 8 },
		new int[]{ 6, 11, 14, 9 },
		new int[]{ 7, 11, 15, 10 },
		new int[]{ 8, 13, 12, 12 },
		new int[]{ 9, 14, 13, 12 },
		new int[]{ 10, 15, 14, 13 },
		new int[]{ 11, 15, 15, 14 }
	};

	private static int[] leftPuzzleThreeGridCurrent, leftPuzzleThreeRotationCurrent, leftPuzzleThreeMoved;
	private static int leftPuzzleThreeCurrentMovingIndex, leftPuzzleThreeRestartPhase;
	/// <summary>
	/// Target layout of the big-magnet panel, a 3x3 grid of slots. Each entry is the original slot
	/// number of the piece that must sit in that slot, or -1 for don't care, matched against
	/// bigMagnetsCurrent. Slot 3 must hold piece 1, slot 4 piece 7 and slot 6 piece 4. Meeting this
	/// layout shows PortalZoom.
	/// </summary>
	private static readonly int[] bigMagnetsCorrect = {
		-1, -1, -1,
		 1,  7, -1,
		 4, -1, -1
	};
	/// <summary>
	/// A second layout, with slots 3, 4 and 6 holding pieces 2, 7 and 5. Meeting it makes
	/// PortalNote usable.
	/// </summary>
	private static readonly int[] bigMagnetsCorrectNote = {
		-1, -1, -1,
		 2,  7, -1,
		 5, -1, -1
	};

	/// <summary>
	/// Panel swap state. The panel*Magnet fields are the picked icons and the *BigMagnet fields
	/// their pillars. Each DestPosition is where that object ends up, which is the other object's
	/// start. Only the first pick set means it waits for a partner; both set means the swap is
	/// animating.
	/// </summary>
	private static Element panelFirstMagnet, panelSecondMagnet;
	private static Vector3 panelFirstMagnetDestPosition, panelSecondMagnetDestPosition;
	private static Element firstBigMagnet, secondBigMagnet;
	private static Vector3 firstBigMagnetDestPosition, secondBigMagnetDestPosition;
	/// <summary>
	/// Highlight element of the first picked slot. It is stamped with 10 on pick and with -10 on a
	/// second pick or a cancel.
	/// </summary>
	private static Element panelHighlighted;
	/// <summary>
	/// bigMagnetsValues is indexed by slot. A 1 allows the slot as the first pick, a 2 bars it as
	/// the second pick, and a 0 allows only a second pick. It isn't exchanged when slots swap.
	/// bigMagnetsCurrent[i] is the original slot number of the piece now in slot i.
	/// </summary>
	private static int[] bigMagnetsValues, bigMagnetsCurrent;
	private static float swapMagnetsTime;
	private static Element firstMagnetClickCamera;
	private static Element[] bigMagnetsHighlight;
	private static MagnetPuzzle magnetPuzzleOne, magnetPuzzleTwo, magnetPuzzleThree;

	/// <summary>
	/// Restores the level in exactly the order save writes it, ending with the three magnet
	/// puzzles. Like MagnetPuzzle.load, it fills the arrays made by init in place, so init must run
	/// first; a -1 count leaves an array as init set it. Elements are read with
	/// CameraControls.readElement and positions with UnityUtils.readVector3, matching the writers
	/// used in save.
	/// </summary>
	public static void load(System.IO.BinaryReader reader) {
		smallMagnetPullDoor = reader.ReadBoolean ();
		floorShardHitTime = reader.ReadSingle ();
		int count = reader.ReadInt32 ();
		if (count != -1) {
			for (int i = 0; i < count; i++) {
				leftPuzzleOneGridCurrent [i] = reader.ReadInt32 ();
			}
		}
		count = reader.ReadInt32 ();
		if (count != -1) {
			for (int i = 0; i < count; i++) {
				leftPuzzleOneRotationCurrent [i] = reader.ReadInt32 ();
			}
		}
		count = reader.ReadInt32 ();
		if (count != -1) {
			for (int i = 0; i < count; i++) {
				leftPuzzleOneMoved [i] = reader.ReadInt32 ();
			}
		}
		leftPuzzleOneCurrentMovingIndex = reader.ReadInt32 ();
		leftPuzzleOneRestartPhase = reader.ReadInt32 ();
		count = reader.ReadInt32 ();
		if (count != -1) {
			for (int i = 0; i < count; i++) {
				leftPuzzleTwoGridCurrent [i] = reader.ReadInt32 ();
			}
		}
		count = reader.ReadInt32 ();
		if (count != -1) {
			for (int i = 0; i < count; i++) {
				leftPuzzleTwoRotationCurrent [i] = reader.ReadInt32 ();
			}
		}
		count = reader.ReadInt32 ();
		if (count != -1) {
			for (int i = 0; i < count; i++) {
				leftPuzzleTwoMoved [i] = reader.ReadInt32 ();
			}
		}
		leftPuzzleTwoCurrentMovingIndex = reader.ReadInt32 ();
		leftPuzzleTwoRestartPhase = reader.ReadInt32 ();
		count = reader.ReadInt32 ();
		if (count != -1) {
			for (int i = 0; i < count; i++) {
				leftPuzzleThreeGridCurrent [i] = reader.ReadInt32 ();
			}
		}
		count = reader.ReadInt32 ();
		if (count != -1) {
			for (int i = 0; i < count; i++) {
				leftPuzzleThreeRotationCurrent [i] = reader.ReadInt32 ();
			}
		}
		count = reader.ReadInt32 ();
		if (count != -1) {
			for (int i = 0; i < count; i++) {
				leftPuzzleThreeMoved [i] = reader.ReadInt32 ();
			}
		}
		leftPuzzleThreeCurrentMovingIndex = reader.ReadInt32 ();
		leftPuzzleThreeRestartPhase = reader.ReadInt32 ();
		// Panel swap state comes next: the picked icons, their destinations, the pillars and their
		// destinations, then the highlight element.
		panelFirstMagnet = CameraControls.readElement(reader);
		panelSecondMagnet = CameraControls.readElement(reader);
		panelFirstMagnetDestPosition = UnityUtils.readVector3(reader);
		panelSecondMagnetDestPosition = UnityUtils.readVector3(reader);
		firstBigMagnet = CameraControls.readElement(reader);
		secondBigMagnet = CameraControls.readElement(reader);
		firstBigMagnetDestPosition = UnityUtils.readVector3(reader);
		secondBigMagnetDestPosition = UnityUtils.readVector3(reader);
		panelHighlighted = CameraControls.readElement(reader);
		count = reader.ReadInt32 ();
		if (count != -1) {
			for (int i = 0; i < count; i++) {
				bigMagnetsValues [i] = reader.ReadInt32 ();
			}
		}
		count = reader.ReadInt32 ();
		if (count != -1) {
			for (int i = 0; i < count; i++) {
				bigMagnetsCurrent [i] = reader.ReadInt32 ();
			}
		}
		swapMagnetsTime = reader.ReadSingle ();
		firstMagnetClickCamera = CameraControls.readElement(reader);
		// bigMagnetsHighlight holds elements rather than ints, so its count is followed by one
		// readElement per slot.
		count = reader.ReadInt32 ();
		if (count != -1) {
			for (int i = 0; i < count; i++) {
				bigMagnetsHighlight [i] = CameraControls.readElement(reader);
			}
		}
		// Each magnet puzzle reads its own block last, in the order save wrote them.
		magnetPuzzleOne.load (reader);
		magnetPuzzleTwo.load (reader);
		magnetPuzzleThree.load (reader);
	}
	/// <summary>
	/// Writes, in load's order: the gate flag and shard timer; each left puzzle's three arrays,
	/// moving index and restart phase; the panel swap fields; the big-magnet arrays, timer, camera
	/// and highlights; then each MagnetPuzzle. Null arrays become -1 so that load skips them.
	/// </summary>
	public static void save(System.IO.BinaryWriter writer) {
		writer.Write (smallMagnetPullDoor);
		writer.Write (floorShardHitTime);
		if (leftPuzzleOneGridCurrent == null) {
			writer.Write (-1);
		} else {
			writer.Write (leftPuzzleOneGridCurrent.Length);
			for (int i = 0; i < leftPuzzleOneGridCurrent.Length; i++) {
				writer.Write (leftPuzzleOneGridCurrent [i]);
			}
		}
		if (leftPuzzleOneRotationCurrent == null) {
			writer.Write (-1);
		} else {
			writer.Write (leftPuzzleOneRotationCurrent.Length);
			for (int i = 0; i < leftPuzzleOneRotationCurrent.Length; i++) {
				writer.Write (leftPuzzleOneRotationCurrent [i]);
			}
		}
		if (leftPuzzleOneMoved == null) {
			writer.Write (-1);
		} else {
			writer.Write (leftPuzzleOneMoved.Length);
			for (int i = 0; i < leftPuzzleOneMoved.Length; i++) {
				writer.Write (leftPuzzleOneMoved [i]);
			}
		}
		writer.Write (leftPuzzleOneCurrentMovingIndex);
		writer.Write (leftPuzzleOneRestartPhase);
		if (leftPuzzleTwoGridCurrent == null) {
			writer.Write (-1);
		} else {
			writer.Write (leftPuzzleTwoGridCurrent.Length);
			for (int i = 0; i < leftPuzzleTwoGridCurrent.Length; i++) {
				writer.Write (leftPuzzleTwoGridCurrent [i]);
			}
		}
		if (leftPuzzleTwoRotationCurrent == null) {
			writer.Write (-1);
		} else {
			writer.Write (leftPuzzleTwoRotationCurrent.Length);
			for (int i = 0; i < leftPuzzleTwoRotationCurrent.Length; i++) {
				writer.Write (leftPuzzleTwoRotationCurrent [i]);
			}
		}
		if (leftPuzzleTwoMoved == null) {
			writer.Write (-1);
		} else {
			writer.Write (leftPuzzleTwoMoved.Length);
			for (int i = 0; i < leftPuzzleTwoMoved.Length; i++) {
				writer.Write (leftPuzzleTwoMoved [i]);
			}
		}
		writer.Write (leftPuzzleTwoCurrentMovingIndex);
		writer.Write (leftPuzzleTwoRestartPhase);
		if (leftPuzzleThreeGridCurrent == null) {
			writer.Write (-1);
		} else {
			writer.Write (leftPuzzleThreeGridCurrent.Length);
			for (int i = 0; i < leftPuzzleThreeGridCurrent.Length; i++) {
				writer.Write (leftPuzzleThreeGridCurrent [i]);
			}
		}
		if (leftPuzzleThreeRotationCurrent == null) {
			writer.Write (-1);
		} else {
			writer.Write (leftPuzzleThreeRotationCurrent.Length);
			for (int i = 0; i < leftPuzzleThreeRotationCurrent.Length; i++) {
				writer.Write (leftPuzzleThreeRotationCurrent [i]);
			}
		}
		if (leftPuzzleThreeMoved == null) {
			writer.Write (-1);
		} else {
			writer.Write (leftPuzzleThreeMoved.Length);
			for (int i = 0; i < leftPuzzleThreeMoved.Length; i++) {
				writer.Write (leftPuzzleThreeMoved [i]);
			}
		}
		writer.Write (leftPuzzleThreeCurrentMovingIndex);
		writer.Write (leftPuzzleThreeRestartPhase);
		CameraControls.writeElement(writer, panelFirstMagnet);
		CameraControls.writeElement(writer, panelSecondMagnet);
		UnityUtils.writeVector3(writer, panelFirstMagnetDestPosition);
		UnityUtils.writeVector3(writer, panelSecondMagnetDestPosition);
		CameraControls.writeElement(writer, firstBigMagnet);
		CameraControls.writeElement(writer, secondBigMagnet);
		UnityUtils.writeVector3(writer, firstBigMagnetDestPosition);
		UnityUtils.writeVector3(writer, secondBigMagnetDestPosition);
		CameraControls.writeElement(writer, panelHighlighted);
		if (bigMagnetsValues == null) {
			writer.Write (-1);
		} else {
			writer.Write (bigMagnetsValues.Length);
			for (int i = 0; i < bigMagnetsValues.Length; i++) {
				writer.Write (bigMagnetsValues [i]);
			}
		}
		if (bigMagnetsCurrent == null) {
			writer.Write (-1);
		} else {
			writer.Write (bigMagnetsCurrent.Length);
			for (int i = 0; i < bigMagnetsCurrent.Length; i++) {
				writer.Write (bigMagnetsCurrent [i]);
			}
		}
		writer.Write (swapMagnetsTime);
		CameraControls.writeElement(writer, firstMagnetClickCamera);
		if (bigMagnetsHighlight == null) {
			writer.Write (-1);
		} else {
			writer.Write (bigMagnetsHighlight.Length);
			for (int i = 0; i < bigMagnetsHighlight.Length; i++) {
				CameraControls.writeElement(writer, bigMagnetsHighlight[i]);
			}
		}
		magnetPuzzleOne.save(writer);
		magnetPuzzleTwo.save(writer);
		magnetPuzzleThree.save(writer);
	}

	/// <summary>
	/// Puts the level in its starting state: element flags, sounds, camera types, items and every
	/// puzzle array. load relies on the arrays created here.
	/// </summary>
	public static void init() {
		initLevel ();
		initQuests(quests, quests);
		camCrossroad.cameraType = CameraType.LookX150;
		camEntrance.cameraType = CameraType.Fixed;
		camStairs.cameraType = CameraType.LookX100;
		camUGStart.cameraType = CameraType.LookX50;
		camUGRock01.cameraType = CameraType.LookX50;
		camUGRock02.cameraType = CameraType.LookX50;
		// The level opens on camMain. The null element and 1.0f are passed through to pushCamera
		// as given.
		CameraControls.pushCamera(camMain, (Element)null, 1.0f);
		// The offsets and pickup elements line up with the Items entries by position: SmallMagnet,
		// Pickaxe, Key, PortalKey.
		initItems (typeof(Items), new ItemTransformOffset[] {
			new ItemTransformOffset(-0.06f, -0.05f, -0.05f, -55.0f, 214.0f, 15.0f, 2.5f),
			new ItemTransformOffset(0.101f, 0.28f, -0.226f, -138.0f, 140.0f, 7.0f, 5.0f),
			new ItemTransformOffset(0.0f, 0.0f, 0.0f, 164.0f, -8.0f, -34.0f, 15.5f),
			new ItemTransformOffset(0.0f, 0.0f, 0.0f, -29.0f, 41.0f, -71.0f, 7.5f)
		}, new Element[] {
			MagnetPickUp,
			PickAxePickUp,
			keyPickUp,
			portalKeyPickUp
		});
		// Placed copies start hidden. The two key pickups stay unusable until their walls open:
		// keyPickUp when left wall three opens, portalKeyPickUp when right wall three opens.
		keyPlaced.visible = false;
		portalKeyPlaced.visible = false;
		MagnetPlaced.visible = false;
		keyPickUp.usable = false;
		portalKeyPickUp.usable = false;
		// The portal effect is instantiated from Resources, parented at portalEnergy's origin and
		// kept inactive. Placing the portal key activates it.
		portalParticles = (GameObject)GameObject.Instantiate (Resources.Load ("PortalParticlesF4"));
		portalParticles.transform.parent = portalEnergy.gameObject.transform;
		portalParticles.transform.localPosition = Vector3.zero;
		portalParticles.transform.localEulerAngles = 90.0f * Vector3.right;
		portalParticles.SetActive (false);
		portalEnergy.visible = false;
		// Routes opened by progress start disabled. The portal opens with the portal key,
		// StairsR2/R3 and StairsL2/L3 with the first two walls on each side, GroveEnter with the
		// grove gate, Underground with the key, and PortalZoom with the magnet layout.
		portal.usable = false;
		StairsR2.usable = false;
		StairsR3.usable = false;
		StairsL2.usable = false;
		StairsL3.usable = false;
		GroveEnter.usable = false;
		Underground.usable = false;
		PortalZoom.usable = false;
		// Sounds are stored on the elements. Some are played directly by processEvent: GroveEnter
		// and FloorShard on gate and shard events, MagnetMovePanel's when a boulder breaks, and
		// MagnetFloater_H's when note3 is clicked.
		portal.soundLoop = new Sound(AudioLib.portalAmbience, true, 50.0f, 70.0f, 1.0f);
		portalEnergy.soundActivate = new Sound(AudioLib.portalOpen, false, 50.0f, 70.0f, 1.0f);
		for (int i = 0; i < CircleButtonList.Length; i++) {
			CircleButtonList[i].soundActivate = new Sound(AudioLib.stoneClick, false, 50.0f, 70.0f, 1.0f);
		}
		for (int i = 0; i < CubeButtonList.Length; i++) {
			CubeButtonList[i].soundActivate = new Sound(AudioLib.stoneClick, false, 50.0f, 70.0f, 1.0f);
		}
		for (int i = 0; i < ArrowSet1_List.Length; i++) {
			ArrowSet1_List[i].soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50.0f, 70.0f, 1.0f);
		}
		for (int i = 0; i < ArrowSet2_List.Length; i++) {
			ArrowSet2_List[i].soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50.0f, 70.0f, 1.0f);
		}
		for (int i = 0; i < ArrowSet3_List.Length; i++) {
			ArrowSet3_List[i].soundSlide = new Sound(AudioLib.rockSlide_07_F3, false, 50.0f, 70.0f, 1.0f);
		}
		for (int i = 0; i < Magnet1_List.Length; i++) {
			Magnet1_List[i].soundSlide = new Sound(AudioLib.gear, false, 50.0f, 70.0f, 1.0f);
		}
		for (int i = 0; i < Magnet2_List.Length; i++) {
			Magnet2_List[i].soundSlide = new Sound(AudioLib.gear, false, 50.0f, 70.0f, 1.0f);
		}
		for (int i = 0; i < Magnet03_List.Length; i++) {
			Magnet03_List[i].soundSlide = new Sound(AudioLib.gear, false, 50.0f, 70.0f, 1.0f);
		}
		GroveMagnetHandle.soundSlide = new Sound(AudioLib.lever, true, 50.0f, 70.0f, 0.3f);
		MagnetSliderBase.soundSlide = new Sound(AudioLib.stoneCaseSlide, true, 50.0f, 1000.0f, 0.5f);
		GroveGate.soundSlide = new Sound(AudioLib.stoneDoor, true, 50.0f, 70.0f, 0.5f);
		GroveEnter.soundCustom = new Sound(AudioLib.iceExplosion, false, 900.0f, 1000.0f, 1.0f);
		BigMagnetBase.soundActivate = new Sound(AudioLib.hugeStoneSlide, false, 1000.0f, 1000.0f, 0.7f);
		MagnetIcon_H.soundActivate = new Sound(AudioLib.stoneClickShort, false, 50.0f, 70.0f, 1.0f);
		MagnetIcon_M.soundActivate = new Sound(AudioLib.stoneClickShort, false, 50.0f, 70.0f, 1.0f);
		MagnetIcon_L.soundActivate = new Sound(AudioLib.stoneClickShort, false, 50.0f, 70.0f, 1.0f);
		FloorShard.soundCustom = new Sound(AudioLib.iceExplosion, false, 10000.0f, 10000.0f, 1.0f);
		rockNote2.soundActivate = new Sound(AudioLib.crowbar, false, 50.0f, 1000.0f, 1.0f);
		rockNote2alt.soundActivate = new Sound(AudioLib.crowbar, false, 50.0f, 1000.0f, 1.0f);
		PuzzleWallL_1.soundSlide = new Sound(AudioLib.rockSlide_05_F3, true, 50.0f, 1000.0f, 1.0f);
		PuzzleWallL_2.soundSlide = new Sound(AudioLib.rockSlide_05_F3, true, 50.0f, 1000.0f, 1.0f);
		PuzzleWallL_3.soundSlide = new Sound(AudioLib.rockSlide_05_F3, true, 50.0f, 1000.0f, 1.0f);
		PuzzleWallR_1.soundSlide = new Sound(AudioLib.rockSlide_05_F3, true, 50.0f, 1000.0f, 1.0f);
		PuzzleWallR_2.soundSlide = new Sound(AudioLib.rockSlide_05_F3, true, 50.0f, 1000.0f, 1.0f);
		PuzzleWallR_3.soundSlide = new Sound(AudioLib.rockSlide_05_F3, true, 50.0f, 1000.0f, 1.0f);
		MagnetMovePanel.soundCustom = new Sound(AudioLib.icePick_F3, false, 50.0f, 10000.0f, 1.0f);
		MagnetFloater_H.soundCustom = new Sound(AudioLib.shakeBranch, false, 50.0f, 10000.0f, 1.0f);
		// Footstep sounds for moves between camera pairs. The first pair has null as its start,
		// matching the opening push onto camMain.
		initMovementSounds (new CameraPairSound[] {
			new CameraPairSound(null, camMain, new Sound(AudioLib.footstepsStone, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camMain, camEntrance, new Sound(AudioLib.footstepsStone, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camEntrance, camStairs, new Sound(AudioLib.footstepsLeaves, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camStairs, camStairsL1, new Sound(AudioLib.footstepsStone, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camStairsL1, camStairsL2, new Sound(AudioLib.footstepsStone, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camStairsL2, camStairsL3, new Sound(AudioLib.footstepsStone, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camStairs, camCrossroad, new Sound(AudioLib.footstepsStone, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camCrossroad, camGrove01, new Sound(AudioLib.footstepsStone, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camStairs, camStairsR1, new Sound(AudioLib.footstepsStone, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camStairsR1, camStairsR2, new Sound(AudioLib.footstepsStone, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camStairsR2, camStairsR3, new Sound(AudioLib.footstepsStone, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camCrossroad, camMagnet02, new Sound(AudioLib.footstepsStone, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camCrossroad, camUGStart, new Sound(AudioLib.footstepsStone, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camUGStart, camUGPanel, new Sound(AudioLib.footstepsStone, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camGrove01, camGrove03, new Sound(AudioLib.footstepsStone, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camUGPanel, camUGRock01, new Sound(AudioLib.footstepsStone, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camUGRock01, camUGRock02, new Sound(AudioLib.footstepsStone, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camCrossroad, camPortal, new Sound(AudioLib.footstepsStone, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camCrossroad, camNote, new Sound(AudioLib.footstepsStone, true, 50.0f, 70.0f, 1.0f)),
			new CameraPairSound(camPortal, camThroughPortal, new Sound(AudioLib.footstepsStone, true, 50.0f, 70.0f, 1.0f))
		});
		// The live arrays are new copies whose contents must equal the GridStart arrays, because a
		// restart copies GridStart back in. Both a new game and a restart should begin from the
		// same layout. Puzzle one's arrow 0 starts facing 0 and arrow 1 facing 3.
		leftPuzzleOneGridCurrent = new int[]{ 0, -1, -1, 1 };
		leftPuzzleOneRotationCurrent = new int[]{ 0, 3 };
		leftPuzzleOneMoved = new int[]{ 0, 0 };
		// -1 and phase 0 mark each left puzzle idle, so processEvent accepts clicks.
		leftPuzzleOneCurrentMovingIndex = -1;
		leftPuzzleOneRestartPhase = 0;
		leftPuzzleTwoGridCurrent = new int[]{ 0, 1, -1, -1, -1, -1, -1, -1, 2 };
		leftPuzzleTwoRotationCurrent = new int[]{ 2, 1, 3 };
		leftPuzzleTwoMoved = new int[]{ 0, 0, 0 };
		leftPuzzleTwoCurrentMovingIndex = -1;
		leftPuzzleTwoRestartPhase = 0;
		leftPuzzleThreeGridCurrent = new int[]{
			0, 1, -1, -1,
			-1, -1, 2, -1,
			-1, -1, -1, -1,
			3, -1, -1, -1
		};
		leftPuzzleThreeRotationCurrent = new int[]{ 2, 1, 1, 1 };
		leftPuzzleThreeMoved = new int[]{ 0, 0, 0, 0 };
		leftPuzzleThreeCurrentMovingIndex = -1;
		leftPuzzleThreeRestartPhase = 0;
		smallMagnetPullDoor = false;
		floorShardHitTime = 0.0f;
		// Clearing the panel picks and the camera leaves the panel with nothing selected and
		// nothing animating.
		panelFirstMagnet = null;
		panelSecondMagnet = null;
		firstBigMagnet = null;
		secondBigMagnet = null;
		panelHighlighted = null;
		swapMagnetsTime = 0.0f;
		firstMagnetClickCamera = null;
		hotspots1 = regularHotspots (1);
		hotspots4 = regularHotspots (4);
		// Arrows are registered along Vector3.left with RepeatMode.Repeat, which suits the wrap of
		// their value from 1.0 back to 0 in Update.
		for (int i = 0; i < ArrowSet1_List.Length; i++) {
			CameraControls.setElementAxis (ArrowSet1_List [i], Vector3.left, RepeatMode.Repeat);
		}
		for (int i = 0; i < ArrowSet2_List.Length; i++) {
			CameraControls.setElementAxis (ArrowSet2_List [i], Vector3.left, RepeatMode.Repeat);
		}
		for (int i = 0; i < ArrowSet3_List.Length; i++) {
			CameraControls.setElementAxis (ArrowSet3_List [i], Vector3.left, RepeatMode.Repeat);
		}
		for (int i = 0; i < CircleButtonList.Length; i++) {
			CircleButtonList [i].animateMaterialTo = -0.6f;
		}
		for (int i = 0; i < CubeButtonList.Length; i++) {
			CubeButtonList [i].animateMaterialTo = -0.6f;
		}
		Magnet2_0.animateMaterialTo = -0.6f;
		Magnet03_0.animateMaterialTo = -0.6f;
		// Slots 3, 4 and 6 hold pickable magnets (1). Slots 1 and 7 hold boulders (2), which the
		// pickaxe sets to 0.
		bigMagnetsValues = new int[]{
			0, 2, 0,
			1, 1, 0,
			1, 2, 0
		};
		// The identity: each slot starts holding its own piece.
		bigMagnetsCurrent = new int[]{ 0, 1, 2, 3, 4, 5, 6, 7, 8 };
		// Only the three magnet slots have highlight elements, which are the slots whose value
		// allows a first pick.
		bigMagnetsHighlight = new Element[]{
			null, null, null,
			MagnetIcon_H, MagnetIcon_L, null,
			MagnetIcon_M, null, null
		};
		for (int i = 0; i < bigMagnetsHighlight.Length; i++) {
			if (bigMagnetsHighlight [i] != null) {
				bigMagnetsHighlight [i].animateMaterialTo = -0.6f;
			}
		}
		// Puzzle one has no Blocker, so the player can only rotate magnets. Element 0 is the
		// movable magnet, elements 1 to 3 are empty cells, and 4 and 5 are static magnets on nodes
		// whose paths point only to themselves. It is solved when element 0 rests on node 3.
		magnetPuzzleOne = new MagnetPuzzle ();
		magnetPuzzleOne.elements = Magnet1_List;
		magnetPuzzleOne.current = new int[]{ 0, 1, 2, 3, 4, 5 };
		magnetPuzzleOne.rotationCurrent = new int[]{ 0, 0, 0, 0, 0, 0 };
		magnetPuzzleOne.types = new MagnetPuzzleTypes[]{
			MagnetPuzzleTypes.MovableMagnet,
			MagnetPuzzleTypes.Grid,
			MagnetPuzzleTypes.Grid,
			MagnetPuzzleTypes.Grid,
			MagnetPuzzleTypes.StaticMagnet,
			MagnetPuzzleTypes.StaticMagnet
		};
		// From node 0, direction 0 leads to node 1 and direction 2 to node 5. Directions 1 and 3
		// are edges. From node 2, direction 3 leads to node 4.
		magnetPuzzleOne.gridPath = new int[][]{
			new int[]{ 1, 0, 5, 0 },
			new int[]{ 2, 1, 0, 1 },
			new int[]{ 2, 3, 1, 4 },
			new int[]{ 3, 3, 3, 2 },
			new int[]{ 4, 4, 4, 4 },
			new int[]{ 5, 5, 5, 5 }
		};
		magnetPuzzleOne.correct = new int[][]{
			new int[]{ 0, 3 }
		};
		magnetPuzzleOne.blocked = new int[0][];
		// Blockers are left out because processEvent never rotates one.
		for (int i = 0; i < magnetPuzzleOne.elements.Length; i++) {
			if (magnetPuzzleOne.types [i] != MagnetPuzzleTypes.Blocker) {
				CameraControls.setElementAxis (magnetPuzzleOne.elements [i], Vector3.forward, RepeatMode.Repeat);
			}
		}
		// Element 0 is the Blocker the player swaps with Grid cells. Elements 3 and 5 are movable,
		// and the puzzle needs element 3 on node 1.
		magnetPuzzleTwo = new MagnetPuzzle ();
		magnetPuzzleTwo.elements = Magnet2_List;
		magnetPuzzleTwo.current = new int[]{ 0, 1, 2, 3, 4, 5, 6, 7 };
		magnetPuzzleTwo.rotationCurrent = new int[]{ 0, 0, 0, 0, 0, 0, 0, 0 };
		magnetPuzzleTwo.types = new MagnetPuzzleTypes[]{
			MagnetPuzzleTypes.Blocker,
			MagnetPuzzleTypes.Grid,
			MagnetPuzzleTypes.Grid,
			MagnetPuzzleTypes.MovableMagnet,
			MagnetPuzzleTypes.Grid,
			MagnetPuzzleTypes.MovableMagnet,
			MagnetPuzzleTypes.StaticMagnet,
			MagnetPuzzleTypes.StaticMagnet
		};
		magnetPuzzleTwo.gridPath = new int[][]{
			new int[]{ 1, 0, 4, 2 },
			new int[]{ 1, 1, 0, 1 },
			new int[]{ 2, 0, 3, 7 },
			new int[]{ 2, 3, 6, 3 },
			new int[]{ 4, 5, 4, 3 },
			new int[]{ 5, 5, 5, 4 },
			new int[]{ 6, 6, 6, 6 },
			new int[]{ 7, 7, 7, 7 }
		};
		magnetPuzzleTwo.correct = new int[][]{
			new int[]{ 3, 1 }
		};
		magnetPuzzleTwo.blocked = new int[0][];
		for (int i = 0; i < magnetPuzzleTwo.elements.Length; i++) {
			if (magnetPuzzleTwo.types [i] != MagnetPuzzleTypes.Blocker) {
				CameraControls.setElementAxis (magnetPuzzleTwo.elements [i], Vector3.forward, RepeatMode.Repeat);
			}
		}
		// Elements 1 and 5 are movable, and element 1 starts facing 2. The puzzle needs element 5
		// on node 6.
		magnetPuzzleThree = new MagnetPuzzle ();
		magnetPuzzleThree.elements = Magnet03_List;
		magnetPuzzleThree.current = new int[]{ 0, 1, 2, 3, 4, 5, 6, 7 };
		magnetPuzzleThree.rotationCurrent = new int[]{ 0, 2, 0, 0, 0, 0, 0, 0 };
		magnetPuzzleThree.types = new MagnetPuzzleTypes[]{
			MagnetPuzzleTypes.Blocker,
			MagnetPuzzleTypes.MovableMagnet,
			MagnetPuzzleTypes.Grid,
			MagnetPuzzleTypes.Grid,
			MagnetPuzzleTypes.StaticMagnet,
			MagnetPuzzleTypes.MovableMagnet,
			MagnetPuzzleTypes.Grid,
			MagnetPuzzleTypes.StaticMagnet
		};
		magnetPuzzleThree.gridPath = new int[][]{
			new int[]{ 0, 0, 6, 5 },
			new int[]{ 1, 1, 2, 1 },
			new int[]{ 1, 2, 3, 2 },
			new int[]{ 2, 3, 4, 3 },
			new int[]{ 4, 4, 4, 4 },
			new int[]{ 5, 0, 5, 2 },
			new int[]{ 0, 6, 7, 6 },
			new int[]{ 7, 7, 7, 7 }
		};
		magnetPuzzleThree.correct = new int[][]{
			new int[]{ 5, 6 }
		};
		// The solver skips any step that starts on the first node of a row and lands on the
		// second.
		magnetPuzzleThree.blocked = new int[][]{
			new int[]{ 9, 6 }
		};
		for (int i = 0; i < magnetPuzzleThree.elements.Length; i++) {
			if (magnetPuzzleThree.types [i] != MagnetPuzzleTypes.Blocker) {
				CameraControls.setElementAxis (magnetPuzzleThree.elements [i], Vector3.forward, RepeatMode.Repeat);
			}
		}
		note2.usable = false;
	}

	/// <summary>
	/// Up handles clicks: navigation, pickups, item use and puzzle input. Update runs each frame:
	/// timers, the grove gate, the left puzzles' easing, runs, restarts and win checks, the panel
	/// swap, and for each MagnetPuzzle its easing, solver, animation and win check. Drag and
	/// DragEnd move the grove handle. The Up tests are separate ifs, so several can act in one
	/// event when several elements are focused.
	/// </summary>
	public static void processEvent(InteractionEventType type) {
		if (type == InteractionEventType.Up) {
			// Navigation: each focused hotspot pushes its camera, passing the listed elements as
			// an intermediate path where one is given.
			if (Entrance.focused) {
				CameraControls.pushCamera(camEntrance, new Element[] { camViaStairsMain });
			}
			if (StairsZoom.focused) {
				CameraControls.pushCamera(camStairs);
			}
			if (StairsR1.focused) {
				CameraControls.pushCamera(camStairsR1, new Element[] { viaStairsR1 });
			}
			if (StairsR2.focused) {
				CameraControls.pushCamera(camStairsR2);
			}
			if (StairsR3.focused) {
				CameraControls.pushCamera(camStairsR3);
			}
			if (StairsL1.focused) {
				CameraControls.pushCamera(camStairsL1, new Element[] { viaStairsL1 });
			}
			if (StairsL2.focused) {
				CameraControls.pushCamera(camStairsL2);
			}
			if (StairsL3.focused) {
				CameraControls.pushCamera(camStairsL3);
			}
			if (Crossroad.focused) {
				CameraControls.pushCamera(camCrossroad);
			}
			if (GroveLever.focused) {
				CameraControls.pushCamera(camGrove01);
			}
			if (GroveEnter.focused) {
				CameraControls.pushCamera(camGrove03, new Element[] { camGrove02 });
			}
			if (BigMagnet.focused) {
				CameraControls.pushCamera(camMagnet02, new Element[] { camMagnet01 });
			}
			if (Underground.focused) {
				CameraControls.pushCamera(camUGStart, new Element[] { camUGEnter });
			}
			if (UndergroundPanel.focused) {
				CameraControls.pushCamera(camUGPanel);
			}
			if (Rock01aZoom.focused) {
				CameraControls.pushCamera(camUGRock01, new Element[] { camUGDown });
			}
			if (Rock01bZoom.focused) {
				CameraControls.pushCamera(camUGRock01, new Element[] { camUGDown });
			}
			if (Rock02Zoom.focused) {
				CameraControls.pushCamera(camUGRock02);
			}
			if (PortalZoom.focused) {
				CameraControls.pushCamera(camPortal, new Element[] { camViaPool0, camViaPool1, camViaPool2, camViaPool3 });
			}
			if (PortalNote.focused) {
				CameraControls.pushCamera(camNote, new Element[] { camViaPool0, camViaPool1, camViaNote });
			}
			// Taking an item also solves its quest. The two keys only become usable after their
			// walls open, so the third puzzle on each side completes its quest on pickup.
			if (portalKeyPickUp.focused) {
				CameraControls.takeItem(Items.PortalKey, true, true);
				solveQuest("SolveRightPuzzleThree-GetPortalKey");
			}
			if (keyPickUp.focused) {
				CameraControls.takeItem(Items.Key, true, true);
				solveQuest("SolveLeftPuzzleThree-GetKey");
			}
			if (MagnetPickUp.focused) {
				CameraControls.takeItem(Items.SmallMagnet, true, true);
				solveQuest("GetSmallMagnet");
			}
			if (PickAxePickUp.focused) {
				CameraControls.takeItem(Items.Pickaxe, true, true);
				solveQuest("SolveSmallMagnetPuzzle-GetPickaxe");
			}
			// stampNow(portalKeyPlaced, 2.0f) is part of the condition, so the block acts only
			// when it returns true. Once the portal is usable, Update ends the level as soon as it
			// is focused.
			if (usingItem((int)Items.PortalKey) && portalKeyTarget.hit && stampNow(portalKeyPlaced, 2.0f)) {
				portal.usable = true;
				portalKeyTarget.usable = false;
				CameraControls.removeUsedItem();
				portalKeyPlaced.visible = true;
				portalEnergy.visible = true;
				if (portalParticles) {
					portalParticles.SetActive (true);
				}
				solveQuest("PlacePortalKey");
			}
			// Placing the key stamps the magnet base, block and floor shard together, plays a
			// cinematic and opens the underground. It also schedules the floor-shard sound 4.5 s
			// of LevelTime later, which Update plays once.
			if (usingItem((int)Items.Key) && keyPlacedTarget.hit && stampNow(BigMagnetBase, 0.2f)) {
				stampNow(BigBlock, 0.2f);
				stampNow(FloorShard, 0.2f);
				CameraControls.removeUsedItem();
				keyPlaced.visible = true;
				solveQuest("PlaceKey");
				CameraControls.showActionCamera (camMagnetCinema, 2.0f, 1.0f, 2.0f);
				Underground.usable = true;
				floorShardHitTime = LevelTime.time + 4.5f;
			}
			// The small magnet can be placed only while the grove handle is close to 0.
			if (usingItem((int)Items.SmallMagnet) && MagnetSliderTarget.hit &&
				closeEnough(GroveMagnetHandle.current, 0.0f) && stampNow(MagnetPlaced, 1.0f)) {
				CameraControls.removeUsedItem();
				MagnetPlaced.visible = true;
				solveQuest("PlaceSmallMagnet");
			}
			// Each boulder breaks in two hits: stage _0 gives way to _1, and hitting _1 removes
			// it. That also sets its panel slot from 2 to 0 (slot 7 for boulder 1, slot 1 for
			// boulder 2), so the slot can take a second pick. The else-if chain handles one stage
			// per click. BreakBoulders is solved when the second stone icon goes, whichever
			// boulder is last.
			if (usingItem((int)Items.Pickaxe)) {
				if (Boulder1_0.hit && stampNow(Boulder1_0, 1.0f)) {
					Boulder1_0.usable = false;
					Boulder1_0.visible = false;
					Boulder1_1.usable = true;
					Boulder1_1.visible = true;
					AudioPlayer.play(MagnetMovePanel.soundCustom);
				} else if (Boulder1_1.hit && stampNow(Boulder1_1, 1.0f)) {
					Boulder1_1.usable = false;
					Boulder1_1.visible = false;
					bigMagnetsValues [7] = 0;
					StoneIcon1.visible = false;
					if (!StoneIcon2.visible) {
						solveQuest("BreakBoulders");
					}
					AudioPlayer.play(MagnetMovePanel.soundCustom);
				} else if (Boulder2_0.hit && stampNow(Boulder2_0, 1.0f)) {
					Boulder2_0.usable = false;
					Boulder2_0.visible = false;
					Boulder2_1.usable = true;
					Boulder2_1.visible = true;
					AudioPlayer.play(MagnetMovePanel.soundCustom);
				} else if (Boulder2_1.hit && stampNow(Boulder2_1, 1.0f)) {
					Boulder2_1.usable = false;
					Boulder2_1.visible = false;
					bigMagnetsValues [1] = 0;
					StoneIcon2.visible = false;
					if (!StoneIcon1.visible) {
						solveQuest("BreakBoulders");
					}
					AudioPlayer.play(MagnetMovePanel.soundCustom);
				}
			}
			// Arrow clicks and the run button count only while wall one is shut and the puzzle is
			// idle. A click rotates an arrow only after its last rotation has settled (current
			// equals target). rotationCurrent then goes up by one mod 4, and the target becomes
			// the next hotspot stop, or exactly 1.0 at the last one, which Update wraps back to 0.
			if (!wasStamped(PuzzleWallL_1) && leftPuzzleOneCurrentMovingIndex == -1 && leftPuzzleOneRestartPhase == 0) {
				for (int i = 0; i < ArrowSet1_List.Length; i++) {
					if (ArrowSet1_List [i].focused && ArrowSet1_List [i].current == ArrowSet1_List [i].target) {
						leftPuzzleOneRotationCurrent [i] = (leftPuzzleOneRotationCurrent [i] + 1) % 4;
						int index = pickHotspotIndex (ArrowSet1_List [i], hotspots4) + 1;
						if (index >= hotspots4.Length - 1) {
							ArrowSet1_List [i].target = 1.0f;
						} else {
							ArrowSet1_List [i].target = hotspots4 [index].position;
						}
					}
				}
				// The circle button starts a run at cell 0. Update ends the run only once the scan
				// is done and the button's value is close to 1.0.
				if (CircleButton1.focused) {
					stampNow(CircleButton1, 5.0f);
					leftPuzzleOneCurrentMovingIndex = 0;
				}
			}
			// The cube button stamps every reset tile with 1.0 and enters phase 1. Update moves on
			// to phase 2 when the first tile nears 1.0, and back to 0 when it nears 0.
			if (CubeButton1.focused && leftPuzzleOneCurrentMovingIndex == -1 && leftPuzzleOneRestartPhase == 0) {
				stampNow (CubeButton1, 5.0f);
				leftPuzzleOneRestartPhase = 1;
				foreach (Element element in ResetTile1_List) {
					stampNow (element, 1.0f);
				}
			}
			// Left puzzle two takes the same clicks with its own arrows, buttons, wall and state.
			if (!wasStamped(PuzzleWallL_2) && leftPuzzleTwoCurrentMovingIndex == -1 && leftPuzzleTwoRestartPhase == 0) {
				for (int i = 0; i < ArrowSet2_List.Length; i++) {
					if (ArrowSet2_List [i].focused && ArrowSet2_List [i].current == ArrowSet2_List [i].target) {
						leftPuzzleTwoRotationCurrent [i] = (leftPuzzleTwoRotationCurrent [i] + 1) % 4;
						int index = pickHotspotIndex (ArrowSet2_List [i], hotspots4) + 1;
						if (index >= hotspots4.Length - 1) {
							ArrowSet2_List [i].target = 1.0f;
						} else {
							ArrowSet2_List [i].target = hotspots4 [index].position;
						}
					}
				}
				if (CircleButton2.focused) {
					stampNow(CircleButton2, 5.0f);
					leftPuzzleTwoCurrentMovingIndex = 0;
				}
			}
			if (CubeButton2.focused && leftPuzzleTwoCurrentMovingIndex == -1 && leftPuzzleTwoRestartPhase == 0) {
				stampNow (CubeButton2, 5.0f);
				leftPuzzleTwoRestartPhase = 1;
				foreach (Element element in ResetTile2_List) {
					stampNow (element, 1.0f);
				}
			}
			// Left puzzle three takes the same clicks with its own arrows, buttons, wall and
			// state.
			if (!wasStamped(PuzzleWallL_3) && leftPuzzleThreeCurrentMovingIndex == -1 && leftPuzzleThreeRestartPhase == 0) {
				for (int i = 0; i < ArrowSet3_List.Length; i++) {
					if (ArrowSet3_List [i].focused && ArrowSet3_List [i].current == ArrowSet3_List [i].target) {
						leftPuzzleThreeRotationCurrent [i] = (leftPuzzleThreeRotationCurrent [i] + 1) % 4;
						int index = pickHotspotIndex (ArrowSet3_List [i], hotspots4) + 1;
						if (index >= hotspots4.Length - 1) {
							ArrowSet3_List [i].target = 1.0f;
						} else {
							ArrowSet3_List [i].target = hotspots4 [index].position;
						}
					}
				}
				if (CircleButton3.focused) {
					stampNow(CircleButton3, 5.0f);
					leftPuzzleThreeCurrentMovingIndex = 0;
				}
			}
			if (CubeButton3.focused && leftPuzzleThreeCurrentMovingIndex == -1 && leftPuzzleThreeRestartPhase == 0) {
				stampNow (CubeButton3, 5.0f);
				leftPuzzleThreeRestartPhase = 1;
				foreach (Element element in ResetTile3_List) {
					stampNow (element, 1.0f);
				}
			}
			// The first pick must be a slot whose value is 1. It records the icon and pillar,
			// makes their positions the partners' destinations, highlights the slot and remembers
			// the camera. A second, different pick must not be a value-2 slot; it fills the other
			// destinations, clears the highlight and swaps the slots' bigMagnetsCurrent entries.
			// Clicking the first slot again cancels. Any rejected pick breaks out of the loop.
			for (int i = 0; i < MIconTarget_List.Length; i++) {
				if (MIconTarget_List [i].focused) {
					if (panelFirstMagnet == null) {
						if (bigMagnetsValues [i] != 1) {
							break;
						}
						panelFirstMagnet = MIconTarget_List [i];
						panelSecondMagnetDestPosition = panelFirstMagnet.gameObject.transform.position;
						firstBigMagnet = MagnetPillar_List [i];
						secondBigMagnetDestPosition = firstBigMagnet.gameObject.transform.position;
						panelHighlighted = bigMagnetsHighlight [i];
						stampNow (panelHighlighted, 10.0f);
						firstMagnetClickCamera = CameraControls.getCurrentCamera ();
					} else if (panelSecondMagnet == null && (panelFirstMagnet != MIconTarget_List [i])) {
						if (bigMagnetsValues [i] == 2) {
							break;
						}
						panelSecondMagnet = MIconTarget_List [i];
						panelFirstMagnetDestPosition = panelSecondMagnet.gameObject.transform.position;
						secondBigMagnet = MagnetPillar_List [i];
						firstBigMagnetDestPosition = secondBigMagnet.gameObject.transform.position;
						stampNow (panelHighlighted, -10.0f);
						// For example, picking slot 3 and then slot 0 from the identity leaves
						// slot 3 holding piece 0 and slot 0 holding piece 3. Update then animates
						// the two objects.
						int firstIndex = Array.IndexOf (MIconTarget_List, panelFirstMagnet);
						int storeCurrent = bigMagnetsCurrent [i];
						bigMagnetsCurrent [i] = bigMagnetsCurrent [firstIndex];
						bigMagnetsCurrent [firstIndex] = storeCurrent;
						swapMagnetsTime = 0.0f;
					} else if (panelFirstMagnet == MIconTarget_List [i] && panelSecondMagnet == null) {
						stampNow (panelHighlighted, -10.0f);
						panelFirstMagnet = null;
					}
				}
			}
			// Clicks on magnet puzzle one are ignored while an exchange animates. Clicking a
			// magnet rotates it once it has settled and cancels any selected Blocker. Clicking a
			// Grid element while a Blocker is selected exchanges the two, with no adjacency check.
			// Clicking a Blocker selects it, or deselects it if it was already selected.
			for (int i = 0; i < magnetPuzzleOne.elements.Length; i++) {
				if (magnetPuzzleOne.swap1 != null && magnetPuzzleOne.swap2 != null) {
					break;
				}
				if (!magnetPuzzleOne.elements[i].focused) {
					continue;
				}
				if (magnetPuzzleOne.types[i] == MagnetPuzzleTypes.StaticMagnet || magnetPuzzleOne.types[i] == MagnetPuzzleTypes.MovableMagnet) {
					if (magnetPuzzleOne.elements [i].current == magnetPuzzleOne.elements [i].target) {
						magnetPuzzleOne.rotationCurrent [i] = (magnetPuzzleOne.rotationCurrent [i] + 1) % 4;
						int index = pickHotspotIndex (magnetPuzzleOne.elements [i], hotspots4) + 1;
						if (index >= hotspots4.Length - 1) {
							magnetPuzzleOne.elements [i].target = 1.0f;
						} else {
							magnetPuzzleOne.elements [i].target = hotspots4 [index].position;
						}
					}
					if (magnetPuzzleOne.swap1 != null) {
                        stampNow(magnetPuzzleOne.swap1, -10.0f);
						magnetPuzzleOne.swap1 = null;
					}
				} else if (magnetPuzzleOne.types[i] == MagnetPuzzleTypes.Grid) {
					if (magnetPuzzleOne.swap1 != null && magnetPuzzleOne.swap2 == null) {
						magnetPuzzleOne.swap2 = magnetPuzzleOne.elements [i];
						magnetPuzzleOne.swapDestPos1 = magnetPuzzleOne.swap2.gameObject.transform.position;
						stampNow (magnetPuzzleOne.swap1, -10.0f);
						// current is swapped at once. The objects catch up during the animation,
						// which runs from the two recorded positions.
						int firstIndex = Array.IndexOf (magnetPuzzleOne.elements, magnetPuzzleOne.swap1);
						int storeCurrent = magnetPuzzleOne.current [i];
						magnetPuzzleOne.current [i] = magnetPuzzleOne.current [firstIndex];
						magnetPuzzleOne.current [firstIndex] = storeCurrent;
						magnetPuzzleOne.swapTime = 0.0f;
					}
				} else if (magnetPuzzleOne.types[i] == MagnetPuzzleTypes.Blocker) {
					if (magnetPuzzleOne.swap1 == null) {
						magnetPuzzleOne.swap1 = magnetPuzzleOne.elements [i];
						// swapDestPos2 records the Blocker's own position, which is where the Grid
						// element will land.
						magnetPuzzleOne.swapDestPos2 = magnetPuzzleOne.swap1.gameObject.transform.position;
						magnetPuzzleOne.clickCamera = CameraControls.getCurrentCamera ();
						stampNow(magnetPuzzleOne.swap1, 10.0f);
					} else if (magnetPuzzleOne.swap1 == magnetPuzzleOne.elements [i] && magnetPuzzleOne.swap2 == null) {
						stampNow(magnetPuzzleOne.swap1, -10.0f);
						magnetPuzzleOne.swap1 = null;	
					}
				}
			}
			// Puzzle two handles clicks exactly as puzzle one does.
			for (int i = 0; i < magnetPuzzleTwo.elements.Length; i++) {
				if (magnetPuzzleTwo.swap1 != null && magnetPuzzleTwo.swap2 != null) {
					break;
				}
				if (!magnetPuzzleTwo.elements [i].focused) {
					continue;
				}
				if (magnetPuzzleTwo.types [i] == MagnetPuzzleTypes.StaticMagnet ||
					magnetPuzzleTwo.types [i] == MagnetPuzzleTypes.MovableMagnet) {
					if (magnetPuzzleTwo.elements [i].current == magnetPuzzleTwo.elements [i].target) {
						magnetPuzzleTwo.rotationCurrent [i] = (magnetPuzzleTwo.rotationCurrent [i] + 1) % 4;
						int index = pickHotspotIndex (magnetPuzzleTwo.elements [i], hotspots4) + 1;
						if (index >= hotspots4.Length - 1) {
							magnetPuzzleTwo.elements [i].target = 1.0f;
						} else {
							magnetPuzzleTwo.elements [i].target = hotspots4 [index].position;
						}
					}
					if (magnetPuzzleTwo.swap1 != null) {
                        stampNow(magnetPuzzleTwo.swap1, -10.0f);
						magnetPuzzleTwo.swap1 = null;
					}
				} else if (magnetPuzzleTwo.types [i] == MagnetPuzzleTypes.Grid) {
					if (magnetPuzzleTwo.swap1 != null && magnetPuzzleTwo.swap2 == null) {
						magnetPuzzleTwo.swap2 = magnetPuzzleTwo.elements [i];
						magnetPuzzleTwo.swapDestPos1 = magnetPuzzleTwo.swap2.gameObject.transform.position;
						stampNow (magnetPuzzleTwo.swap1, -10.0f);
						int firstIndex = Array.IndexOf (magnetPuzzleTwo.elements, magnetPuzzleTwo.swap1);
						int storeCurrent = magnetPuzzleTwo.current [i];
						magnetPuzzleTwo.current [i] = magnetPuzzleTwo.current [firstIndex];
						magnetPuzzleTwo.current [firstIndex] = storeCurrent;
						magnetPuzzleTwo.swapTime = 0.0f;
					}
				} else if (magnetPuzzleTwo.types [i] == MagnetPuzzleTypes.Blocker) {
					if (magnetPuzzleTwo.swap1 == null) {
						magnetPuzzleTwo.swap1 = magnetPuzzleTwo.elements [i];
						magnetPuzzleTwo.swapDestPos2 = magnetPuzzleTwo.swap1.gameObject.transform.position;
						magnetPuzzleTwo.clickCamera = CameraControls.getCurrentCamera ();
						stampNow (magnetPuzzleTwo.swap1, 10.0f);
					} else if (magnetPuzzleTwo.swap1 == magnetPuzzleTwo.elements [i] && magnetPuzzleTwo.swap2 == null) {
						stampNow (magnetPuzzleTwo.swap1, -10.0f);
						magnetPuzzleTwo.swap1 = null;
					}
				}
			}
			// Puzzle three handles clicks the same way. The blocked list only limits the solver,
			// not these player exchanges.
			for (int i = 0; i < magnetPuzzleThree.elements.Length; i++) {
				if (magnetPuzzleThree.swap1 != null && magnetPuzzleThree.swap2 != null) {
					break;
				}
				if (!magnetPuzzleThree.elements [i].focused) {
					continue;
				}
				if (magnetPuzzleThree.types [i] == MagnetPuzzleTypes.StaticMagnet ||
					magnetPuzzleThree.types [i] == MagnetPuzzleTypes.MovableMagnet) {
					if (magnetPuzzleThree.elements [i].current == magnetPuzzleThree.elements [i].target) {
						magnetPuzzleThree.rotationCurrent [i] = (magnetPuzzleThree.rotationCurrent [i] + 1) % 4;
						int index = pickHotspotIndex (magnetPuzzleThree.elements [i], hotspots4) + 1;
						if (index >= hotspots4.Length - 1) {
							magnetPuzzleThree.elements [i].target = 1.0f;
						} else {
							magnetPuzzleThree.elements [i].target = hotspots4 [index].position;
						}
					}
					if (magnetPuzzleThree.swap1 != null) {
                        stampNow(magnetPuzzleThree.swap1, -10.0f);
						magnetPuzzleThree.swap1 = null;
					}
				} else if (magnetPuzzleThree.types [i] == MagnetPuzzleTypes.Grid) {
					if (magnetPuzzleThree.swap1 != null && magnetPuzzleThree.swap2 == null) {
						magnetPuzzleThree.swap2 = magnetPuzzleThree.elements [i];
						magnetPuzzleThree.swapDestPos1 = magnetPuzzleThree.swap2.gameObject.transform.position;
						stampNow(magnetPuzzleThree.swap1, -10.0f);
						int firstIndex = Array.IndexOf (magnetPuzzleThree.elements, magnetPuzzleThree.swap1);
						int storeCurrent = magnetPuzzleThree.current [i];
						magnetPuzzleThree.current [i] = magnetPuzzleThree.current [firstIndex];
						magnetPuzzleThree.current [firstIndex] = storeCurrent;
						magnetPuzzleThree.swapTime = 0.0f;
					}
				} else if (magnetPuzzleThree.types[i] == MagnetPuzzleTypes.Blocker) {
					if (magnetPuzzleThree.swap1 == null) {
						magnetPuzzleThree.swap1 = magnetPuzzleThree.elements [i];
						magnetPuzzleThree.swapDestPos2 = magnetPuzzleThree.swap1.gameObject.transform.position;
						magnetPuzzleThree.clickCamera = CameraControls.getCurrentCamera ();
						stampNow(magnetPuzzleThree.swap1, 10.0f);
                    } else if (magnetPuzzleThree.swap1 == magnetPuzzleThree.elements [i] && magnetPuzzleThree.swap2 == null) {
						stampNow(magnetPuzzleThree.swap1, -10.0f);
						magnetPuzzleThree.swap1 = null;	
					}
				}
			}
			// The note rubble takes two pickaxe hits. The first stamps rockNote2alt. The second
			// stamps rockNote2, retires the rubble target and makes note2 usable.
			if (usingItem((int)Items.Pickaxe) && note2RubbleTarget.focused && !wasStamped(rockNote2alt)) {
				stampNow (rockNote2alt, 2.0f);
			} else if (usingItem((int)Items.Pickaxe) && note2RubbleTarget.focused && !wasStamped(rockNote2)) {
				stampNow (rockNote2, 2.0f);
				note2RubbleTarget.usable = false;
				note2.usable = true;
			}
			if (note3.focused) {
				AudioPlayer.play(MagnetFloater_H.soundCustom);
			}
		} else if (type == InteractionEventType.Update) {
			if (portal.focused) {
				CameraControls.finishLevel(camThroughPortal);
				portal.soundLoop.source.mute = true;
			}
			// While the handle isn't being dragged, the handle, slider and gears each ease towards
			// the hotspots1 stop that pickHotspot picks for them.
			if (!GroveMagnetHandle.focused) {
				moveTowardsHotspot (GroveMagnetHandle, pickHotspot (GroveMagnetHandle, hotspots1), Time.deltaTime);
				moveTowardsHotspot (MagnetSliderBase, pickHotspot (MagnetSliderBase, hotspots1), Time.deltaTime);
				moveTowardsHotspot (Gear1, pickHotspot (Gear1, hotspots1), Time.deltaTime);
				moveTowardsHotspot (Gear2, pickHotspot (Gear2, hotspots1), Time.deltaTime);
			}
			// The gate starts following once the handle reaches about 1.0 with the small magnet
			// placed and the gate not yet stamped. While the handle stays above 0.5, the gate's
			// state is 1 minus the handle, so a handle at 0.8 gives a gate at 0.2. At 0.5 or
			// below, the gate is stamped open, the grove entry is enabled and the sound plays.
			if (!smallMagnetPullDoor && closeEnough (GroveMagnetHandle.current, 1.0f) && wasStamped (MagnetPlaced) && !wasStamped (GroveGate)) {
				smallMagnetPullDoor = true;
			}
			if (smallMagnetPullDoor) {
				if (GroveMagnetHandle.current > 0.5f) {
					stateSet (GroveGate, 1.0f - GroveMagnetHandle.current, true);
				} else {
					stampNow (GroveGate, 1.0f);
					smallMagnetPullDoor = false;
					GroveEnter.usable = true;
					AudioPlayer.play(GroveEnter.soundCustom);
				}
			}
			// The shard sound fires on the first frame past the scheduled time. The timer then
			// returns to 0, so the sound plays only once.
			if (floorShardHitTime != 0.0f && LevelTime.time > floorShardHitTime) {
				floorShardHitTime = 0.0f;
				AudioPlayer.play(FloorShard.soundCustom);
			}
			// Arrow rotation easing. current climbs at one unit per second towards target and is
			// clamped there. A target of exactly 1.0 marks a full turn, so once current passes it
			// all three values wrap to 0. For example, target 1.0 and current 0.98 with a 0.03 s
			// frame gives 1.01, which resets to 0.
			for (int i = 0; i < ArrowSet1_List.Length; i++) {
				if (ArrowSet1_List [i].current < ArrowSet1_List [i].target) {
					ArrowSet1_List [i].current += Time.deltaTime;
				}
				if (ArrowSet1_List [i].current > ArrowSet1_List [i].target) {
					if (ArrowSet1_List [i].target != 1.0f) {
						ArrowSet1_List [i].current = ArrowSet1_List [i].target;
						ArrowSet1_List [i].commited = ArrowSet1_List [i].target;
					} else {
						ArrowSet1_List [i].target = 0.0f;
						ArrowSet1_List [i].current = 0.0f;
						ArrowSet1_List [i].commited = 0.0f;
					}
				}
			}
			// Solved when every cell's occupancy matches GridCorrect, tested only while idle and
			// with the wall still shut. For example, {-1, -1, 0, 1} satisfies {0, 0, 1, 1}: arrows
			// in cells 2 and 3, cells 0 and 1 empty.
			if (!wasStamped(PuzzleWallL_1) && leftPuzzleOneCurrentMovingIndex == -1 && leftPuzzleOneRestartPhase == 0) {
				bool check = true;
				for (int i = 0; i < leftPuzzleOneGridCurrent.Length; i++) {
					if ((leftPuzzleOneGridCurrent [i] == -1 && leftPuzzleOneGridCorrect [i] == 1) ||
					    (leftPuzzleOneGridCurrent [i] != -1 && leftPuzzleOneGridCorrect [i] == 0)) {
						check = false;
						break;
					}
				}
				if (check) {
					stampNow (PuzzleWallL_1, 1.0f);
					StairsL2.usable = true;
					solveQuest("SolveLeftPuzzleOne");
				}
			}
			// Scans on from currentMovingIndex for the next arrow to move. It skips empty cells,
			// arrows already moved in this run, and arrows whose destination is occupied, which
			// also covers an arrow facing an edge. So each arrow moves at most one cell per run,
			// and only into an empty cell. Example: arrow 0 in cell 0 facing 2 heads for cell 2,
			// which starts empty, so the scan stops at cell 0.
			while (true) {
				if (leftPuzzleOneCurrentMovingIndex == -1 || leftPuzzleOneCurrentMovingIndex == ArrowGrid1_List.Length) {
					break;
				}
				int element = leftPuzzleOneGridCurrent [leftPuzzleOneCurrentMovingIndex];
				if (element == -1) {
					leftPuzzleOneCurrentMovingIndex++;
					continue;
				}
				if (leftPuzzleOneMoved [element] == 1) {
					leftPuzzleOneCurrentMovingIndex++;
					continue;
				}
				int targetCell = leftPuzzleOneGridPath [leftPuzzleOneCurrentMovingIndex] [leftPuzzleOneRotationCurrent [element]];
				if (leftPuzzleOneGridCurrent [targetCell] != -1) {
					leftPuzzleOneCurrentMovingIndex++;
					continue;
				}
				break;
			}
			// The index stays at the grid length, keeping the puzzle busy, until the circle
			// button's value nears 1.0. Then the run resets to idle, the button is stamped with
			// -4.0f, and the moved flags are cleared for the next run.
			if (leftPuzzleOneCurrentMovingIndex == ArrowGrid1_List.Length && closeEnough (CircleButton1.current, 1.0f)) {
				leftPuzzleOneCurrentMovingIndex = -1;
				stampNow (CircleButton1, -4.0f);
				for (int i = 0; i < leftPuzzleOneMoved.Length; i++) {
					leftPuzzleOneMoved [i] = 0;
				}
			}
			// Slides the chosen arrow towards its destination cell at 8 units per second. The
			// arrival test uses the position from before this frame's move, so the grid updates
			// one frame after the arrow comes within 0.01. The destination then takes the arrow,
			// the old cell becomes -1, the arrow is flagged, and scanning resumes at the next
			// cell.
			if (leftPuzzleOneCurrentMovingIndex != -1 && leftPuzzleOneCurrentMovingIndex != ArrowGrid1_List.Length) {
				int element = leftPuzzleOneGridCurrent [leftPuzzleOneCurrentMovingIndex];
				int targetCell = leftPuzzleOneGridPath [leftPuzzleOneCurrentMovingIndex] [leftPuzzleOneRotationCurrent [element]];
				Vector3 origVector3 = ArrowSet1_List [element].gameObject.transform.position;
				Vector3 targVector3 = ArrowGrid1_List [targetCell].gameObject.transform.position;
				ArrowSet1_List [element].gameObject.transform.position = Vector3.MoveTowards (origVector3, targVector3, 8.0f * Time.deltaTime);
				if (Vector3.Distance (origVector3, targVector3) < 0.01f) {
					leftPuzzleOneGridCurrent [targetCell] = leftPuzzleOneGridCurrent [leftPuzzleOneCurrentMovingIndex];
					leftPuzzleOneGridCurrent [leftPuzzleOneCurrentMovingIndex] = -1;
					leftPuzzleOneMoved [element] = 1;
					leftPuzzleOneCurrentMovingIndex++;
				}
			}
			// When the first reset tile nears 1.0, the tiles are stamped back with -1.0,
			// GridCurrent is copied from GridStart, and each arrow that has a start cell snaps
			// there. Rotations are kept. Phase 2 returns to 0 and releases the cube button once
			// the first tile nears 0.
			if (leftPuzzleOneRestartPhase == 1 && closeEnough (ResetTile1_List [0].current, 1.0f)) {
				leftPuzzleOneRestartPhase = 2;
				foreach (Element element in ResetTile1_List) {
					stampNow (element, -1.0f);
				}
				for (int i = 0; i < ArrowGrid1_List.Length; i++) {
					leftPuzzleOneGridCurrent [i] = leftPuzzleOneGridStart [i];
					if (leftPuzzleOneGridStart [i] == -1) {
						continue;
					}
					ArrowSet1_List [leftPuzzleOneGridStart [i]].gameObject.transform.position =
						ArrowGrid1_List [i].gameObject.transform.position;
				}
			} else if (leftPuzzleOneRestartPhase == 2 && closeEnough (ResetTile1_List [0].current, 0.0f)) {
				leftPuzzleOneRestartPhase = 0;
				stampNow (CubeButton1, -4.0f);
			}
			// Puzzle two repeats the easing, win check, run and restart. Solving it opens
			// StairsL3.
			for (int i = 0; i < ArrowSet2_List.Length; i++) {
				if (ArrowSet2_List [i].current < ArrowSet2_List [i].target) {
					ArrowSet2_List [i].current += Time.deltaTime;
				}
				if (ArrowSet2_List [i].current > ArrowSet2_List [i].target) {
					if (ArrowSet2_List [i].target != 1.0f) {
						ArrowSet2_List [i].current = ArrowSet2_List [i].target;
						ArrowSet2_List [i].commited = ArrowSet2_List [i].target;
					} else {
						ArrowSet2_List [i].target = 0.0f;
						ArrowSet2_List [i].current = 0.0f;
						ArrowSet2_List [i].commited = 0.0f;
					}
				}
			}
			if (!wasStamped(PuzzleWallL_2) && leftPuzzleTwoCurrentMovingIndex == -1 && leftPuzzleTwoRestartPhase == 0) {
				bool check = true;
				for (int i = 0; i < leftPuzzleTwoGridCurrent.Length; i++) {
					if ((leftPuzzleTwoGridCurrent [i] == -1 && leftPuzzleTwoGridCorrect [i] == 1) ||
					    (leftPuzzleTwoGridCurrent [i] != -1 && leftPuzzleTwoGridCorrect [i] == 0)) {
						check = false;
						break;
					}
				}
				if (check) {
					stampNow (PuzzleWallL_2, 1.0f);
					StairsL3.usable = true;
					solveQuest("SolveLeftPuzzleTwo");
				}
			}
			while (true) {
				if (leftPuzzleTwoCurrentMovingIndex == -1 || leftPuzzleTwoCurrentMovingIndex == ArrowGrid2_List.Length) {
					break;
				}
				int element = leftPuzzleTwoGridCurrent [leftPuzzleTwoCurrentMovingIndex];
				if (element == -1) {
					leftPuzzleTwoCurrentMovingIndex++;
					continue;
				}
				if (leftPuzzleTwoMoved [element] == 1) {
					leftPuzzleTwoCurrentMovingIndex++;
					continue;
				}
				int targetCell = leftPuzzleTwoGridPath [leftPuzzleTwoCurrentMovingIndex] [leftPuzzleTwoRotationCurrent [element]];
				if (leftPuzzleTwoGridCurrent [targetCell] != -1) {
					leftPuzzleTwoCurrentMovingIndex++;
					continue;
				}
				break;
			}
			if (leftPuzzleTwoCurrentMovingIndex == ArrowGrid2_List.Length && closeEnough (CircleButton2.current, 1.0f)) {
				leftPuzzleTwoCurrentMovingIndex = -1;
				stampNow (CircleButton2, -4.0f);
				for (int i = 0; i < leftPuzzleTwoMoved.Length; i++) {
					leftPuzzleTwoMoved [i] = 0;
				}
			}
			if (leftPuzzleTwoCurrentMovingIndex != -1 && leftPuzzleTwoCurrentMovingIndex != ArrowGrid2_List.Length) {
				int element = leftPuzzleTwoGridCurrent [leftPuzzleTwoCurrentMovingIndex];
				int targetCell = leftPuzzleTwoGridPath [leftPuzzleTwoCurrentMovingIndex] [leftPuzzleTwoRotationCurrent [element]];
				Vector3 origVector3 = ArrowSet2_List [element].gameObject.transform.position;
				Vector3 targVector3 = ArrowGrid2_List [targetCell].gameObject.transform.position;
				ArrowSet2_List [element].gameObject.transform.position = Vector3.MoveTowards (origVector3, targVector3, 8.0f * Time.deltaTime);
				if (Vector3.Distance (origVector3, targVector3) < 0.01f) {
					leftPuzzleTwoGridCurrent [targetCell] = leftPuzzleTwoGridCurrent [leftPuzzleTwoCurrentMovingIndex];
					leftPuzzleTwoGridCurrent [leftPuzzleTwoCurrentMovingIndex] = -1;
					leftPuzzleTwoMoved [element] = 1;
					leftPuzzleTwoCurrentMovingIndex++;
				}
			}
			if (leftPuzzleTwoRestartPhase == 1 && closeEnough (ResetTile2_List [0].current, 1.0f)) {
				leftPuzzleTwoRestartPhase = 2;
				foreach (Element element in ResetTile2_List) {
					stampNow (element, -1.0f);
				}
				for (int i = 0; i < ArrowGrid2_List.Length; i++) {
					leftPuzzleTwoGridCurrent [i] = leftPuzzleTwoGridStart [i];
					if (leftPuzzleTwoGridStart [i] == -1) {
						continue;
					}
					ArrowSet2_List [leftPuzzleTwoGridStart [i]].gameObject.transform.position =
						ArrowGrid2_List [i].gameObject.transform.position;
				}
			} else if (leftPuzzleTwoRestartPhase == 2 && closeEnough (ResetTile2_List [0].current, 0.0f)) {
				leftPuzzleTwoRestartPhase = 0;
				stampNow (CubeButton2, -4.0f);
			}
			// Puzzle three repeats them too. Solving it enables keyPickUp, and its quest is solved
			// when the key is taken.
			for (int i = 0; i < ArrowSet3_List.Length; i++) {
				if (ArrowSet3_List [i].current < ArrowSet3_List [i].target) {
					ArrowSet3_List [i].current += Time.deltaTime;
				}
				if (ArrowSet3_List [i].current > ArrowSet3_List [i].target) {
					if (ArrowSet3_List [i].target != 1.0f) {
						ArrowSet3_List [i].current = ArrowSet3_List [i].target;
						ArrowSet3_List [i].commited = ArrowSet3_List [i].target;
					} else {
						ArrowSet3_List [i].target = 0.0f;
						ArrowSet3_List [i].current = 0.0f;
						ArrowSet3_List [i].commited = 0.0f;
					}
				}
			}
			if (!wasStamped(PuzzleWallL_3) && leftPuzzleThreeCurrentMovingIndex == -1 && leftPuzzleThreeRestartPhase == 0) {
				bool check = true;
				for (int i = 0; i < leftPuzzleThreeGridCurrent.Length; i++) {
					if ((leftPuzzleThreeGridCurrent [i] == -1 && leftPuzzleThreeGridCorrect [i] == 1) ||
					    (leftPuzzleThreeGridCurrent [i] != -1 && leftPuzzleThreeGridCorrect [i] == 0)) {
						check = false;
						break;
					}
				}
				if (check) {
					stampNow (PuzzleWallL_3, 1.0f);
					keyPickUp.usable = true;
				}
			}
			while (true) {
				if (leftPuzzleThreeCurrentMovingIndex == -1 || leftPuzzleThreeCurrentMovingIndex == ArrowGrid3_List.Length) {
					break;
				}
				int element = leftPuzzleThreeGridCurrent [leftPuzzleThreeCurrentMovingIndex];
				if (element == -1) {
					leftPuzzleThreeCurrentMovingIndex++;
					continue;
				}
				if (leftPuzzleThreeMoved [element] == 1) {
					leftPuzzleThreeCurrentMovingIndex++;
					continue;
				}
				int targetCell = leftPuzzleThreeGridPath [leftPuzzleThreeCurrentMovingIndex] [leftPuzzleThreeRotationCurrent [element]];
				if (leftPuzzleThreeGridCurrent [targetCell] != -1) {
					leftPuzzleThreeCurrentMovingIndex++;
					continue;
				}
				break;
			}
			if (leftPuzzleThreeCurrentMovingIndex == ArrowGrid3_List.Length && closeEnough (CircleButton3.current, 1.0f)) {
				leftPuzzleThreeCurrentMovingIndex = -1;
				stampNow (CircleButton3, -4.0f);
				for (int i = 0; i < leftPuzzleThreeMoved.Length; i++) {
					leftPuzzleThreeMoved [i] = 0;
				}
			}
			if (leftPuzzleThreeCurrentMovingIndex != -1 && leftPuzzleThreeCurrentMovingIndex != ArrowGrid3_List.Length) {
				int element = leftPuzzleThreeGridCurrent [leftPuzzleThreeCurrentMovingIndex];
				int targetCell = leftPuzzleThreeGridPath [leftPuzzleThreeCurrentMovingIndex] [leftPuzzleThreeRotationCurrent [element]];
				Vector3 origVector3 = ArrowSet3_List [element].gameObject.transform.position;
				Vector3 targVector3 = ArrowGrid3_List [targetCell].gameObject.transform.position;
				ArrowSet3_List [element].gameObject.transform.position = Vector3.MoveTowards (origVector3, targVector3, 8.0f * Time.deltaTime);
				if (Vector3.Distance (origVector3, targVector3) < 0.01f) {
					leftPuzzleThreeGridCurrent [targetCell] = leftPuzzleThreeGridCurrent [leftPuzzleThreeCurrentMovingIndex];
					leftPuzzleThreeGridCurrent [leftPuzzleThreeCurrentMovingIndex] = -1;
					leftPuzzleThreeMoved [element] = 1;
					leftPuzzleThreeCurrentMovingIndex++;
				}
			}
			if (leftPuzzleThreeRestartPhase == 1 && closeEnough (ResetTile3_List [0].current, 1.0f)) {
				leftPuzzleThreeRestartPhase = 2;
				foreach (Element element in ResetTile3_List) {
					stampNow (element, -1.0f);
				}
				for (int i = 0; i < ArrowGrid3_List.Length; i++) {
					leftPuzzleThreeGridCurrent [i] = leftPuzzleThreeGridStart [i];
					if (leftPuzzleThreeGridStart [i] == -1) {
						continue;
					}
					ArrowSet3_List [leftPuzzleThreeGridStart [i]].gameObject.transform.position =
						ArrowGrid3_List [i].gameObject.transform.position;
				}
			} else if (leftPuzzleThreeRestartPhase == 2 && closeEnough (ResetTile3_List [0].current, 0.0f)) {
				leftPuzzleThreeRestartPhase = 0;
				stampNow (CubeButton3, -4.0f);
			}
			// swapMagnetsTime climbs at one per second, and Lerp clamps its t, so each object
			// waits 0.1 s and then travels for 1 s. Until 1.1 s, a PingPong bump pushes the
			// objects along their forward axes, rising from 0 to a peak at timeBust 0.5 and back
			// to 0. The bump reaches 0.5 and 1.0 for the icons, forward 30 plus right 5 for the
			// first pillar and forward 15 for the second. The last frame skips the bump, leaving
			// everything on its destination.
			if (panelFirstMagnet != null && panelSecondMagnet != null) {
				swapMagnetsTime += LevelTime.deltaTime * 1.0f;
				float timeBust = swapMagnetsTime / 1.1f;
				panelFirstMagnet.gameObject.transform.position = Vector3.Lerp (panelSecondMagnetDestPosition,
					panelFirstMagnetDestPosition, (swapMagnetsTime - 0.1f));
				panelSecondMagnet.gameObject.transform.position = Vector3.Lerp (panelFirstMagnetDestPosition,
					panelSecondMagnetDestPosition, (swapMagnetsTime - 0.1f));
				firstBigMagnet.gameObject.transform.position = Vector3.Lerp (secondBigMagnetDestPosition,
					firstBigMagnetDestPosition, (swapMagnetsTime - 0.1f));
				secondBigMagnet.gameObject.transform.position = Vector3.Lerp (firstBigMagnetDestPosition,
					secondBigMagnetDestPosition, (swapMagnetsTime - 0.1f));
				if (swapMagnetsTime > 1.1f) {
					panelSecondMagnet = null;
					panelFirstMagnet = null;
				} else {
					panelFirstMagnet.gameObject.transform.position += panelFirstMagnet.gameObject.transform.forward * 0.5f * Mathf.PingPong (timeBust * 2.0f, 1.0f);
					panelSecondMagnet.gameObject.transform.position += panelSecondMagnet.gameObject.transform.forward * 1.0f * Mathf.PingPong (timeBust * 2.0f, 1.0f);
					Vector3 moveVector1 = (firstBigMagnet.gameObject.transform.forward * 30.0f) + (firstBigMagnet.gameObject.transform.right * 5.0f);
					Vector3 moveVector2 = secondBigMagnet.gameObject.transform.forward * 15.0f;
					firstBigMagnet.gameObject.transform.position += moveVector1 *  Mathf.PingPong (timeBust * 2.0f, 1.0f);
					secondBigMagnet.gameObject.transform.position += moveVector2 *  Mathf.PingPong (timeBust * 2.0f, 1.0f);
				}
			} else if (firstMagnetClickCamera != CameraControls.getCurrentCamera() && panelFirstMagnet != null) {
				stampNow (panelHighlighted, -10.0f);
				panelFirstMagnet = null;
			}
			// Both layouts are tested every frame, so PortalZoom and PortalNote follow the current
			// arrangement and switch back off if it changes.
			bool checkMagnet = true;
			for (int i = 0; i < bigMagnetsCurrent.Length; i++) {
				if (bigMagnetsCorrect [i] != -1 && bigMagnetsCorrect [i] != bigMagnetsCurrent [i]) {
					checkMagnet = false;
					break;
				}
			}
			PortalZoom.usable = checkMagnet;
			PortalZoom.visible = checkMagnet;
			bool checkNote = true;
			for (int i = 0; i < bigMagnetsCurrent.Length; i++) {
				if (bigMagnetsCorrectNote [i] != -1 && bigMagnetsCorrectNote [i] != bigMagnetsCurrent [i]) {
					checkNote = false;
					break;
				}
			}
			PortalNote.usable = checkNote;
			// Magnet rotation easing for puzzle one, the same as the arrows', including the wrap
			// at 1.0.
			for (int i = 0; i < magnetPuzzleOne.elements.Length; i++) {
				if (magnetPuzzleOne.elements [i].current < magnetPuzzleOne.elements [i].target) {
					magnetPuzzleOne.elements [i].current += Time.deltaTime;
				}
				if (magnetPuzzleOne.elements [i].current > magnetPuzzleOne.elements [i].target) {
					if (magnetPuzzleOne.elements [i].target != 1.0f) {
						magnetPuzzleOne.elements [i].current = magnetPuzzleOne.elements [i].target;
						magnetPuzzleOne.elements [i].commited = magnetPuzzleOne.elements [i].target;
					} else {
						magnetPuzzleOne.elements [i].target = 0.0f;
						magnetPuzzleOne.elements [i].current = 0.0f;
						magnetPuzzleOne.elements [i].commited = 0.0f;
					}
				}
			}
			// Solver for magnet puzzle one. It runs only when idle and starts at most one slide
			// per frame.
			if (magnetPuzzleOne.swap1 == null && magnetPuzzleOne.swap2 == null) {
				// For each movable magnet and each direction j, the code walks along gridPath
				// through Grid elements. It acts only when the first thing reached is a magnet and
				// both facings lie on j's axis. Equal facings pull the magnet one step towards j;
				// opposite facings push it one step away. The step's node must hold a Grid
				// element, which then trades nodes with the magnet. The breaks stop both loops
				// after the first move.
				for (int i = 0; i < magnetPuzzleOne.elements.Length; i++) {
					if (magnetPuzzleOne.swap1 != null) {
						break;
					}
					if (magnetPuzzleOne.types [i] != MagnetPuzzleTypes.MovableMagnet) {
						continue;
					}
					// Example at the start of puzzle one: element 0 on node 0 faces 0. Direction 2
					// reaches static element 5, also facing 0, and 0 equals (2+2)%4, so this is a
					// pull. The step node 5 isn't Grid, though, so nothing moves. After two clicks
					// element 0 faces 2, the facings are opposite, and the push targets
					// gridPath[0][0], node 1. That node is Grid, so elements 0 and 1 trade nodes.
					for (int j = 0; j < 4; j++) {
						int targetNode = magnetPuzzleOne.current [i];
						int firstIndex = Array.IndexOf<int> (magnetPuzzleOne.current, targetNode);
						// The walk stops at the first non-Grid element, with firstIndex naming it,
						// or at the last node before an edge. firstIndex starts as i because
						// current is a permutation.
						while (targetNode != magnetPuzzleOne.gridPath [targetNode] [j]) {
							targetNode = magnetPuzzleOne.gridPath [targetNode] [j];
							firstIndex = Array.IndexOf<int> (magnetPuzzleOne.current, targetNode);
							if (magnetPuzzleOne.types [firstIndex] != MagnetPuzzleTypes.Grid) {
								break;
							}
						}
						// Direction j is an edge right at the magnet's own node.
						if (targetNode == magnetPuzzleOne.current [i]) {
							continue;
						}
						// The walk ended on an empty cell at an edge or on a Blocker. Neither
						// pulls nor pushes.
						if (magnetPuzzleOne.types [firstIndex] != MagnetPuzzleTypes.MovableMagnet &&
							magnetPuzzleOne.types [firstIndex] != MagnetPuzzleTypes.StaticMagnet) {
							continue;
						}
						bool checkMovable = false;
						bool checkBouncyFirst = false;
						// Facings that are the same and on j's axis attract, opposite facings on
						// that axis repel, and perpendicular facings do nothing.
						if (magnetPuzzleOne.rotationCurrent [i] == magnetPuzzleOne.rotationCurrent [firstIndex]) {
							if (magnetPuzzleOne.rotationCurrent [i] == j ||
								magnetPuzzleOne.rotationCurrent [i] == (j + 2) % 4) {
								checkMovable = true;
							}
						} else if (((magnetPuzzleOne.rotationCurrent [i] + 2) % 4) == magnetPuzzleOne.rotationCurrent [firstIndex]) {
							if (magnetPuzzleOne.rotationCurrent [i] == j ||
								magnetPuzzleOne.rotationCurrent [i] == (j + 2) % 4) {
								checkBouncyFirst = true;
							}
						}
						if (checkMovable) {
							// A pull steps one node from the magnet towards j. The far magnet
							// itself doesn't move.
							targetNode = magnetPuzzleOne.gridPath [magnetPuzzleOne.current [i]] [j];
							firstIndex = Array.IndexOf<int> (magnetPuzzleOne.current, targetNode);
							if (magnetPuzzleOne.types [firstIndex] != MagnetPuzzleTypes.Grid) {
								continue;
							}
							magnetPuzzleOne.swap1 = magnetPuzzleOne.elements [i];
							magnetPuzzleOne.swap2 = magnetPuzzleOne.elements [firstIndex];
							magnetPuzzleOne.swapDestPos1 = magnetPuzzleOne.swap2.gameObject.transform.position;
							magnetPuzzleOne.swapDestPos2 = magnetPuzzleOne.swap1.gameObject.transform.position;
							magnetPuzzleOne.swapTime = 0.0f;
							int storeVal = magnetPuzzleOne.current [i];
							magnetPuzzleOne.current [i] = magnetPuzzleOne.current [firstIndex];
							magnetPuzzleOne.current [firstIndex] = storeVal;
							break;
						}
						if (checkBouncyFirst) {
							// A push steps the other way, in direction (j + 2) % 4. If that way is
							// an edge, the step node is the magnet's own, and the Grid check
							// rejects it.
							targetNode = magnetPuzzleOne.gridPath [magnetPuzzleOne.current [i]] [(j + 2) % 4];
							firstIndex = Array.IndexOf<int> (magnetPuzzleOne.current, targetNode);
							if (magnetPuzzleOne.types [firstIndex] != MagnetPuzzleTypes.Grid) {
								continue;
							}
							magnetPuzzleOne.swap1 = magnetPuzzleOne.elements [i];
							magnetPuzzleOne.swap2 = magnetPuzzleOne.elements [firstIndex];
							magnetPuzzleOne.swapDestPos1 = magnetPuzzleOne.swap2.gameObject.transform.position;
							magnetPuzzleOne.swapDestPos2 = magnetPuzzleOne.swap1.gameObject.transform.position;
							magnetPuzzleOne.swapTime = 0.0f;
							int storeVal = magnetPuzzleOne.current [i];
							magnetPuzzleOne.current [i] = magnetPuzzleOne.current [firstIndex];
							magnetPuzzleOne.current [firstIndex] = storeVal;
							break;
						}
					}
				}
			} else if (magnetPuzzleOne.swap1 != null && magnetPuzzleOne.swap2 != null) {
				// swapTime climbs at 1.5 per second, and Lerp clamps t = swapTime - 0.1. So after
				// about 0.07 s the two objects trade places, and the exchange ends past 1.1, about
				// 0.73 s in, with both exactly on their destinations.
				magnetPuzzleOne.swapTime += LevelTime.deltaTime * 1.5f;
				magnetPuzzleOne.swap1.gameObject.transform.position = Vector3.Lerp (magnetPuzzleOne.swapDestPos2, magnetPuzzleOne.swapDestPos1,
					(magnetPuzzleOne.swapTime - 0.1f));
				magnetPuzzleOne.swap2.gameObject.transform.position = Vector3.Lerp (magnetPuzzleOne.swapDestPos1, magnetPuzzleOne.swapDestPos2,
					(magnetPuzzleOne.swapTime - 0.1f));
				if (magnetPuzzleOne.swapTime > 1.1f) {
					magnetPuzzleOne.swap2 = null;
					magnetPuzzleOne.swap1 = null;
				}
			} else if (magnetPuzzleOne.clickCamera != CameraControls.getCurrentCamera() && magnetPuzzleOne.swap1 != null) {
				stampNow (magnetPuzzleOne.swap1, -10.0f);
				magnetPuzzleOne.swap1 = null;
			}
			// Won when every correct row holds; for puzzle one that means current[0] == 3.
			// Requiring swap1 to be null keeps the wall shut while a Blocker is selected or an
			// exchange is still animating.
			bool checkMagnetOne = true;
			for (int i = 0; i < magnetPuzzleOne.correct.GetLength (0); i++) {
				int index = magnetPuzzleOne.correct[i][0];
				int val = magnetPuzzleOne.correct[i][1];
				if (magnetPuzzleOne.current [index] != val) {
					checkMagnetOne = false;
					break;
				}
			}
			if (checkMagnetOne && !wasStamped (PuzzleWallR_1) && magnetPuzzleOne.swap1 == null) {
				stampNow (PuzzleWallR_1, 1.0f);
				StairsR2.usable = true;
				solveQuest("SolveRightPuzzleOne");
			}
			// Puzzle two repeats the easing, solver, animation and win check. Solving it opens
			// StairsR3.
			for (int i = 0; i < magnetPuzzleTwo.elements.Length; i++) {
				if (magnetPuzzleTwo.elements [i].current < magnetPuzzleTwo.elements [i].target) {
					magnetPuzzleTwo.elements [i].current += Time.deltaTime;
				}
				if (magnetPuzzleTwo.elements [i].current > magnetPuzzleTwo.elements [i].target) {
					if (magnetPuzzleTwo.elements [i].target != 1.0f) {
						magnetPuzzleTwo.elements [i].current = magnetPuzzleTwo.elements [i].target;
						magnetPuzzleTwo.elements [i].commited = magnetPuzzleTwo.elements [i].target;
					} else {
						magnetPuzzleTwo.elements [i].target = 0.0f;
						magnetPuzzleTwo.elements [i].current = 0.0f;
						magnetPuzzleTwo.elements [i].commited = 0.0f;
					}
				}
			}
			if (magnetPuzzleTwo.swap1 == null && magnetPuzzleTwo.swap2 == null) {
				for (int i = 0; i < magnetPuzzleTwo.elements.Length; i++) {
					if (magnetPuzzleTwo.swap1 != null) {
						break;
					}
					if (magnetPuzzleTwo.types [i] != MagnetPuzzleTypes.MovableMagnet) {
						continue;
					}
					for (int j = 0; j < 4; j++) {
						int targetNode = magnetPuzzleTwo.current [i];
						int firstIndex = Array.IndexOf<int> (magnetPuzzleTwo.current, targetNode);
						while (targetNode != magnetPuzzleTwo.gridPath [targetNode] [j]) {
							targetNode = magnetPuzzleTwo.gridPath [targetNode] [j];
							firstIndex = Array.IndexOf<int> (magnetPuzzleTwo.current, targetNode);
							if (magnetPuzzleTwo.types [firstIndex] != MagnetPuzzleTypes.Grid) {
								break;
							}
						}
						if (targetNode == magnetPuzzleTwo.current [i]) {
							continue;
						}
						if (magnetPuzzleTwo.types [firstIndex] != MagnetPuzzleTypes.MovableMagnet &&
							magnetPuzzleTwo.types [firstIndex] != MagnetPuzzleTypes.StaticMagnet) {
							continue;
						}
						bool checkMovable = false;
						bool checkBouncyFirst = false;
						if (magnetPuzzleTwo.rotationCurrent [i] == magnetPuzzleTwo.rotationCurrent [firstIndex]) {
							if (magnetPuzzleTwo.rotationCurrent [i] == j ||
								magnetPuzzleTwo.rotationCurrent [i] == (j + 2) % 4) {
								checkMovable = true;
							}
						} else if (((magnetPuzzleTwo.rotationCurrent [i] + 2) % 4) == magnetPuzzleTwo.rotationCurrent [firstIndex]) {
							if (magnetPuzzleTwo.rotationCurrent [i] == j ||
								magnetPuzzleTwo.rotationCurrent [i] == (j + 2) % 4) {
								checkBouncyFirst = true;
							}
						}
						if (checkMovable) {
							targetNode = magnetPuzzleTwo.gridPath [magnetPuzzleTwo.current [i]] [j];
							firstIndex = Array.IndexOf<int> (magnetPuzzleTwo.current, targetNode);
							if (magnetPuzzleTwo.types [firstIndex] != MagnetPuzzleTypes.Grid) {
								continue;
							}
							magnetPuzzleTwo.swap1 = magnetPuzzleTwo.elements [i];
							magnetPuzzleTwo.swap2 = magnetPuzzleTwo.elements [firstIndex];
							magnetPuzzleTwo.swapDestPos1 = magnetPuzzleTwo.swap2.gameObject.transform.position;
							magnetPuzzleTwo.swapDestPos2 = magnetPuzzleTwo.swap1.gameObject.transform.position;
							magnetPuzzleTwo.swapTime = 0.0f;
							int storeVal = magnetPuzzleTwo.current [i];
							magnetPuzzleTwo.current [i] = magnetPuzzleTwo.current [firstIndex];
							magnetPuzzleTwo.current [firstIndex] = storeVal;
							break;
						}
						if (checkBouncyFirst) {
							targetNode = magnetPuzzleTwo.gridPath [magnetPuzzleTwo.current [i]] [(j + 2) % 4];
							firstIndex = Array.IndexOf<int> (magnetPuzzleTwo.current, targetNode);
							if (magnetPuzzleTwo.types [firstIndex] != MagnetPuzzleTypes.Grid) {
								continue;
							}
							magnetPuzzleTwo.swap1 = magnetPuzzleTwo.elements [i];
							magnetPuzzleTwo.swap2 = magnetPuzzleTwo.elements [firstIndex];
							magnetPuzzleTwo.swapDestPos1 = magnetPuzzleTwo.swap2.gameObject.transform.position;
							magnetPuzzleTwo.swapDestPos2 = magnetPuzzleTwo.swap1.gameObject.transform.position;
							magnetPuzzleTwo.swapTime = 0.0f;
							int storeVal = magnetPuzzleTwo.current [i];
							magnetPuzzleTwo.current [i] = magnetPuzzleTwo.current [firstIndex];
							magnetPuzzleTwo.current [firstIndex] = storeVal;
							break;
						}
					}
				}
			} else if (magnetPuzzleTwo.swap1 != null && magnetPuzzleTwo.swap2 != null) {
				magnetPuzzleTwo.swapTime += LevelTime.deltaTime * 1.5f;
				// timeBust = swapTime / 1.1, so the PingPong bump is 0 at both ends of the
				// exchange and largest midway. The bump is applied only when the moving first
				// element is Magnet2_0.
				float timeBust = magnetPuzzleTwo.swapTime / 1.1f;
				magnetPuzzleTwo.swap1.gameObject.transform.position = Vector3.Lerp (magnetPuzzleTwo.swapDestPos2, magnetPuzzleTwo.swapDestPos1,
					(magnetPuzzleTwo.swapTime - 0.1f));
				magnetPuzzleTwo.swap2.gameObject.transform.position = Vector3.Lerp (magnetPuzzleTwo.swapDestPos1, magnetPuzzleTwo.swapDestPos2,
					(magnetPuzzleTwo.swapTime - 0.1f));
				if (magnetPuzzleTwo.swapTime > 1.1f) {
					magnetPuzzleTwo.swap2 = null;
					magnetPuzzleTwo.swap1 = null;
				} else if (magnetPuzzleTwo.swap1 == Magnet2_0) {
					magnetPuzzleTwo.swap1.gameObject.transform.position += magnetPuzzleTwo.swap1.gameObject.transform.forward * 0.5f * Mathf.PingPong (timeBust * 2.0f, 1.0f);
					magnetPuzzleTwo.swap2.gameObject.transform.position += magnetPuzzleTwo.swap2.gameObject.transform.forward * 1.0f * Mathf.PingPong (timeBust * 2.0f, 1.0f);
				}
			} else if (magnetPuzzleTwo.clickCamera != CameraControls.getCurrentCamera() && magnetPuzzleTwo.swap1 != null) {
				stampNow (magnetPuzzleTwo.swap1, -10.0f);
				magnetPuzzleTwo.swap1 = null;
			}
			bool checkMagnetTwo = true;
			for (int i = 0; i < magnetPuzzleTwo.correct.GetLength (0); i++) {
				int index = magnetPuzzleTwo.correct [i] [0];
				int val = magnetPuzzleTwo.correct [i] [1];
				if (magnetPuzzleTwo.current [index] != val) {
					checkMagnetTwo = false;
					break;
				}
			}
			if (checkMagnetTwo && !wasStamped (PuzzleWallR_2) && magnetPuzzleTwo.swap1 == null) {
				stampNow (PuzzleWallR_2, 1.0f);
				StairsR3.usable = true;
				solveQuest("SolveRightPuzzleTwo");
			}
			// Puzzle three repeats the same steps. Its solver also refuses steps listed in
			// blocked.
			for (int i = 0; i < magnetPuzzleThree.elements.Length; i++) {
				if (magnetPuzzleThree.elements [i].current < magnetPuzzleThree.elements [i].target) {
					magnetPuzzleThree.elements [i].current += Time.deltaTime;
				}
				if (magnetPuzzleThree.elements [i].current > magnetPuzzleThree.elements [i].target) {
					if (magnetPuzzleThree.elements [i].target != 1.0f) {
						magnetPuzzleThree.elements [i].current = magnetPuzzleThree.elements [i].target;
						magnetPuzzleThree.elements [i].commited = magnetPuzzleThree.elements [i].target;
					} else {
						magnetPuzzleThree.elements [i].target = 0.0f;
						magnetPuzzleThree.elements [i].current = 0.0f;
						magnetPuzzleThree.elements [i].commited = 0.0f;
					}
				}
			}
			if (magnetPuzzleThree.swap1 == null && magnetPuzzleThree.swap2 == null) {
				for (int i = 0; i < magnetPuzzleThree.elements.Length; i++) {
					if (magnetPuzzleThree.swap1 != null) {
						break;
					}
					if (magnetPuzzleThree.types [i] != MagnetPuzzleTypes.MovableMagnet) {
						continue;
					}
					for (int j = 0; j < 4; j++) {
						int targetNode = magnetPuzzleThree.current [i];
						int firstIndex = Array.IndexOf<int> (magnetPuzzleThree.current, targetNode);
						while (targetNode != magnetPuzzleThree.gridPath [targetNode] [j]) {
							targetNode = magnetPuzzleThree.gridPath [targetNode] [j];
							firstIndex = Array.IndexOf<int> (magnetPuzzleThree.current, targetNode);
							if (magnetPuzzleThree.types [firstIndex] != MagnetPuzzleTypes.Grid) {
								break;
							}
						}
						if (targetNode == magnetPuzzleThree.current [i]) {
							continue;
						}
						if (magnetPuzzleThree.types [firstIndex] != MagnetPuzzleTypes.MovableMagnet &&
							magnetPuzzleThree.types [firstIndex] != MagnetPuzzleTypes.StaticMagnet) {
							continue;
						}
						bool checkMovable = false;
						bool checkBouncyFirst = false;
						if (magnetPuzzleThree.rotationCurrent [i] == magnetPuzzleThree.rotationCurrent [firstIndex]) {
							if (magnetPuzzleThree.rotationCurrent [i] == j ||
								magnetPuzzleThree.rotationCurrent [i] == (j + 2) % 4) {
								checkMovable = true;
							}
						} else if (((magnetPuzzleThree.rotationCurrent [i] + 2) % 4) == magnetPuzzleThree.rotationCurrent [firstIndex]) {
							if (magnetPuzzleThree.rotationCurrent [i] == j ||
								magnetPuzzleThree.rotationCurrent [i] == (j + 2) % 4) {
								checkBouncyFirst = true;
							}
						}
						if (checkMovable) {
							targetNode = magnetPuzzleThree.gridPath [magnetPuzzleThree.current [i]] [j];
							firstIndex = Array.IndexOf<int> (magnetPuzzleThree.current, targetNode);
							bool check = true;
							// A step is refused when its start node and step node match a blocked
							// row.
							for (int k = 0; k < magnetPuzzleThree.blocked.GetLength (0); k++) {
								if (magnetPuzzleThree.blocked [k] [0] == magnetPuzzleThree.current [i] &&
									magnetPuzzleThree.blocked [k] [1] == targetNode) {
									check = false;
									break;
								}
							}
							if (magnetPuzzleThree.types [firstIndex] != MagnetPuzzleTypes.Grid || !check) {
								continue;
							}
							magnetPuzzleThree.swap1 = magnetPuzzleThree.elements [i];
							magnetPuzzleThree.swap2 = magnetPuzzleThree.elements [firstIndex];
							magnetPuzzleThree.swapDestPos1 = magnetPuzzleThree.swap2.gameObject.transform.position;
							magnetPuzzleThree.swapDestPos2 = magnetPuzzleThree.swap1.gameObject.transform.position;
							magnetPuzzleThree.swapTime = 0.0f;
							int storeVal = magnetPuzzleThree.current [i];
							magnetPuzzleThree.current [i] = magnetPuzzleThree.current [firstIndex];
							magnetPuzzleThree.current [firstIndex] = storeVal;
							break;
						}
						if (checkBouncyFirst) {
							targetNode = magnetPuzzleThree.gridPath [magnetPuzzleThree.current [i]] [(j + 2) % 4];
							firstIndex = Array.IndexOf<int> (magnetPuzzleThree.current, targetNode);
							bool check = true;
							for (int k = 0; k < magnetPuzzleThree.blocked.GetLength (0); k++) {
								if (magnetPuzzleThree.blocked [k] [0] == magnetPuzzleThree.current [i] &&
									magnetPuzzleThree.blocked [k] [1] == targetNode) {
									check = false;
									break;
								}
							}
							if (magnetPuzzleThree.types [firstIndex] != MagnetPuzzleTypes.Grid || !check) {
								continue;
							}
							magnetPuzzleThree.swap1 = magnetPuzzleThree.elements [i];
							magnetPuzzleThree.swap2 = magnetPuzzleThree.elements [firstIndex];
							magnetPuzzleThree.swapDestPos1 = magnetPuzzleThree.swap2.gameObject.transform.position;
							magnetPuzzleThree.swapDestPos2 = magnetPuzzleThree.swap1.gameObject.transform.position;
							magnetPuzzleThree.swapTime = 0.0f;
							int storeVal = magnetPuzzleThree.current [i];
							magnetPuzzleThree.current [i] = magnetPuzzleThree.current [firstIndex];
							magnetPuzzleThree.current [firstIndex] = storeVal;
							break;
						}
					}
				}
			} else if (magnetPuzzleThree.swap1 != null && magnetPuzzleThree.swap2 != null) {
				magnetPuzzleThree.swapTime += LevelTime.deltaTime * 1.5f;
				// The same mid-exchange bump, applied when the first element is Magnet03_0.
				float timeBust = magnetPuzzleThree.swapTime / 1.1f;
				magnetPuzzleThree.swap1.gameObject.transform.position = Vector3.Lerp (magnetPuzzleThree.swapDestPos2, magnetPuzzleThree.swapDestPos1,
					(magnetPuzzleThree.swapTime - 0.1f));
				magnetPuzzleThree.swap2.gameObject.transform.position = Vector3.Lerp (magnetPuzzleThree.swapDestPos1, magnetPuzzleThree.swapDestPos2,
					(magnetPuzzleThree.swapTime - 0.1f));
				if (magnetPuzzleThree.swapTime > 1.1f) {
					magnetPuzzleThree.swap2 = null;
					magnetPuzzleThree.swap1 = null;
				} else if (magnetPuzzleThree.swap1 == Magnet03_0) {
					magnetPuzzleThree.swap1.gameObject.transform.position += magnetPuzzleThree.swap1.gameObject.transform.forward * 0.5f * Mathf.PingPong (timeBust * 2.0f, 1.0f);
					magnetPuzzleThree.swap2.gameObject.transform.position += magnetPuzzleThree.swap2.gameObject.transform.forward * 1.0f * Mathf.PingPong (timeBust * 2.0f, 1.0f);
				}
			} else if (magnetPuzzleThree.clickCamera != CameraControls.getCurrentCamera() && magnetPuzzleThree.swap1 != null) {
				stampNow (magnetPuzzleThree.swap1, -10.0f);
				magnetPuzzleThree.swap1 = null;
			}
			bool checkMagnetThree = true;
			for (int i = 0; i < magnetPuzzleThree.correct.GetLength (0); i++) {
				int index = magnetPuzzleThree.correct [i] [0];
				int val = magnetPuzzleThree.correct [i] [1];
				if (magnetPuzzleThree.current [index] != val) {
					checkMagnetThree = false;
					break;
				}
			}
			// Solving puzzle three makes the portal key pickup usable. Its quest is solved when
			// the key is taken.
			if (checkMagnetThree && !wasStamped (PuzzleWallR_3) && magnetPuzzleThree.swap1 == null) {
				stampNow (PuzzleWallR_3, 1.0f);
				portalKeyPickUp.usable = true;
			}
		} else if (type == InteractionEventType.Drag || type == InteractionEventType.DragEnd) {
			// Dragging moves the handle by -0.3 per unit of difference.x, and the slider and gears
			// copy its value. Travel is capped at 1.0, or 0.5 once the gate is stamped. An offset
			// that would reach the cap is ignored, and DragEnd then sets the handle exactly to the
			// cap. Example: commited 0.8 with difference.x -1 gives 1.1, which is over 1.0, so
			// nothing moves until release sets 1.0.
			bool isDragEnd = (type == InteractionEventType.DragEnd);
			if (GroveMagnetHandle.focused) {
				float maxSlide = 1.0f;
				if (wasStamped (GroveGate)) {
					maxSlide = 0.5f;
				}
				if (GroveMagnetHandle.commited + ((-CameraControls.difference.x) * 0.3f) < maxSlide) {
					stateOffset (GroveMagnetHandle, ((-CameraControls.difference.x) * 0.3f), isDragEnd);
					stateSet (MagnetSliderBase, GroveMagnetHandle.current, isDragEnd);
					stateSet (Gear1, GroveMagnetHandle.current, isDragEnd);
					stateSet (Gear2, GroveMagnetHandle.current, isDragEnd);
				} else {
					if (isDragEnd) {
						stateSet (GroveMagnetHandle, maxSlide, isDragEnd);
						stateSet (MagnetSliderBase, GroveMagnetHandle.current, isDragEnd);
						stateSet (Gear1, GroveMagnetHandle.current, isDragEnd);
						stateSet (Gear2, GroveMagnetHandle.current, isDragEnd);
					}
				}
			}
		}
	}
}
