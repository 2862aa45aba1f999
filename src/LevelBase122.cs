/*
 * Looks up this level's named scene elements once and keeps each in a static field, then gathers
 * related fields into arrays. initLevel does this in two phases: first one
 * CameraControls.registerElement call per field, then one array initializer per group. The array
 * phase must come second, because each initializer copies the fields' values at the moment it
 * runs; built earlier, every slot would hold the field's default. All of this state is static and
 * shared by every caller, so readers see whatever the most recent initLevel call stored, and
 * nothing is set until the first call.
 */
using UnityEngine;


/// <summary>
/// Adds only static members to LevelBase, so nothing declared here depends on an instance; callers
/// reach every field through the class name, and there is exactly one set of values per running
/// program.
/// </summary>
public class LevelBase122 : LevelBase
{

	/// <summary>
	/// Sole entry of rockNoteList, so rockNoteList[0] and this field hold the same value right
	/// after initLevel; the suffix 2 is not an index into that array.
	/// </summary>
	public static Element rockNote2;
	public static Element zoomPool;
	/// <summary>
	/// SSwater and SSflower below are looked up with paths that begin with "SSheap.", the name
	/// SSheap itself is registered with, while SSplantTarget uses a bare name.
	/// </summary>
	public static Element SSplantTarget;
	public static Element SSheap;
	public static Element SSwater;
	public static Element SSflower;
	/// <summary>
	/// note3 is looked up through the "NoteHatch." path, yet it is gathered into noteList beside
	/// note1 and note2, which come from unrelated paths; the array puts it at index 2.
	/// </summary>
	public static Element NoteHatch;
	public static Element note3;
	public static Element note2Target;
	public static Element camWell2handle;
	public static Element camWell1handle;
	public static Element garden1water;
	public static Element S1gardenCol;
	public static Element vinesCol;
	/// <summary>
	/// Each of the nine pot groups in this class is a parent field plus children named with an
	/// underscore and a digit; the children are collected into a per-pot array in ascending digit
	/// order, whatever order they are declared in, so Pot33_List[0] is Pot33_0.
	/// </summary>
	public static Element Pot33;
	public static Element Pot33_2;
	public static Element Pot33_1;
	public static Element Pot33_0;
	public static Element Pot13;
	public static Element Pot13_2;
	public static Element Pot13_1;
	public static Element Pot13_0;
	/// <summary>
	/// Pot22 has four children (suffixes 0 to 3), one more than Pot33 and Pot13, so Pot22_List has
	/// length 4 and code that loops over pot child arrays cannot assume a fixed length of 3.
	/// </summary>
	public static Element Pot22;
	public static Element Pot22_3;
	public static Element Pot22_2;
	public static Element Pot22_1;
	public static Element Pot22_0;
	/// <summary>
	/// These four fields pair up by suffix: keyLeafPlacedList and keyLeafTargetList both put suffix
	/// 0 at index 0 and suffix 1 at index 1, so index i in one array lines up with index i in the
	/// other.
	/// </summary>
	public static Element keyLeafPlaced1;
	public static Element keyLeafTarget1;
	public static Element keyLeafTarget0;
	public static Element keyLeafPlaced0;
	/// <summary>
	/// portalKeyPickup is registered under the "mainPuzzlePetal." path and, like its parent,
	/// belongs to no array, so it is reachable only through this field.
	/// </summary>
	public static Element mainPuzzlePetal;
	public static Element portalKeyPickup;
	/// <summary>
	/// B1frame's children are four tiles (suffixes 0 to 3), a pot, and only a horizontal flip
	/// element; keyPickup02 sits one level further down, under the pot's path, and becomes
	/// keyPickupList[1].
	/// </summary>
	public static Element B1frame;
	public static Element B1Tile_3;
	public static Element B1Tile_1;
	public static Element B1pot;
	public static Element keyPickup02;
	public static Element B1Tile_0;
	public static Element B1flipHorizontal;
	public static Element B1Tile_2;
	/// <summary>
	/// B2frame has the same four tiles and pot as B1frame but both a vertical and a horizontal flip
	/// element; its pot's child keyPickup03 ends up at keyPickupList[2].
	/// </summary>
	public static Element B2frame;
	public static Element B2Tile_0;
	public static Element B2flipVertical;
	public static Element B2flipHorizontal;
	public static Element B2Tile_1;
	public static Element B2Tile_2;
	public static Element B2Tile_3;
	public static Element B2pot;
	public static Element keyPickup03;
	/// <summary>
	/// B3frame differs from the other two frames: six tiles (suffixes 0 to 5) and a pot whose
	/// nested child is keyLeafPickup1, which lands in keyLeafPickupList rather than keyPickupList.
	/// </summary>
	public static Element B3frame;
	public static Element B3Tile_1;
	public static Element B3pot;
	public static Element keyLeafPickup1;
	public static Element B3Tile_5;
	public static Element B3Tile_3;
	public static Element B3Tile_4;
	public static Element B3Tile_2;
	public static Element B3Tile_0;
	public static Element B3flipHorizontal;
	public static Element B3flipVertical;
	/// <summary>
	/// garden3Plant1 is the only member of garden3PlantList, and unlike the garden1 and garden2
	/// plants it is registered under a bare name, not a garden path.
	/// </summary>
	public static Element garden3Plant1;
	public static Element garden1seedsWater;
	/// <summary>
	/// garden2's four plants and garden1's three are looked up through their garden's path and
	/// collected in suffix order, so garden2PlantList[0] is garden2Plant1, not garden2Plant4 as
	/// declared first here.
	/// </summary>
	public static Element garden2;
	public static Element garden2Plant4;
	public static Element garden2Plant2;
	public static Element garden2Plant1;
	public static Element garden2Plant3;
	public static Element garden1;
	public static Element garden1Plant3;
	public static Element garden1Plant1;
	public static Element garden1Plant2;
	public static Element wellGardenRope;
	public static Element wellPoolRope;
	public static Element seedChestFloor;
	public static Element seedling;
	/// <summary>
	/// Each keyPlaced field is registered under the path of the keyTarget with the same suffix, and
	/// keyTargetList and keyPlacedList both run 01, 02, 03, so index i addresses a matching pair.
	/// </summary>
	public static Element keyTarget03;
	public static Element keyPlaced03;
	public static Element keyTarget02;
	public static Element keyPlaced02;
	/// <summary>
	/// wellGarden's children go two levels deep: wellGardenHandle is reached through
	/// wellGardenAxle, and bucket2PlacedWater through bucket2Placed.
	/// </summary>
	public static Element wellGarden;
	public static Element bucket2Target;
	public static Element wellGardenAxle;
	public static Element wellGardenHandle;
	public static Element bucket2Placed;
	public static Element bucket2PlacedWater;
	public static Element vinesWall;
	/// <summary>
	/// A3frame owns thirty water fields (suffixes 00 to 29), declared here with 19 first and the
	/// rest descending; A3waterList reorders them so index i holds the field whose two-digit suffix
	/// equals i.
	/// </summary>
	public static Element A3frame;
	public static Element A3water19;
	public static Element A3water29;
	public static Element A3water28;
	public static Element A3water27;
	public static Element A3water26;
	public static Element A3water25;
	public static Element A3water24;
	public static Element A3water23;
	public static Element A3water22;
	public static Element A3water21;
	public static Element A3water20;
	public static Element A3water18;
	public static Element A3water17;
	public static Element A3water16;
	public static Element A3water15;
	public static Element A3water14;
	public static Element A3water13;
	public static Element A3water12;
	public static Element A3water11;
	public static Element A3water10;
	public static Element A3water09;
	public static Element A3water08;
	public static Element A3water07;
	public static Element A3water06;
	public static Element A3water05;
	public static Element A3water04;
	public static Element A3water03;
	public static Element A3water02;
	public static Element A3water01;
	public static Element A3water00;
	/// <summary>
	/// keyLeafPickup0 is nested under A3flower's path and becomes keyLeafPickupList[0], paired by
	/// index with the B3 pot's keyLeafPickup1.
	/// </summary>
	public static Element A3flower;
	public static Element keyLeafPickup0;
	public static Element A3button;
	public static Element A3puzzle;
	/// <summary>
	/// A3's nine plugs (suffixes 0 to 8) are declared out of order but collected in ascending order
	/// in A3plugList.
	/// </summary>
	public static Element A3plug3;
	public static Element A3plug4;
	public static Element A3plug7;
	public static Element A3plug6;
	public static Element A3plug8;
	public static Element A3plug5;
	public static Element A3plug0;
	public static Element A3plug2;
	public static Element A3plug1;
	/// <summary>
	/// A2frame owns twenty-two water fields (suffixes 00 to 21) declared in mixed order;
	/// A2waterList sorts them by suffix, so A2water14, declared after A2water10, still sits at
	/// index 14.
	/// </summary>
	public static Element A2frame;
	public static Element A2water03;
	public static Element A2water21;
	public static Element A2water20;
	public static Element A2water19;
	public static Element A2water18;
	public static Element A2water17;
	public static Element A2water16;
	public static Element A2water13;
	public static Element A2water12;
	public static Element A2water11;
	public static Element A2water10;
	public static Element A2water14;
	public static Element A2water15;
	public static Element A2water07;
	public static Element A2water06;
	public static Element A2water05;
	public static Element A2water04;
	public static Element A2water09;
	public static Element A2water08;
	public static Element A2water02;
	public static Element A2water01;
	public static Element A2water00;
	public static Element A2puzzle;
	/// <summary>
	/// A2's six plugs (suffixes 0 to 5) end up in A2plugList in ascending order, with A2plug0 first
	/// even though it is declared fifth here.
	/// </summary>
	public static Element A2plug5;
	public static Element A2plug4;
	public static Element A2plug3;
	public static Element A2plug2;
	public static Element A2plug0;
	public static Element A2plug1;
	public static Element A2button;
	public static Element A2flower;
	/// <summary>
	/// keyPickup01 hangs under A2flower's path and becomes keyPickupList[0], so the three key
	/// pickups come from three different frames yet share one array.
	/// </summary>
	public static Element keyPickup01;
	/// <summary>
	/// A1frame mirrors the A2 and A3 layout on a smaller scale: ten single-digit water fields, a
	/// flower with a nested child, a button, and a puzzle holding two plugs.
	/// </summary>
	public static Element A1frame;
	public static Element A1water1;
	public static Element A1water9;
	public static Element A1water8;
	public static Element A1water5;
	public static Element A1water4;
	public static Element A1water7;
	public static Element A1water3;
	public static Element A1water2;
	public static Element A1water6;
	public static Element A1water0;
	public static Element A1flower;
	/// <summary>
	/// sword is looked up through the "A1frame.A1flower." path and belongs to no array, so it is
	/// reached only through this field.
	/// </summary>
	public static Element sword;
	public static Element A1button;
	public static Element A1puzzle;
	public static Element A1plug1;
	public static Element A1plug0;
	/// <summary>
	/// From here through camPool most fields are registered under bare names with no parent path;
	/// the exceptions are the garden2Puzzle, seedChest, wellPool and portal groups.
	/// </summary>
	public static Element viaWellPool1;
	public static Element viaHouse1;
	public static Element SpearPlantNote2;
	public static Element hallWalls;
	public static Element viaWellPool2;
	public static Element Plane;
	public static Element viaPool1;
	public static Element poolWater;
	public static Element camPlantRight;
	public static Element zoomPlantRight;
	public static Element zoomPlantLeft;
	public static Element camPlantLeft;
	public static Element camCrossPlants;
	public static Element viaVines;
	public static Element viaS1;
	public static Element viaCrossB1;
	public static Element viaA1;
	public static Element viaCross3;
	/// <summary>
	/// The zoom fields are collected only partly: zoomAList, zoomBList, zoomCrossList,
	/// zoomCrossBList and zoomSList take some of them, while names such as zoomPool, zoomVines and
	/// zoomBigFlower stay in fields alone.
	/// </summary>
	public static Element zoomWell2handle;
	public static Element zoomSeeds;
	public static Element zoomB3;
	public static Element camB3;
	public static Element camPlantStairs;
	public static Element zoomCrossPlants;
	public static Element zoomCrossWell;
	public static Element zoomPlantStairs;
	public static Element zoomCrossGarden;
	public static Element zoomB2;
	public static Element zoomCrossB2;
	public static Element zoomB1;
	public static Element zoomA3;
	public static Element zoomS1;
	public static Element zoomA2;
	public static Element zoomPortal;
	public static Element zoomWell1Handle;
	public static Element zoomHouse;
	public static Element zoomCrossPool;
	public static Element zoomCross3;
	public static Element zoomVines;
	public static Element zoomA1;
	public static Element zoomCrossB1;
	public static Element zoomCross2;
	public static Element zoomCross1;
	public static Element zoomBigFlower;
	public static Element camSeeds;
	public static Element camCrossWell;
	/// <summary>
	/// These three form the deepest chain outside the frames: winchGarden2's path has three
	/// segments, and winchGarden2 is also the single member of winchGardenList.
	/// </summary>
	public static Element garden2Puzzle;
	public static Element garden2Rotate;
	public static Element winchGarden2;
	/// <summary>
	/// seedChestDoor is looked up under the "seedChest." path, while seedChestFloor above uses a
	/// bare name, so the two are not registered under a shared parent.
	/// </summary>
	public static Element seedChest;
	public static Element seedChestDoor;
	public static Element viaA3_2;
	public static Element viaA3_1;
	public static Element camA3;
	public static Element camS1;
	public static Element camA2;
	/// <summary>
	/// The six vines parts are registered under bare names, not under "vines.", and one of them
	/// carries the suffix 02 rather than 2; vines_List still places it at index 2, between vines_1
	/// and vines_3.
	/// </summary>
	public static Element vines;
	public static Element vines_5;
	public static Element vines_4;
	public static Element vines_3;
	public static Element vines_02;
	public static Element vines_1;
	public static Element vines_0;
	public static Element camVines;
	public static Element camA1;
	public static Element camCrossGarden;
	public static Element camB2;
	public static Element camCrossB2;
	public static Element camB1;
	public static Element camCrossB1;
	public static Element camCross3;
	/// <summary>
	/// wellPool's children mirror wellGarden's bucket and axle layout, but wellHandleTarget and
	/// wellHandlePlaced sit under the axle while wellHandlePickup is registered at the top level.
	/// </summary>
	public static Element wellPool;
	public static Element bucket1Target;
	public static Element bucketEmptyPickup;
	public static Element bucketFullPickup;
	public static Element bucket1Placed;
	public static Element bucket1PlacedWater;
	public static Element wellPoolAxle;
	public static Element wellHandleTarget;
	public static Element wellHandlePlaced;
	public static Element wellHandlePickup;
	public static Element viaHouse2;
	public static Element camHouse;
	public static Element camCrossPool;
	public static Element camCross2;
	public static Element camCross1;
	public static Element camBigFlower;
	/// <summary>
	/// Cube, hall, ground, camMain and Plane belong to no array; code that needs them must use
	/// these fields directly.
	/// </summary>
	public static Element Cube;
	public static Element hall;
	public static Element ground;
	public static Element camMain;
	/// <summary>
	/// All five portal-related fields after portal are registered under the "portal." path,
	/// including two camera-named ones, so the cameras share that parent's path with the key and
	/// energy elements.
	/// </summary>
	public static Element portal;
	public static Element camThroughPortal;
	public static Element camPortal;
	public static Element portalKeyPlaced;
	public static Element portalKeyTarget;
	public static Element portalEnergy;
	public static Element camPool;
	public static Element templeB;
	public static Element templeBroof;
	/// <summary>
	/// handle and handleFw are both registered under the "leverBase." path; no array includes any
	/// of the three.
	/// </summary>
	public static Element leverBase;
	public static Element handle;
	public static Element handleFw;
	/// <summary>
	/// keyTarget01 and keyPlaced01 complete the index-0 pair of keyTargetList and keyPlacedList,
	/// even though they are declared far from the 02 and 03 pairs.
	/// </summary>
	public static Element keyTarget01;
	public static Element keyPlaced01;
	/// <summary>
	/// Registered under the bare name "B2", separate from B2frame and its children, and the only
	/// member of BList.
	/// </summary>
	public static Element B2;
	/// <summary>
	/// The remaining pot groups follow the same parent-and-children layout as Pot33, Pot13 and
	/// Pot22; PotList gathers all nine parents with the two-digit names in ascending order.
	/// </summary>
	public static Element Pot11;
	public static Element Pot11_0;
	public static Element Pot11_1;
	public static Element Pot11_2;
	public static Element Pot12;
	public static Element Pot12_0;
	public static Element Pot12_1;
	public static Element Pot12_2;
	public static Element Pot21;
	public static Element Pot21_0;
	public static Element Pot21_1;
	public static Element Pot21_2;
	public static Element Pot21_3;
	/// <summary>
	/// Pot30's children are named Pot3_0 to Pot3_2, not Pot30_0 and so on, and their array is
	/// Pot3_List; the field name alone does not give the parent, only the registration path does.
	/// </summary>
	public static Element Pot30;
	public static Element Pot3_0;
	public static Element Pot3_1;
	public static Element Pot3_2;
	public static Element Pot31;
	public static Element Pot31_0;
	public static Element Pot31_1;
	public static Element Pot31_2;
	/// <summary>
	/// Pot41 has four children, and note1 is nested one level below Pot41_0, so note1's path has
	/// three segments while its siblings in noteList have one or two.
	/// </summary>
	public static Element Pot41;
	public static Element Pot41_0;
	public static Element note1;
	public static Element Pot41_1;
	public static Element Pot41_2;
	public static Element Pot41_3;
	/// <summary>
	/// note2 is registered under a bare name, though note1 and note3 each sit under a parent path;
	/// noteList treats all three alike.
	/// </summary>
	public static Element note2;
	public static Element SSSymbol_2;
	public static Element SpadeInventory;
	/// <summary>
	/// Every array below stays at its default until initLevel runs, and each call assigns a fresh
	/// array, so code holding an older array reference keeps the old contents.
	/// </summary>
	public static Element[] zoomSList;
	public static Element[] camCrossList;
	public static Element[] zoomCrossBList;
	public static Element[] A1waterList;
	public static Element[] PotList;
	public static Element[] garden1PlantList;
	public static Element[] camCrossBList;
	public static Element[] Pot33_List;
	public static Element[] B3Tile_List;
	public static Element[] zoomCrossList;
	public static Element[] viaAList;
	public static Element[] SSSymbol_List;
	public static Element[] camAList;
	public static Element[] gardenList;
	public static Element[] B2Tile_List;
	public static Element[] keyLeafPickupList;
	public static Element[] Pot31_List;
	public static Element[] viaSList;
	public static Element[] viaWellPoolList;
	public static Element[] camSList;
	public static Element[] keyLeafPlacedList;
	public static Element[] vines_List;
	public static Element[] SpearPlantNoteList;
	public static Element[] keyLeafTargetList;
	public static Element[] keyPickupList;
	public static Element[] A2plugList;
	public static Element[] rockNoteList;
	public static Element[] viaCrossList;
	public static Element[] winchGardenList;
	public static Element[] viaCrossBList;
	public static Element[] Pot22_List;
	public static Element[] camBList;
	public static Element[] Pot12_List;
	public static Element[] garden2PlantList;
	public static Element[] noteList;
	public static Element[] Pot21_List;
	public static Element[] Pot11_List;
	public static Element[] B1Tile_List;
	public static Element[] Pot41_List;
	public static Element[] garden3PlantList;
	public static Element[] Pot13_List;
	public static Element[] viaHouseList;
	public static Element[] A2waterList;
	public static Element[] keyPlacedList;
	public static Element[] viaA3_List;
	public static Element[] A1plugList;
	public static Element[] viaPoolList;
	public static Element[] keyTargetList;
	public static Element[] A3waterList;
	public static Element[] zoomBList;
	public static Element[] BList;
	public static Element[] zoomAList;
	public static Element[] A3plugList;
	public static Element[] Pot3_List;


	/// <summary>
	/// Runs in two phases: it assigns every single-element field from a registerElement call, then
	/// builds every array from those fields. Each call assigns every field and array again, so
	/// calling it twice gives new arrays and whatever registerElement returns the second time.
	/// Nothing here checks the returned values, so whatever comes back is stored as is and copied
	/// into the arrays.
	/// </summary>
	public static void initLevel()
	{

		// The string literal, not the field name, is what registerElement receives; renaming a
		// field leaves its lookup unchanged, and editing a literal changes the lookup without
		// touching the field.
		rockNote2 = CameraControls.registerElement("rockNote2");
		zoomPool = CameraControls.registerElement("zoomPool");
		SSplantTarget = CameraControls.registerElement("SSplantTarget");
		SSheap = CameraControls.registerElement("SSheap");
		// A dotted argument repeats, as its leading segments, the names already passed for the
		// enclosing fields, so the nested lookups below keep the same prefix as the call just
		// above them.
		SSwater = CameraControls.registerElement("SSheap.SSwater");
		SSflower = CameraControls.registerElement("SSheap.SSflower");
		NoteHatch = CameraControls.registerElement("NoteHatch");
		note3 = CameraControls.registerElement("NoteHatch.note3");
		note2Target = CameraControls.registerElement("note2Target");
		camWell2handle = CameraControls.registerElement("camWell2handle");
		camWell1handle = CameraControls.registerElement("camWell1handle");
		garden1water = CameraControls.registerElement("garden1water");
		S1gardenCol = CameraControls.registerElement("S1gardenCol");
		vinesCol = CameraControls.registerElement("vinesCol");
		Pot33 = CameraControls.registerElement("Pot33");
		Pot33_2 = CameraControls.registerElement("Pot33.Pot33_2");
		Pot33_1 = CameraControls.registerElement("Pot33.Pot33_1");
		Pot33_0 = CameraControls.registerElement("Pot33.Pot33_0");
		Pot13 = CameraControls.registerElement("Pot13");
		Pot13_2 = CameraControls.registerElement("Pot13.Pot13_2");
		Pot13_1 = CameraControls.registerElement("Pot13.Pot13_1");
		Pot13_0 = CameraControls.registerElement("Pot13.Pot13_0");
		Pot22 = CameraControls.registerElement("Pot22");
		Pot22_3 = CameraControls.registerElement("Pot22.Pot22_3");
		Pot22_2 = CameraControls.registerElement("Pot22.Pot22_2");
		Pot22_1 = CameraControls.registerElement("Pot22.Pot22_1");
		Pot22_0 = CameraControls.registerElement("Pot22.Pot22_0");
		keyLeafPlaced1 = CameraControls.registerElement("keyLeafPlaced1");
		keyLeafTarget1 = CameraControls.registerElement("keyLeafTarget1");
		keyLeafTarget0 = CameraControls.registerElement("keyLeafTarget0");
		keyLeafPlaced0 = CameraControls.registerElement("keyLeafPlaced0");
		mainPuzzlePetal = CameraControls.registerElement("mainPuzzlePetal");
		portalKeyPickup = CameraControls.registerElement("mainPuzzlePetal.portalKeyPickup");
		B1frame = CameraControls.registerElement("B1frame");
		B1Tile_3 = CameraControls.registerElement("B1frame.B1Tile_3");
		B1Tile_1 = CameraControls.registerElement("B1frame.B1Tile_1");
		B1pot = CameraControls.registerElement("B1frame.B1pot");
		// Three segments here: the frame, then its pot, then the pickup, matching the two calls
		// that precede it.
		keyPickup02 = CameraControls.registerElement("B1frame.B1pot.keyPickup02");
		B1Tile_0 = CameraControls.registerElement("B1frame.B1Tile_0");
		B1flipHorizontal = CameraControls.registerElement("B1frame.B1flipHorizontal");
		B1Tile_2 = CameraControls.registerElement("B1frame.B1Tile_2");
		B2frame = CameraControls.registerElement("B2frame");
		B2Tile_0 = CameraControls.registerElement("B2frame.B2Tile_0");
		B2flipVertical = CameraControls.registerElement("B2frame.B2flipVertical");
		B2flipHorizontal = CameraControls.registerElement("B2frame.B2flipHorizontal");
		B2Tile_1 = CameraControls.registerElement("B2frame.B2Tile_1");
		B2Tile_2 = CameraControls.registerElement("B2frame.B2Tile_2");
		B2Tile_3 = CameraControls.registerElement("B2frame.B2Tile_3");
		B2pot = CameraControls.registerElement("B2frame.B2pot");
		keyPickup03 = CameraControls.registerElement("B2frame.B2pot.keyPickup03");
		B3frame = CameraControls.registerElement("B3frame");
		B3Tile_1 = CameraControls.registerElement("B3frame.B3Tile_1");
		B3pot = CameraControls.registerElement("B3frame.B3pot");
		keyLeafPickup1 = CameraControls.registerElement("B3frame.B3pot.keyLeafPickup1");
		B3Tile_5 = CameraControls.registerElement("B3frame.B3Tile_5");
		B3Tile_3 = CameraControls.registerElement("B3frame.B3Tile_3");
		B3Tile_4 = CameraControls.registerElement("B3frame.B3Tile_4");
		B3Tile_2 = CameraControls.registerElement("B3frame.B3Tile_2");
		B3Tile_0 = CameraControls.registerElement("B3frame.B3Tile_0");
		B3flipHorizontal = CameraControls.registerElement("B3frame.B3flipHorizontal");
		B3flipVertical = CameraControls.registerElement("B3frame.B3flipVertical");
		garden3Plant1 = CameraControls.registerElement("garden3Plant1");
		garden1seedsWater = CameraControls.registerElement("garden1seedsWater");
		garden2 = CameraControls.registerElement("garden2");
		garden2Plant4 = CameraControls.registerElement("garden2.garden2Plant4");
		garden2Plant2 = CameraControls.registerElement("garden2.garden2Plant2");
		garden2Plant1 = CameraControls.registerElement("garden2.garden2Plant1");
		garden2Plant3 = CameraControls.registerElement("garden2.garden2Plant3");
		garden1 = CameraControls.registerElement("garden1");
		garden1Plant3 = CameraControls.registerElement("garden1.garden1Plant3");
		garden1Plant1 = CameraControls.registerElement("garden1.garden1Plant1");
		garden1Plant2 = CameraControls.registerElement("garden1.garden1Plant2");
		wellGardenRope = CameraControls.registerElement("wellGardenRope");
		wellPoolRope = CameraControls.registerElement("wellPoolRope");
		seedChestFloor = CameraControls.registerElement("seedChestFloor");
		seedling = CameraControls.registerElement("seedling");
		keyTarget03 = CameraControls.registerElement("keyTarget03");
		keyPlaced03 = CameraControls.registerElement("keyTarget03.keyPlaced03");
		keyTarget02 = CameraControls.registerElement("keyTarget02");
		keyPlaced02 = CameraControls.registerElement("keyTarget02.keyPlaced02");
		wellGarden = CameraControls.registerElement("wellGarden");
		bucket2Target = CameraControls.registerElement("wellGarden.bucket2Target");
		wellGardenAxle = CameraControls.registerElement("wellGarden.wellGardenAxle");
		// The handle's path runs through the axle, so if the axle's name changes, this literal has
		// to change too or it will no longer share that prefix.
		wellGardenHandle = CameraControls.registerElement("wellGarden.wellGardenAxle.wellGardenHandle");
		bucket2Placed = CameraControls.registerElement("wellGarden.bucket2Placed");
		bucket2PlacedWater = CameraControls.registerElement("wellGarden.bucket2Placed.bucket2PlacedWater");
		vinesWall = CameraControls.registerElement("vinesWall");
		A3frame = CameraControls.registerElement("A3frame");
		// Registration order follows the declarations, not the suffixes; the sorted order exists
		// only in A3waterList, built further down.
		A3water19 = CameraControls.registerElement("A3frame.A3water19");
		A3water29 = CameraControls.registerElement("A3frame.A3water29");
		A3water28 = CameraControls.registerElement("A3frame.A3water28");
		A3water27 = CameraControls.registerElement("A3frame.A3water27");
		A3water26 = CameraControls.registerElement("A3frame.A3water26");
		A3water25 = CameraControls.registerElement("A3frame.A3water25");
		A3water24 = CameraControls.registerElement("A3frame.A3water24");
		A3water23 = CameraControls.registerElement("A3frame.A3water23");
		A3water22 = CameraControls.registerElement("A3frame.A3water22");
		A3water21 = CameraControls.registerElement("A3frame.A3water21");
		A3water20 = CameraControls.registerElement("A3frame.A3water20");
		A3water18 = CameraControls.registerElement("A3frame.A3water18");
		A3water17 = CameraControls.registerElement("A3frame.A3water17");
		A3water16 = CameraControls.registerElement("A3frame.A3water16");
		A3water15 = CameraControls.registerElement("A3frame.A3water15");
		A3water14 = CameraControls.registerElement("A3frame.A3water14");
		A3water13 = CameraControls.registerElement("A3frame.A3water13");
		A3water12 = CameraControls.registerElement("A3frame.A3water12");
		A3water11 = CameraControls.registerElement("A3frame.A3water11");
		A3water10 = CameraControls.registerElement("A3frame.A3water10");
		A3water09 = CameraControls.registerElement("A3frame.A3water09");
		A3water08 = CameraControls.registerElement("A3frame.A3water08");
		A3water07 = CameraControls.registerElement("A3frame.A3water07");
		A3water06 = CameraControls.registerElement("A3frame.A3water06");
		A3water05 = CameraControls.registerElement("A3frame.A3water05");
		A3water04 = CameraControls.registerElement("A3frame.A3water04");
		A3water03 = CameraControls.registerElement("A3frame.A3water03");
		A3water02 = CameraControls.registerElement("A3frame.A3water02");
		A3water01 = CameraControls.registerElement("A3frame.A3water01");
		A3water00 = CameraControls.registerElement("A3frame.A3water00");
		A3flower = CameraControls.registerElement("A3frame.A3flower");
		keyLeafPickup0 = CameraControls.registerElement("A3frame.A3flower.keyLeafPickup0");
		A3button = CameraControls.registerElement("A3frame.A3button");
		A3puzzle = CameraControls.registerElement("A3frame.A3puzzle");
		A3plug3 = CameraControls.registerElement("A3frame.A3puzzle.A3plug3");
		A3plug4 = CameraControls.registerElement("A3frame.A3puzzle.A3plug4");
		A3plug7 = CameraControls.registerElement("A3frame.A3puzzle.A3plug7");
		A3plug6 = CameraControls.registerElement("A3frame.A3puzzle.A3plug6");
		A3plug8 = CameraControls.registerElement("A3frame.A3puzzle.A3plug8");
		A3plug5 = CameraControls.registerElement("A3frame.A3puzzle.A3plug5");
		A3plug0 = CameraControls.registerElement("A3frame.A3puzzle.A3plug0");
		A3plug2 = CameraControls.registerElement("A3frame.A3puzzle.A3plug2");
		A3plug1 = CameraControls.registerElement("A3frame.A3puzzle.A3plug1");
		A2frame = CameraControls.registerElement("A2frame");
		A2water03 = CameraControls.registerElement("A2frame.A2water03");
		A2water21 = CameraControls.registerElement("A2frame.A2water21");
		A2water20 = CameraControls.registerElement("A2frame.A2water20");
		A2water19 = CameraControls.registerElement("A2frame.A2water19");
		A2water18 = CameraControls.registerElement("A2frame.A2water18");
		A2water17 = CameraControls.registerElement("A2frame.A2water17");
		A2water16 = CameraControls.registerElement("A2frame.A2water16");
		A2water13 = CameraControls.registerElement("A2frame.A2water13");
		A2water12 = CameraControls.registerElement("A2frame.A2water12");
		A2water11 = CameraControls.registerElement("A2frame.A2water11");
		A2water10 = CameraControls.registerElement("A2frame.A2water10");
		A2water14 = CameraControls.registerElement("A2frame.A2water14");
		A2water15 = CameraControls.registerElement("A2frame.A2water15");
		A2water07 = CameraControls.registerElement("A2frame.A2water07");
		A2water06 = CameraControls.registerElement("A2frame.A2water06");
		A2water05 = CameraControls.registerElement("A2frame.A2water05");
		A2water04 = CameraControls.registerElement("A2frame.A2water04");
		A2water09 = CameraControls.registerElement("A2frame.A2water09");
		A2water08 = CameraControls.registerElement("A2frame.A2water08");
		A2water02 = CameraControls.registerElement("A2frame.A2water02");
		A2water01 = CameraControls.registerElement("A2frame.A2water01");
		A2water00 = CameraControls.registerElement("A2frame.A2water00");
		A2puzzle = CameraControls.registerElement("A2frame.A2puzzle");
		A2plug5 = CameraControls.registerElement("A2frame.A2puzzle.A2plug5");
		A2plug4 = CameraControls.registerElement("A2frame.A2puzzle.A2plug4");
		A2plug3 = CameraControls.registerElement("A2frame.A2puzzle.A2plug3");
		A2plug2 = CameraControls.registerElement("A2frame.A2puzzle.A2plug2");
		A2plug0 = CameraControls.registerElement("A2frame.A2puzzle.A2plug0");
		A2plug1 = CameraControls.registerElement("A2frame.A2puzzle.A2plug1");
		A2button = CameraControls.registerElement("A2frame.A2button");
		A2flower = CameraControls.registerElement("A2frame.A2flower");
		keyPickup01 = CameraControls.registerElement("A2frame.A2flower.keyPickup01");
		A1frame = CameraControls.registerElement("A1frame");
		A1water1 = CameraControls.registerElement("A1frame.A1water1");
		A1water9 = CameraControls.registerElement("A1frame.A1water9");
		A1water8 = CameraControls.registerElement("A1frame.A1water8");
		A1water5 = CameraControls.registerElement("A1frame.A1water5");
		A1water4 = CameraControls.registerElement("A1frame.A1water4");
		A1water7 = CameraControls.registerElement("A1frame.A1water7");
		A1water3 = CameraControls.registerElement("A1frame.A1water3");
		A1water2 = CameraControls.registerElement("A1frame.A1water2");
		A1water6 = CameraControls.registerElement("A1frame.A1water6");
		A1water0 = CameraControls.registerElement("A1frame.A1water0");
		A1flower = CameraControls.registerElement("A1frame.A1flower");
		sword = CameraControls.registerElement("A1frame.A1flower.sword");
		A1button = CameraControls.registerElement("A1frame.A1button");
		A1puzzle = CameraControls.registerElement("A1frame.A1puzzle");
		A1plug1 = CameraControls.registerElement("A1frame.A1puzzle.A1plug1");
		A1plug0 = CameraControls.registerElement("A1frame.A1puzzle.A1plug0");
		viaWellPool1 = CameraControls.registerElement("viaWellPool1");
		viaHouse1 = CameraControls.registerElement("viaHouse1");
		SpearPlantNote2 = CameraControls.registerElement("SpearPlantNote2");
		hallWalls = CameraControls.registerElement("hallWalls");
		viaWellPool2 = CameraControls.registerElement("viaWellPool2");
		Plane = CameraControls.registerElement("Plane");
		viaPool1 = CameraControls.registerElement("viaPool1");
		poolWater = CameraControls.registerElement("poolWater");
		camPlantRight = CameraControls.registerElement("camPlantRight");
		zoomPlantRight = CameraControls.registerElement("zoomPlantRight");
		zoomPlantLeft = CameraControls.registerElement("zoomPlantLeft");
		camPlantLeft = CameraControls.registerElement("camPlantLeft");
		camCrossPlants = CameraControls.registerElement("camCrossPlants");
		viaVines = CameraControls.registerElement("viaVines");
		viaS1 = CameraControls.registerElement("viaS1");
		viaCrossB1 = CameraControls.registerElement("viaCrossB1");
		viaA1 = CameraControls.registerElement("viaA1");
		viaCross3 = CameraControls.registerElement("viaCross3");
		zoomWell2handle = CameraControls.registerElement("zoomWell2handle");
		zoomSeeds = CameraControls.registerElement("zoomSeeds");
		zoomB3 = CameraControls.registerElement("zoomB3");
		camB3 = CameraControls.registerElement("camB3");
		camPlantStairs = CameraControls.registerElement("camPlantStairs");
		zoomCrossPlants = CameraControls.registerElement("zoomCrossPlants");
		zoomCrossWell = CameraControls.registerElement("zoomCrossWell");
		zoomPlantStairs = CameraControls.registerElement("zoomPlantStairs");
		zoomCrossGarden = CameraControls.registerElement("zoomCrossGarden");
		zoomB2 = CameraControls.registerElement("zoomB2");
		zoomCrossB2 = CameraControls.registerElement("zoomCrossB2");
		zoomB1 = CameraControls.registerElement("zoomB1");
		zoomA3 = CameraControls.registerElement("zoomA3");
		zoomS1 = CameraControls.registerElement("zoomS1");
		zoomA2 = CameraControls.registerElement("zoomA2");
		zoomPortal = CameraControls.registerElement("zoomPortal");
		zoomWell1Handle = CameraControls.registerElement("zoomWell1Handle");
		zoomHouse = CameraControls.registerElement("zoomHouse");
		zoomCrossPool = CameraControls.registerElement("zoomCrossPool");
		zoomCross3 = CameraControls.registerElement("zoomCross3");
		zoomVines = CameraControls.registerElement("zoomVines");
		zoomA1 = CameraControls.registerElement("zoomA1");
		zoomCrossB1 = CameraControls.registerElement("zoomCrossB1");
		zoomCross2 = CameraControls.registerElement("zoomCross2");
		zoomCross1 = CameraControls.registerElement("zoomCross1");
		zoomBigFlower = CameraControls.registerElement("zoomBigFlower");
		camSeeds = CameraControls.registerElement("camSeeds");
		camCrossWell = CameraControls.registerElement("camCrossWell");
		garden2Puzzle = CameraControls.registerElement("garden2Puzzle");
		garden2Rotate = CameraControls.registerElement("garden2Puzzle.garden2Rotate");
		winchGarden2 = CameraControls.registerElement("garden2Puzzle.garden2Rotate.winchGarden2");
		seedChest = CameraControls.registerElement("seedChest");
		seedChestDoor = CameraControls.registerElement("seedChest.seedChestDoor");
		viaA3_2 = CameraControls.registerElement("viaA3_2");
		viaA3_1 = CameraControls.registerElement("viaA3_1");
		camA3 = CameraControls.registerElement("camA3");
		camS1 = CameraControls.registerElement("camS1");
		camA2 = CameraControls.registerElement("camA2");
		vines = CameraControls.registerElement("vines");
		vines_5 = CameraControls.registerElement("vines_5");
		vines_4 = CameraControls.registerElement("vines_4");
		vines_3 = CameraControls.registerElement("vines_3");
		vines_02 = CameraControls.registerElement("vines_02");
		vines_1 = CameraControls.registerElement("vines_1");
		vines_0 = CameraControls.registerElement("vines_0");
		camVines = CameraControls.registerElement("camVines");
		camA1 = CameraControls.registerElement("camA1");
		camCrossGarden = CameraControls.registerElement("camCrossGarden");
		camB2 = CameraControls.registerElement("camB2");
		camCrossB2 = CameraControls.registerElement("camCrossB2");
		camB1 = CameraControls.registerElement("camB1");
		camCrossB1 = CameraControls.registerElement("camCrossB1");
		camCross3 = CameraControls.registerElement("camCross3");
		wellPool = CameraControls.registerElement("wellPool");
		bucket1Target = CameraControls.registerElement("wellPool.bucket1Target");
		bucketEmptyPickup = CameraControls.registerElement("wellPool.bucketEmptyPickup");
		bucketFullPickup = CameraControls.registerElement("wellPool.bucketFullPickup");
		bucket1Placed = CameraControls.registerElement("wellPool.bucket1Placed");
		bucket1PlacedWater = CameraControls.registerElement("wellPool.bucket1Placed.bucket1PlacedWater");
		wellPoolAxle = CameraControls.registerElement("wellPool.wellPoolAxle");
		wellHandleTarget = CameraControls.registerElement("wellPool.wellPoolAxle.wellHandleTarget");
		wellHandlePlaced = CameraControls.registerElement("wellPool.wellPoolAxle.wellHandlePlaced");
		// Unlike wellHandleTarget and wellHandlePlaced just above, this name carries no
		// "wellPool." prefix.
		wellHandlePickup = CameraControls.registerElement("wellHandlePickup");
		viaHouse2 = CameraControls.registerElement("viaHouse2");
		camHouse = CameraControls.registerElement("camHouse");
		camCrossPool = CameraControls.registerElement("camCrossPool");
		camCross2 = CameraControls.registerElement("camCross2");
		camCross1 = CameraControls.registerElement("camCross1");
		camBigFlower = CameraControls.registerElement("camBigFlower");
		Cube = CameraControls.registerElement("Cube");
		hall = CameraControls.registerElement("hall");
		ground = CameraControls.registerElement("ground");
		camMain = CameraControls.registerElement("camMain");
		portal = CameraControls.registerElement("portal");
		camThroughPortal = CameraControls.registerElement("portal.camThroughPortal");
		camPortal = CameraControls.registerElement("portal.camPortal");
		portalKeyPlaced = CameraControls.registerElement("portal.portalKeyPlaced");
		portalKeyTarget = CameraControls.registerElement("portal.portalKeyTarget");
		portalEnergy = CameraControls.registerElement("portal.portalEnergy");
		camPool = CameraControls.registerElement("camPool");
		templeB = CameraControls.registerElement("templeB");
		templeBroof = CameraControls.registerElement("templeBroof");
		leverBase = CameraControls.registerElement("leverBase");
		handle = CameraControls.registerElement("leverBase.handle");
		handleFw = CameraControls.registerElement("leverBase.handleFw");
		keyTarget01 = CameraControls.registerElement("keyTarget01");
		keyPlaced01 = CameraControls.registerElement("keyTarget01.keyPlaced01");
		B2 = CameraControls.registerElement("B2");
		Pot11 = CameraControls.registerElement("Pot11");
		Pot11_0 = CameraControls.registerElement("Pot11.Pot11_0");
		Pot11_1 = CameraControls.registerElement("Pot11.Pot11_1");
		Pot11_2 = CameraControls.registerElement("Pot11.Pot11_2");
		Pot12 = CameraControls.registerElement("Pot12");
		Pot12_0 = CameraControls.registerElement("Pot12.Pot12_0");
		Pot12_1 = CameraControls.registerElement("Pot12.Pot12_1");
		Pot12_2 = CameraControls.registerElement("Pot12.Pot12_2");
		Pot21 = CameraControls.registerElement("Pot21");
		Pot21_0 = CameraControls.registerElement("Pot21.Pot21_0");
		Pot21_1 = CameraControls.registerElement("Pot21.Pot21_1");
		Pot21_2 = CameraControls.registerElement("Pot21.Pot21_2");
		Pot21_3 = CameraControls.registerElement("Pot21.Pot21_3");
		Pot30 = CameraControls.registerElement("Pot30");
		// The parent segment is "Pot30" while the child names use "Pot3_"; both spellings must be
		// kept as they are for these lookups to stay the same.
		Pot3_0 = CameraControls.registerElement("Pot30.Pot3_0");
		Pot3_1 = CameraControls.registerElement("Pot30.Pot3_1");
		Pot3_2 = CameraControls.registerElement("Pot30.Pot3_2");
		Pot31 = CameraControls.registerElement("Pot31");
		Pot31_0 = CameraControls.registerElement("Pot31.Pot31_0");
		Pot31_1 = CameraControls.registerElement("Pot31.Pot31_1");
		Pot31_2 = CameraControls.registerElement("Pot31.Pot31_2");
		Pot41 = CameraControls.registerElement("Pot41");
		Pot41_0 = CameraControls.registerElement("Pot41.Pot41_0");
		// note1's path passes through both Pot41 and Pot41_0, and it is registered between Pot41_0
		// and Pot41_1.
		note1 = CameraControls.registerElement("Pot41.Pot41_0.note1");
		Pot41_1 = CameraControls.registerElement("Pot41.Pot41_1");
		Pot41_2 = CameraControls.registerElement("Pot41.Pot41_2");
		Pot41_3 = CameraControls.registerElement("Pot41.Pot41_3");
		note2 = CameraControls.registerElement("note2");
		SSSymbol_2 = CameraControls.registerElement("SSSymbol_2");
		SpadeInventory = CameraControls.registerElement("SpadeInventory");
		// Array phase: every initializer reads fields assigned above, and each slot keeps the
		// value the field had at this moment, so later reassigning a field does not update the
		// array. Moving any of these lines above the registration calls would fill the array with
		// default values.
		zoomSList = new Element[]{zoomS1};
		// The names start at 1, so camCross1 is index 0 and camCross3 is index 2; zoomCrossList
		// and camBList use the same shift.
		camCrossList = new Element[]{camCross1, camCross2, camCross3};
		zoomCrossBList = new Element[]{zoomCrossB1, zoomCrossB2};
		// Sorted by suffix even though A1water1 is declared and registered first, so
		// A1waterList[i] is A1water i for i from 0 to 9.
		A1waterList = new Element[]{A1water0, A1water1, A1water2, A1water3, A1water4, A1water5, A1water6, A1water7, A1water8, A1water9};
		// Nine pots, with Pot30 at index 5 between Pot22 and Pot31; Pot30's children live in
		// Pot3_List, not in an array named after Pot30.
		PotList = new Element[]{Pot11, Pot12, Pot13, Pot21, Pot22, Pot30, Pot31, Pot33, Pot41};
		garden1PlantList = new Element[]{garden1Plant1, garden1Plant2, garden1Plant3};
		camCrossBList = new Element[]{camCrossB1, camCrossB2};
		Pot33_List = new Element[]{Pot33_0, Pot33_1, Pot33_2};
		// Six tiles, two more than B1Tile_List and B2Tile_List, so code sharing logic across the
		// three frames must use each array's own length.
		B3Tile_List = new Element[]{B3Tile_0, B3Tile_1, B3Tile_2, B3Tile_3, B3Tile_4, B3Tile_5};
		zoomCrossList = new Element[]{zoomCross1, zoomCross2, zoomCross3};
		viaAList = new Element[]{viaA1};
		SSSymbol_List = new Element[]{SSSymbol_2};
		camAList = new Element[]{camA1, camA2, camA3};
		gardenList = new Element[]{garden1, garden2};
		B2Tile_List = new Element[]{B2Tile_0, B2Tile_1, B2Tile_2, B2Tile_3};
		// keyLeafPickup0 comes from the A3 flower and keyLeafPickup1 from the B3 pot, so index 0
		// and index 1 refer to elements under different frames.
		keyLeafPickupList = new Element[]{keyLeafPickup0, keyLeafPickup1};
		Pot31_List = new Element[]{Pot31_0, Pot31_1, Pot31_2};
		viaSList = new Element[]{viaS1};
		viaWellPoolList = new Element[]{viaWellPool1, viaWellPool2};
		camSList = new Element[]{camS1};
		keyLeafPlacedList = new Element[]{keyLeafPlaced0, keyLeafPlaced1};
		// vines_02 takes index 2, so index and suffix agree for every entry even though that one
		// name has a leading zero.
		vines_List = new Element[]{vines_0, vines_1, vines_02, vines_3, vines_4, vines_5};
		SpearPlantNoteList = new Element[]{SpearPlantNote2};
		keyLeafTargetList = new Element[]{keyLeafTarget0, keyLeafTarget1};
		// Index i holds keyPickup0(i+1): index 0 from A2flower, 1 from B1pot, 2 from B2pot;
		// keyPlacedList and keyTargetList use the same index for the same suffix.
		keyPickupList = new Element[]{keyPickup01, keyPickup02, keyPickup03};
		A2plugList = new Element[]{A2plug0, A2plug1, A2plug2, A2plug3, A2plug4, A2plug5};
		rockNoteList = new Element[]{rockNote2};
		// A single entry whose suffix is 3, so viaCrossList[0] is viaCross3; the same holds for
		// zoomSList, viaAList, viaSList, viaPoolList, winchGardenList and the other one-entry
		// arrays.
		viaCrossList = new Element[]{viaCross3};
		winchGardenList = new Element[]{winchGarden2};
		viaCrossBList = new Element[]{viaCrossB1};
		Pot22_List = new Element[]{Pot22_0, Pot22_1, Pot22_2, Pot22_3};
		camBList = new Element[]{camB1, camB2, camB3};
		Pot12_List = new Element[]{Pot12_0, Pot12_1, Pot12_2};
		garden2PlantList = new Element[]{garden2Plant1, garden2Plant2, garden2Plant3, garden2Plant4};
		// note1, note2 and note3 are reached through three different paths, but this array lists
		// them by suffix at indices 0, 1 and 2.
		noteList = new Element[]{note1, note2, note3};
		Pot21_List = new Element[]{Pot21_0, Pot21_1, Pot21_2, Pot21_3};
		Pot11_List = new Element[]{Pot11_0, Pot11_1, Pot11_2};
		B1Tile_List = new Element[]{B1Tile_0, B1Tile_1, B1Tile_2, B1Tile_3};
		Pot41_List = new Element[]{Pot41_0, Pot41_1, Pot41_2, Pot41_3};
		garden3PlantList = new Element[]{garden3Plant1};
		Pot13_List = new Element[]{Pot13_0, Pot13_1, Pot13_2};
		viaHouseList = new Element[]{viaHouse1, viaHouse2};
		// Twenty-two entries in suffix order, so A2waterList[i] is the field whose two-digit
		// suffix equals i, from 00 to 21.
		A2waterList = new Element[]{A2water00, A2water01, A2water02, A2water03, A2water04, A2water05, A2water06, A2water07, A2water08, A2water09, A2water10, A2water11, A2water12, A2water13, A2water14, A2water15, A2water16, A2water17, A2water18, A2water19, A2water20, A2water21};
		keyPlacedList = new Element[]{keyPlaced01, keyPlaced02, keyPlaced03};
		viaA3_List = new Element[]{viaA3_1, viaA3_2};
		A1plugList = new Element[]{A1plug0, A1plug1};
		viaPoolList = new Element[]{viaPool1};
		keyTargetList = new Element[]{keyTarget01, keyTarget02, keyTarget03};
		// Thirty entries, 00 through 29; with A2waterList at 22 and A1waterList at 10, each
		// puzzle's water array has its own length.
		A3waterList = new Element[]{A3water00, A3water01, A3water02, A3water03, A3water04, A3water05, A3water06, A3water07, A3water08, A3water09, A3water10, A3water11, A3water12, A3water13, A3water14, A3water15, A3water16, A3water17, A3water18, A3water19, A3water20, A3water21, A3water22, A3water23, A3water24, A3water25, A3water26, A3water27, A3water28, A3water29};
		zoomBList = new Element[]{zoomB1, zoomB2, zoomB3};
		// The only array holding a bare-named field, B2, rather than anything from B2frame; the
		// B2frame tiles are in B2Tile_List instead.
		BList = new Element[]{B2};
		zoomAList = new Element[]{zoomA1, zoomA2, zoomA3};
		// Nine plugs in suffix order, against six in A2plugList and two in A1plugList.
		A3plugList = new Element[]{A3plug0, A3plug1, A3plug2, A3plug3, A3plug4, A3plug5, A3plug6, A3plug7, A3plug8};
		// Built from Pot30's children; Pot3_List[0] is Pot3_0, the first child registered under
		// the "Pot30." path.
		Pot3_List = new Element[]{Pot3_0, Pot3_1, Pot3_2};
	}

}
