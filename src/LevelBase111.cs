/*
 * Holds static references to one level's scene elements and fills them all in one pass. initLevel
 * calls CameraControls.registerElement once per field. Each call gets a dotted path in which a
 * child's string starts with its parent's name. After that, initLevel gathers related fields into
 * arrays. Every field keeps its default value until initLevel runs, and since all members are
 * public static, any code can read them after that call. The arrays are built last, so they
 * capture the values just assigned.
 */
using UnityEngine;

public class LevelBase111 : LevelBase
{
	/// <summary>
	/// Declaration order here has no effect on behaviour. Only the assignments and array literals
	/// in initLevel decide each field's value and each array index.
	/// </summary>
	public static Element camBridge3;
	public static Element camBridge2;
	/// <summary>
	/// Each parent pot field has a matching array of its children, built in initLevel. The children
	/// are declared out of numeric order here, and the arrays put them back in order.
	/// </summary>
	public static Element Pot41;
	public static Element Pot41_3;
	public static Element Pot41_1;
	public static Element Pot41_2;
	public static Element Pot41_0;
	public static Element Pot21;
	public static Element Pot21_3;
	public static Element Pot21_2;
	public static Element Pot21_1;
	public static Element Pot21_0;
	public static Element Pot12;
	public static Element Pot12_2;
	public static Element Pot12_1;
	public static Element Pot12_0;
	public static Element Pot31;
	public static Element Pot31_2;
	public static Element Pot31_1;
	public static Element Pot31_0;
	public static Element Pot11;
	public static Element Pot11_2;
	public static Element Pot11_1;
	public static Element Pot11_0;
	public static Element camPuzzle2RCinema;
	public static Element camThroughPortal;
	public static Element camBridge;
	public static Element pillarButton;
	public static Element note3Door;
	public static Element buttonPanel;
	/// <summary>
	/// The button fields are declared 06 to 11 and then 05 down to 00. buttonList restores the
	/// order so that index n holds buttonNN.
	/// </summary>
	public static Element button06;
	public static Element button07;
	public static Element button08;
	public static Element button09;
	public static Element button10;
	public static Element button11;
	public static Element button05;
	public static Element button04;
	public static Element button03;
	public static Element button02;
	public static Element button01;
	public static Element button00;
	public static Element note3;
	public static Element Bridge;
	public static Element camPuzzle2L;
	public static Element zoomPuzzle2L;
	public static Element camDoor1;
	public static Element zoomDoor1;
	public static Element camPuzzle2R;
	public static Element zoomPuzzle2R;
	public static Element puzzle1Pillar;
	public static Element disc;
	public static Element leverBase;
	public static Element handle;
	public static Element handleFw;
	public static Element puzzleFrame;
	public static Element zoomPortal;
	public static Element zoomDoor2;
	public static Element zoomPuzzle2;
	public static Element zoomPuzzle1;
	public static Element camPortal;
	public static Element camDoor2;
	public static Element Plane;
	public static Element camPuzzle2;
	public static Element camPuzzle1;
	public static Element firstWall;
	public static Element firstDoor;
	public static Element handleDoor;
	public static Element camMain;
	public static Element TopFloor;
	public static Element portalDoor;
	public static Element portal;
	public static Element portalKeyPickUp;
	public static Element portalEnergy;
	public static Element portalKeyPlaced;
	public static Element portalKeyTarget;
	public static Element note1;
	public static Element note2;
	public static Element Pot10;
	public static Element Pot1_0;
	public static Element Pot1_1;
	public static Element Pot1_2;
	public static Element Pot20;
	public static Element Pot2_0;
	public static Element Pot2_1;
	public static Element Pot2_2;
	public static Element Pot2_3;
	public static Element Pot30;
	public static Element Pot3_0;
	public static Element Pot3_1;
	public static Element Pot3_2;
	public static Element Pot40;
	public static Element Pot40_0;
	public static Element Pot40_3;
	public static Element Pot40_1;
	public static Element Pot40_2;
	/// <summary>
	/// SpadeInventory is registered under a top-level name and belongs to none of the arrays built
	/// in initLevel.
	/// </summary>
	public static Element SpadeInventory;
	/// <summary>
	/// Each array stays null until initLevel builds it. Each holds the element values its fields
	/// had at that moment, so reassigning a single field later does not change the array.
	/// </summary>
	public static Element[] camPuzzleList;
	public static Element[] Pot41_List;
	public static Element[] camBridgeList;
	public static Element[] Pot31_List;
	public static Element[] Pot1_List;
	public static Element[] Pot3_List;
	public static Element[] camDoorList;
	public static Element[] PotList;
	public static Element[] buttonList;
	public static Element[] zoomDoorList;
	public static Element[] Pot12_List;
	public static Element[] Pot40_List;
	public static Element[] Pot2_List;
	public static Element[] zoomPuzzleList;
	public static Element[] noteList;
	public static Element[] Pot21_List;
	public static Element[] Pot11_List;
	
	/// <summary>
	/// This must run before any field or array here is read. A second call assigns every field and
	/// array again from new registerElement calls.
	/// </summary>
	public static void initLevel()
	{
		// Top-level elements pass a bare name. Nested ones pass the parent chain joined by dots;
		// for example, handleDoor passes "firstWall.firstDoor.handleDoor", three levels deep.
		camBridge3 = CameraControls.registerElement("camBridge3");
		camBridge2 = CameraControls.registerElement("camBridge2");
		Pot41 = CameraControls.registerElement("Pot41");
		// Pot41's children are registered in the order 3, 1, 2, 0. That order only affects the
		// call sequence, because Pot41_List later places Pot41_i at index i.
		Pot41_3 = CameraControls.registerElement("Pot41.Pot41_3");
		Pot41_1 = CameraControls.registerElement("Pot41.Pot41_1");
		Pot41_2 = CameraControls.registerElement("Pot41.Pot41_2");
		Pot41_0 = CameraControls.registerElement("Pot41.Pot41_0");
		Pot21 = CameraControls.registerElement("Pot21");
		Pot21_3 = CameraControls.registerElement("Pot21.Pot21_3");
		Pot21_2 = CameraControls.registerElement("Pot21.Pot21_2");
		Pot21_1 = CameraControls.registerElement("Pot21.Pot21_1");
		Pot21_0 = CameraControls.registerElement("Pot21.Pot21_0");
		Pot12 = CameraControls.registerElement("Pot12");
		Pot12_2 = CameraControls.registerElement("Pot12.Pot12_2");
		Pot12_1 = CameraControls.registerElement("Pot12.Pot12_1");
		Pot12_0 = CameraControls.registerElement("Pot12.Pot12_0");
		Pot31 = CameraControls.registerElement("Pot31");
		Pot31_2 = CameraControls.registerElement("Pot31.Pot31_2");
		Pot31_1 = CameraControls.registerElement("Pot31.Pot31_1");
		Pot31_0 = CameraControls.registerElement("Pot31.Pot31_0");
		Pot11 = CameraControls.registerElement("Pot11");
		Pot11_2 = CameraControls.registerElement("Pot11.Pot11_2");
		Pot11_1 = CameraControls.registerElement("Pot11.Pot11_1");
		Pot11_0 = CameraControls.registerElement("Pot11.Pot11_0");
		camPuzzle2RCinema = CameraControls.registerElement("camPuzzle2RCinema");
		camThroughPortal = CameraControls.registerElement("camThroughPortal");
		camBridge = CameraControls.registerElement("camBridge");
		pillarButton = CameraControls.registerElement("pillarButton");
		// pillarButton groups note3Door, buttonPanel and note3. buttonPanel in turn groups the
		// twelve buttons, so their paths sit two levels below pillarButton.
		note3Door = CameraControls.registerElement("pillarButton.note3Door");
		buttonPanel = CameraControls.registerElement("pillarButton.buttonPanel");
		button06 = CameraControls.registerElement("pillarButton.buttonPanel.button06");
		button07 = CameraControls.registerElement("pillarButton.buttonPanel.button07");
		button08 = CameraControls.registerElement("pillarButton.buttonPanel.button08");
		button09 = CameraControls.registerElement("pillarButton.buttonPanel.button09");
		button10 = CameraControls.registerElement("pillarButton.buttonPanel.button10");
		button11 = CameraControls.registerElement("pillarButton.buttonPanel.button11");
		button05 = CameraControls.registerElement("pillarButton.buttonPanel.button05");
		button04 = CameraControls.registerElement("pillarButton.buttonPanel.button04");
		button03 = CameraControls.registerElement("pillarButton.buttonPanel.button03");
		button02 = CameraControls.registerElement("pillarButton.buttonPanel.button02");
		button01 = CameraControls.registerElement("pillarButton.buttonPanel.button01");
		button00 = CameraControls.registerElement("pillarButton.buttonPanel.button00");
		note3 = CameraControls.registerElement("pillarButton.note3");
		Bridge = CameraControls.registerElement("Bridge");
		camPuzzle2L = CameraControls.registerElement("camPuzzle2L");
		zoomPuzzle2L = CameraControls.registerElement("zoomPuzzle2L");
		camDoor1 = CameraControls.registerElement("camDoor1");
		zoomDoor1 = CameraControls.registerElement("zoomDoor1");
		camPuzzle2R = CameraControls.registerElement("camPuzzle2R");
		zoomPuzzle2R = CameraControls.registerElement("zoomPuzzle2R");
		puzzle1Pillar = CameraControls.registerElement("puzzle1Pillar");
		// disc and leverBase sit directly under puzzle1Pillar. handle and handleFw sit one level
		// further down, under leverBase.
		disc = CameraControls.registerElement("puzzle1Pillar.disc");
		leverBase = CameraControls.registerElement("puzzle1Pillar.leverBase");
		handle = CameraControls.registerElement("puzzle1Pillar.leverBase.handle");
		handleFw = CameraControls.registerElement("puzzle1Pillar.leverBase.handleFw");
		puzzleFrame = CameraControls.registerElement("puzzleFrame");
		zoomPortal = CameraControls.registerElement("zoomPortal");
		zoomDoor2 = CameraControls.registerElement("zoomDoor2");
		zoomPuzzle2 = CameraControls.registerElement("zoomPuzzle2");
		zoomPuzzle1 = CameraControls.registerElement("zoomPuzzle1");
		camPortal = CameraControls.registerElement("camPortal");
		camDoor2 = CameraControls.registerElement("camDoor2");
		Plane = CameraControls.registerElement("Plane");
		camPuzzle2 = CameraControls.registerElement("camPuzzle2");
		camPuzzle1 = CameraControls.registerElement("camPuzzle1");
		firstWall = CameraControls.registerElement("firstWall");
		firstDoor = CameraControls.registerElement("firstWall.firstDoor");
		handleDoor = CameraControls.registerElement("firstWall.firstDoor.handleDoor");
		camMain = CameraControls.registerElement("camMain");
		TopFloor = CameraControls.registerElement("TopFloor");
		portalDoor = CameraControls.registerElement("TopFloor.portalDoor");
		portal = CameraControls.registerElement("portal");
		portalKeyPickUp = CameraControls.registerElement("portal.portalKeyPickUp");
		portalEnergy = CameraControls.registerElement("portal.portalEnergy");
		portalKeyPlaced = CameraControls.registerElement("portal.portalKeyPlaced");
		portalKeyTarget = CameraControls.registerElement("portal.portalKeyTarget");
		note1 = CameraControls.registerElement("note1");
		note2 = CameraControls.registerElement("note2");
		Pot10 = CameraControls.registerElement("Pot10");
		// The children of Pot10 have field and string names of the form Pot1_N, while their path
		// prefix is "Pot10.". Pot20 and Pot30 do the same with Pot2_N and Pot3_N. Pot40's children
		// keep the Pot40_N form.
		Pot1_0 = CameraControls.registerElement("Pot10.Pot1_0");
		Pot1_1 = CameraControls.registerElement("Pot10.Pot1_1");
		Pot1_2 = CameraControls.registerElement("Pot10.Pot1_2");
		Pot20 = CameraControls.registerElement("Pot20");
		Pot2_0 = CameraControls.registerElement("Pot20.Pot2_0");
		Pot2_1 = CameraControls.registerElement("Pot20.Pot2_1");
		Pot2_2 = CameraControls.registerElement("Pot20.Pot2_2");
		Pot2_3 = CameraControls.registerElement("Pot20.Pot2_3");
		Pot30 = CameraControls.registerElement("Pot30");
		Pot3_0 = CameraControls.registerElement("Pot30.Pot3_0");
		Pot3_1 = CameraControls.registerElement("Pot30.Pot3_1");
		Pot3_2 = CameraControls.registerElement("Pot30.Pot3_2");
		Pot40 = CameraControls.registerElement("Pot40");
		Pot40_0 = CameraControls.registerElement("Pot40.Pot40_0");
		Pot40_3 = CameraControls.registerElement("Pot40.Pot40_3");
		Pot40_1 = CameraControls.registerElement("Pot40.Pot40_1");
		Pot40_2 = CameraControls.registerElement("Pot40.Pot40_2");
		// This is the last single element registered. The arrays below rely on all of the
		// preceding assignments having already run.
		SpadeInventory = CameraControls.registerElement("SpadeInventory");
		// camPuzzleList covers only camPuzzle1 and camPuzzle2. camPuzzle2L, camPuzzle2R and
		// camPuzzle2RCinema are left out.
		camPuzzleList = new Element[] {camPuzzle1, camPuzzle2};
		Pot41_List = new Element[] {Pot41_0, Pot41_1, Pot41_2, Pot41_3};
		// camBridgeList holds camBridge2 at index 0 and camBridge3 at index 1. camBridge itself is
		// not included.
		camBridgeList = new Element[] {camBridge2, camBridge3};
		Pot31_List = new Element[] {Pot31_0, Pot31_1, Pot31_2};
		// Pot1_List holds the children of Pot10, indexed by suffix, so Pot1_List[2] is Pot1_2.
		Pot1_List = new Element[] {Pot1_0, Pot1_1, Pot1_2};
		Pot3_List = new Element[] {Pot3_0, Pot3_1, Pot3_2};
		camDoorList = new Element[] {camDoor1, camDoor2};
		// PotList holds the nine parent pots in the order 10, 11, 12, 20, 21, 30, 31, 40, 41,
		// which is not the order in which they were registered. None of the child pots appear in
		// it.
		PotList = new Element[] {Pot10, Pot11, Pot12, Pot20, Pot21, Pot30, Pot31, Pot40, Pot41};
		// Index n is buttonNN for all twelve entries. For example, buttonList[5] is button05 even
		// though button05 was registered after button11.
		buttonList = new Element[] {button00, button01, button02, button03, button04, button05, button06, button07, button08, button09, button10, button11};
		zoomDoorList = new Element[] {zoomDoor1, zoomDoor2};
		Pot12_List = new Element[] {Pot12_0, Pot12_1, Pot12_2};
		Pot40_List = new Element[] {Pot40_0, Pot40_1, Pot40_2, Pot40_3};
		Pot2_List = new Element[] {Pot2_0, Pot2_1, Pot2_2, Pot2_3};
		// Like camPuzzleList, zoomPuzzleList leaves out the L and R variants, zoomPuzzle2L and
		// zoomPuzzle2R.
		zoomPuzzleList = new Element[] {zoomPuzzle1, zoomPuzzle2};
		// noteList mixes levels: note1 and note2 are top-level, while note3 is registered under
		// pillarButton.
		noteList = new Element[] {note1, note2, note3};
		Pot21_List = new Element[] {Pot21_0, Pot21_1, Pot21_2, Pot21_3};
		// Pot11_List is the last array built. With it, each of the nine parents in PotList has
		// exactly one children array: Pot10 uses Pot1_List, Pot20 uses Pot2_List, Pot30 uses
		// Pot3_List, and the rest use lists named after themselves.
		Pot11_List = new Element[] {Pot11_0, Pot11_1, Pot11_2};
	}
}
