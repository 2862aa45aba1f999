/// <summary>
/// Holds static Element handles for one level and fills them in one call to initLevel. initLevel
/// obtains each handle from CameraControls.registerElement by a string name, then packs related
/// handles into arrays ordered by the numbers in their names. Dotted names such as
/// "p3Frame.p3line3" put the parent element's own registered name in front of the child's name.
/// Every field is null until initLevel has run, and because the fields are static, each call
/// overwrites the values from the previous one. The arrays must be built after the single lookups,
/// because each array stores the references the fields hold at that moment.
/// </summary>
public class LevelBase120 : LevelBase {
	/// <summary>
	/// Single-element handles, declared in the same order in which initLevel registers them. Each
	/// stays null until initLevel assigns it.
	/// </summary>
	public static Element camRvia00;
	public static Element camLvia0;
	/// <summary>
	/// note3Door is registered at top level and is not part of noteList, which holds only note1,
	/// note2 and note3.
	/// </summary>
	public static Element note3Door;
	/// <summary>
	/// PlateBreak is registered next to the two plate movers but is left out of PlateMoverList.
	/// </summary>
	public static Element PlateBreak;
	public static Element PlateMover1;
	public static Element PlateMover2;
	public static Element camWallPuzzleCinematicL;
	public static Element camWallPuzzleCinematicR;
	public static Element camIntro;
	/// <summary>
	/// p2FrameDoor is registered at top level, not under "p2Frame.", unlike p1FrameDoor, whose name
	/// carries the "p1Frame." prefix.
	/// </summary>
	public static Element p2FrameDoor;
	public static Element camLkeyCinematic;
	public static Element p3Frame;
	public static Element p3line3;
	public static Element p3line4;
	public static Element p3line6;
	public static Element p3line2;
	public static Element p3line5;
	public static Element p3line1;
	public static Element p3Button3;
	public static Element p3Button4;
	public static Element p3Button1;
	public static Element p3Button2;
	/// <summary>
	/// p3Reset sits under p3Frame with the buttons but is not in p3ButtonList, so a loop over that
	/// list never reaches the reset element.
	/// </summary>
	public static Element p3Reset;
	public static Element p3Button5;
	public static Element note3;
	public static Element p2Frame;
	public static Element p2line03;
	public static Element p2line10;
	public static Element p2line07;
	public static Element p2line04;
	public static Element p2line08;
	public static Element p2line09;
	public static Element p2line06;
	public static Element p2line05;
	public static Element p2line01;
	public static Element p2line02;
	public static Element p2Button8;
	public static Element p2Button7;
	public static Element p2Button1;
	public static Element p2Button2;
	public static Element p2Button3;
	public static Element p2Button4;
	public static Element p2Button5;
	public static Element p2Button6;
	/// <summary>
	/// p2Reset, like the other reset elements, is kept out of its frame's button list.
	/// </summary>
	public static Element p2Reset;
	/// <summary>
	/// key2PickUp is registered as a child of p2Frame, while keyPickUp00 is top level and is the
	/// only entry of keyPickUpList.
	/// </summary>
	public static Element key2PickUp;
	public static Element p1Frame;
	public static Element p1line5;
	public static Element p1line7;
	public static Element p1line4;
	public static Element p1line6;
	public static Element p1line2;
	public static Element p1line3;
	public static Element p1line1;
	public static Element p1FrameDoor;
	public static Element key1PickUp;
	public static Element p1Button5;
	public static Element p1Button2;
	public static Element p1Button3;
	public static Element p1Button1;
	public static Element p1Button4;
	public static Element p1Reset;
	public static Element camPanel;
	public static Element symbol1PickUp;
	public static Element symbol3PickUp;
	public static Element symbol2PickUp;
	public static Element camWallPuzzle;
	public static Element zoomWallPuzzle;
	public static Element zoomLkey;
	public static Element camLkey;
	public static Element camLPuzzle;
	public static Element keyFrameStand;
	public static Element keyTarget02;
	public static Element keyPlaced02;
	public static Element keyTarget01;
	public static Element keyPlaced01;
	public static Element waterLevel;
	public static Element portalBase;
	public static Element button4;
	public static Element button5;
	public static Element button3;
	public static Element button2;
	public static Element button0;
	public static Element symbol2Placed;
	public static Element symbol3Placed;
	public static Element symbol1Placed;
	public static Element symbolTarget;
	public static Element portalHiddenDoor;
	public static Element portal;
	public static Element portalEnergy;
	public static Element portalKeyPlaced;
	public static Element portalKeyTarget;
	public static Element button1;
	public static Element camFountainVia1;
	public static Element camRvia01;
	public static Element camRvia02;
	/// <summary>
	/// camLvia is a separate handle from camLvia0. Only camLvia0 goes into camLviaList.
	/// </summary>
	public static Element camLvia;
	public static Element Plane;
	public static Element zoomBuildingR;
	public static Element zoomBuildingL;
	public static Element zoomFountain;
	public static Element zoomRock01;
	public static Element zoomBuilding;
	public static Element zoomLeft;
	public static Element zoomPortal;
	public static Element zoomWall;
	public static Element zoomCenter;
	public static Element camThroughPortal;
	public static Element camPortal;
	public static Element camFountainVia2;
	public static Element camRock01;
	public static Element camBuildingR;
	public static Element camBuildingL;
	public static Element camBuilding;
	public static Element camWall;
	public static Element camCenter;
	public static Element Circle;
	public static Element wallHints;
	public static Element wallHint2;
	public static Element wallHint1;
	public static Element wallHint0;
	public static Element camMain;
	public static Element MainPanelPedastal;
	public static Element portalKeyPickUp;
	public static Element MainPanel;
	public static Element handle;
	public static Element keyPickUp00;
	public static Element note1;
	public static Element note2;
	/// <summary>
	/// Pot10's children are named Pot1_0 to Pot1_2, not Pot10_x. Their array is therefore
	/// Pot1_List, and the same holds for Pot20 with Pot2_List and Pot30 with Pot3_List.
	/// </summary>
	public static Element Pot10;
	public static Element Pot1_0;
	public static Element Pot1_1;
	public static Element Pot1_2;
	public static Element Pot11;
	public static Element Pot11_0;
	public static Element Pot11_1;
	public static Element Pot11_2;
	public static Element Pot12;
	public static Element Pot12_0;
	public static Element Pot12_1;
	public static Element Pot12_2;
	public static Element Pot20;
	public static Element Pot2_0;
	public static Element Pot2_1;
	public static Element Pot2_2;
	public static Element Pot2_3;
	public static Element Pot21;
	public static Element Pot21_0;
	public static Element Pot21_1;
	public static Element Pot21_2;
	public static Element Pot21_3;
	public static Element Pot30;
	public static Element Pot3_0;
	public static Element Pot3_1;
	public static Element Pot3_2;
	public static Element Pot31;
	public static Element Pot31_0;
	public static Element Pot31_1;
	public static Element Pot31_2;
	public static Element Pot40;
	public static Element Pot40_0;
	public static Element Pot40_1;
	public static Element Pot40_2;
	public static Element Pot40_3;
	public static Element Pot41;
	public static Element Pot41_0;
	public static Element Pot41_1;
	public static Element Pot41_2;
	public static Element Pot41_3;
	public static Element SpadeInventory;
	/// <summary>
	/// Group arrays, declared in the same order in which initLevel builds them. Each array is a
	/// fresh object holding copies of the field references taken at build time, so assigning a
	/// single field afterwards does not change the array entry.
	/// </summary>
	public static Element[] keyPlacedList;
	public static Element[] camRviaList;
	public static Element[] PotList;
	public static Element[] camFountainViaList;
	public static Element[] Pot40_List;
	public static Element[] PlateMoverList;
	public static Element[] Pot11_List;
	public static Element[] camLviaList;
	public static Element[] Pot1_List;
	public static Element[] wallHintList;
	public static Element[] p2lineList;
	public static Element[] p3lineList;
	public static Element[] p1ButtonList;
	public static Element[] Pot31_List;
	public static Element[] keyPickUpList;
	public static Element[] Pot12_List;
	public static Element[] zoomRockList;
	public static Element[] p1lineList;
	public static Element[] Pot2_List;
	public static Element[] Pot41_List;
	public static Element[] p3ButtonList;
	public static Element[] keyTargetList;
	public static Element[] buttonList;
	public static Element[] Pot21_List;
	public static Element[] noteList;
	public static Element[] p2ButtonList;
	public static Element[] camRockList;
	public static Element[] Pot3_List;

	/// <summary>
	/// Must run before any field or array is read. Every field starts null, and the arrays at the
	/// end would capture null entries if they were built before the lookups above them. Calling it
	/// again replaces every field and array with new results from registerElement.
	/// </summary>
	public static void initLevel(){
		// Registration order mirrors the field declarations. Only the arrays at the end rely on
		// ordering, and they reference fields that are assigned earlier in this method.
		camRvia00 = CameraControls.registerElement("camRvia00");
		camLvia0 = CameraControls.registerElement("camLvia0");
		note3Door = CameraControls.registerElement("note3Door");
		PlateBreak = CameraControls.registerElement("PlateBreak");
		PlateMover1 = CameraControls.registerElement("PlateMover1");
		PlateMover2 = CameraControls.registerElement("PlateMover2");
		camWallPuzzleCinematicL = CameraControls.registerElement("camWallPuzzleCinematicL");
		camWallPuzzleCinematicR = CameraControls.registerElement("camWallPuzzleCinematicR");
		camIntro = CameraControls.registerElement("camIntro");
		p2FrameDoor = CameraControls.registerElement("p2FrameDoor");
		camLkeyCinematic = CameraControls.registerElement("camLkeyCinematic");
		p3Frame = CameraControls.registerElement("p3Frame");
		// Puzzle-3 parts are named under their frame with the "p3Frame." prefix. The same
		// frame-prefix pattern is used for p2Frame and p1Frame below.
		p3line3 = CameraControls.registerElement("p3Frame.p3line3");
		p3line4 = CameraControls.registerElement("p3Frame.p3line4");
		p3line6 = CameraControls.registerElement("p3Frame.p3line6");
		p3line2 = CameraControls.registerElement("p3Frame.p3line2");
		p3line5 = CameraControls.registerElement("p3Frame.p3line5");
		p3line1 = CameraControls.registerElement("p3Frame.p3line1");
		p3Button3 = CameraControls.registerElement("p3Frame.p3Button3");
		p3Button4 = CameraControls.registerElement("p3Frame.p3Button4");
		p3Button1 = CameraControls.registerElement("p3Frame.p3Button1");
		p3Button2 = CameraControls.registerElement("p3Frame.p3Button2");
		p3Reset = CameraControls.registerElement("p3Frame.p3Reset");
		p3Button5 = CameraControls.registerElement("p3Frame.p3Button5");
		note3 = CameraControls.registerElement("note3");
		p2Frame = CameraControls.registerElement("p2Frame");
		p2line03 = CameraControls.registerElement("p2Frame.p2line03");
		p2line10 = CameraControls.registerElement("p2Frame.p2line10");
		p2line07 = CameraControls.registerElement("p2Frame.p2line07");
		p2line04 = CameraControls.registerElement("p2Frame.p2line04");
		p2line08 = CameraControls.registerElement("p2Frame.p2line08");
		p2line09 = CameraControls.registerElement("p2Frame.p2line09");
		p2line06 = CameraControls.registerElement("p2Frame.p2line06");
		p2line05 = CameraControls.registerElement("p2Frame.p2line05");
		p2line01 = CameraControls.registerElement("p2Frame.p2line01");
		p2line02 = CameraControls.registerElement("p2Frame.p2line02");
		// p2Button8 and p2Button7 are registered before p2Button1. p2ButtonList below still orders
		// them by number, so index 6 is p2Button7 and index 7 is p2Button8.
		p2Button8 = CameraControls.registerElement("p2Frame.p2Button8");
		p2Button7 = CameraControls.registerElement("p2Frame.p2Button7");
		p2Button1 = CameraControls.registerElement("p2Frame.p2Button1");
		p2Button2 = CameraControls.registerElement("p2Frame.p2Button2");
		p2Button3 = CameraControls.registerElement("p2Frame.p2Button3");
		p2Button4 = CameraControls.registerElement("p2Frame.p2Button4");
		p2Button5 = CameraControls.registerElement("p2Frame.p2Button5");
		p2Button6 = CameraControls.registerElement("p2Frame.p2Button6");
		p2Reset = CameraControls.registerElement("p2Frame.p2Reset");
		key2PickUp = CameraControls.registerElement("p2Frame.key2PickUp");
		p1Frame = CameraControls.registerElement("p1Frame");
		p1line5 = CameraControls.registerElement("p1Frame.p1line5");
		p1line7 = CameraControls.registerElement("p1Frame.p1line7");
		p1line4 = CameraControls.registerElement("p1Frame.p1line4");
		p1line6 = CameraControls.registerElement("p1Frame.p1line6");
		p1line2 = CameraControls.registerElement("p1Frame.p1line2");
		p1line3 = CameraControls.registerElement("p1Frame.p1line3");
		p1line1 = CameraControls.registerElement("p1Frame.p1line1");
		// This door is looked up as a child of p1Frame ("p1Frame.p1FrameDoor"). p2FrameDoor
		// earlier is looked up without a frame prefix.
		p1FrameDoor = CameraControls.registerElement("p1Frame.p1FrameDoor");
		key1PickUp = CameraControls.registerElement("p1Frame.key1PickUp");
		p1Button5 = CameraControls.registerElement("p1Frame.p1Button5");
		p1Button2 = CameraControls.registerElement("p1Frame.p1Button2");
		p1Button3 = CameraControls.registerElement("p1Frame.p1Button3");
		p1Button1 = CameraControls.registerElement("p1Frame.p1Button1");
		p1Button4 = CameraControls.registerElement("p1Frame.p1Button4");
		p1Reset = CameraControls.registerElement("p1Frame.p1Reset");
		camPanel = CameraControls.registerElement("camPanel");
		symbol1PickUp = CameraControls.registerElement("symbol1PickUp");
		symbol3PickUp = CameraControls.registerElement("symbol3PickUp");
		symbol2PickUp = CameraControls.registerElement("symbol2PickUp");
		camWallPuzzle = CameraControls.registerElement("camWallPuzzle");
		zoomWallPuzzle = CameraControls.registerElement("zoomWallPuzzle");
		zoomLkey = CameraControls.registerElement("zoomLkey");
		camLkey = CameraControls.registerElement("camLkey");
		camLPuzzle = CameraControls.registerElement("camLPuzzle");
		keyFrameStand = CameraControls.registerElement("keyFrameStand");
		keyTarget02 = CameraControls.registerElement("keyFrameStand.keyTarget02");
		// Three-level name: keyPlaced02 sits under keyTarget02, which sits under keyFrameStand.
		// keyTarget01 and keyPlaced01 follow the same nesting, which keeps keyTargetList[i] and
		// keyPlacedList[i] a parent and child pair.
		keyPlaced02 = CameraControls.registerElement("keyFrameStand.keyTarget02.keyPlaced02");
		keyTarget01 = CameraControls.registerElement("keyFrameStand.keyTarget01");
		keyPlaced01 = CameraControls.registerElement("keyFrameStand.keyTarget01.keyPlaced01");
		waterLevel = CameraControls.registerElement("waterLevel");
		portalBase = CameraControls.registerElement("portalBase");
		button4 = CameraControls.registerElement("portalBase.button4");
		button5 = CameraControls.registerElement("portalBase.button5");
		button3 = CameraControls.registerElement("portalBase.button3");
		button2 = CameraControls.registerElement("portalBase.button2");
		// portalBase buttons are registered in the order 4, 5, 3, 2, 0 and then button1 further
		// down. buttonList sorts them so that buttonList[n] is buttonN; for example, buttonList[3]
		// is button3.
		button0 = CameraControls.registerElement("portalBase.button0");
		symbol2Placed = CameraControls.registerElement("portalBase.symbol2Placed");
		symbol3Placed = CameraControls.registerElement("portalBase.symbol3Placed");
		symbol1Placed = CameraControls.registerElement("portalBase.symbol1Placed");
		symbolTarget = CameraControls.registerElement("portalBase.symbolTarget");
		portalHiddenDoor = CameraControls.registerElement("portalBase.portalHiddenDoor");
		portal = CameraControls.registerElement("portalBase.portal");
		// Nested two levels under portalBase through portal. portalKeyPlaced and portalKeyTarget
		// use the same "portalBase.portal." prefix.
		portalEnergy = CameraControls.registerElement("portalBase.portal.portalEnergy");
		portalKeyPlaced = CameraControls.registerElement("portalBase.portal.portalKeyPlaced");
		portalKeyTarget = CameraControls.registerElement("portalBase.portal.portalKeyTarget");
		button1 = CameraControls.registerElement("portalBase.button1");
		camFountainVia1 = CameraControls.registerElement("camFountainVia1");
		camRvia01 = CameraControls.registerElement("camRvia01");
		camRvia02 = CameraControls.registerElement("camRvia02");
		camLvia = CameraControls.registerElement("camLvia");
		Plane = CameraControls.registerElement("Plane");
		zoomBuildingR = CameraControls.registerElement("zoomBuildingR");
		zoomBuildingL = CameraControls.registerElement("zoomBuildingL");
		zoomFountain = CameraControls.registerElement("zoomFountain");
		zoomRock01 = CameraControls.registerElement("zoomRock01");
		zoomBuilding = CameraControls.registerElement("zoomBuilding");
		zoomLeft = CameraControls.registerElement("zoomLeft");
		zoomPortal = CameraControls.registerElement("zoomPortal");
		zoomWall = CameraControls.registerElement("zoomWall");
		zoomCenter = CameraControls.registerElement("zoomCenter");
		camThroughPortal = CameraControls.registerElement("camThroughPortal");
		camPortal = CameraControls.registerElement("camPortal");
		camFountainVia2 = CameraControls.registerElement("camFountainVia2");
		camRock01 = CameraControls.registerElement("camRock01");
		camBuildingR = CameraControls.registerElement("camBuildingR");
		camBuildingL = CameraControls.registerElement("camBuildingL");
		camBuilding = CameraControls.registerElement("camBuilding");
		camWall = CameraControls.registerElement("camWall");
		camCenter = CameraControls.registerElement("camCenter");
		Circle = CameraControls.registerElement("Circle");
		wallHints = CameraControls.registerElement("wallHints");
		// Hints are registered in the order 2, 1, 0 under wallHints. wallHintList reverses this so
		// that wallHintList[0] is wallHint0. The parent wallHints is not in the list.
		wallHint2 = CameraControls.registerElement("wallHints.wallHint2");
		wallHint1 = CameraControls.registerElement("wallHints.wallHint1");
		wallHint0 = CameraControls.registerElement("wallHints.wallHint0");
		camMain = CameraControls.registerElement("camMain");
		MainPanelPedastal = CameraControls.registerElement("MainPanelPedastal");
		portalKeyPickUp = CameraControls.registerElement("MainPanelPedastal.portalKeyPickUp");
		MainPanel = CameraControls.registerElement("MainPanelPedastal.MainPanel");
		// handle is three levels deep, under MainPanel inside MainPanelPedastal. portalKeyPickUp
		// is a sibling of MainPanel under the pedestal.
		handle = CameraControls.registerElement("MainPanelPedastal.MainPanel.handle");
		keyPickUp00 = CameraControls.registerElement("keyPickUp00");
		note1 = CameraControls.registerElement("note1");
		note2 = CameraControls.registerElement("note2");
		Pot10 = CameraControls.registerElement("Pot10");
		Pot1_0 = CameraControls.registerElement("Pot10.Pot1_0");
		Pot1_1 = CameraControls.registerElement("Pot10.Pot1_1");
		Pot1_2 = CameraControls.registerElement("Pot10.Pot1_2");
		Pot11 = CameraControls.registerElement("Pot11");
		Pot11_0 = CameraControls.registerElement("Pot11.Pot11_0");
		Pot11_1 = CameraControls.registerElement("Pot11.Pot11_1");
		Pot11_2 = CameraControls.registerElement("Pot11.Pot11_2");
		Pot12 = CameraControls.registerElement("Pot12");
		Pot12_0 = CameraControls.registerElement("Pot12.Pot12_0");
		Pot12_1 = CameraControls.registerElement("Pot12.Pot12_1");
		Pot12_2 = CameraControls.registerElement("Pot12.Pot12_2");
		Pot20 = CameraControls.registerElement("Pot20");
		// Pot20 and Pot21 each have four children (_0 to _3), as do Pot40 and Pot41. The other
		// pots have three, so code that walks these arrays should use each array's own Length.
		Pot2_0 = CameraControls.registerElement("Pot20.Pot2_0");
		Pot2_1 = CameraControls.registerElement("Pot20.Pot2_1");
		Pot2_2 = CameraControls.registerElement("Pot20.Pot2_2");
		Pot2_3 = CameraControls.registerElement("Pot20.Pot2_3");
		Pot21 = CameraControls.registerElement("Pot21");
		Pot21_0 = CameraControls.registerElement("Pot21.Pot21_0");
		Pot21_1 = CameraControls.registerElement("Pot21.Pot21_1");
		Pot21_2 = CameraControls.registerElement("Pot21.Pot21_2");
		Pot21_3 = CameraControls.registerElement("Pot21.Pot21_3");
		Pot30 = CameraControls.registerElement("Pot30");
		Pot3_0 = CameraControls.registerElement("Pot30.Pot3_0");
		Pot3_1 = CameraControls.registerElement("Pot30.Pot3_1");
		Pot3_2 = CameraControls.registerElement("Pot30.Pot3_2");
		Pot31 = CameraControls.registerElement("Pot31");
		Pot31_0 = CameraControls.registerElement("Pot31.Pot31_0");
		Pot31_1 = CameraControls.registerElement("Pot31.Pot31_1");
		Pot31_2 = CameraControls.registerElement("Pot31.Pot31_2");
		Pot40 = CameraControls.registerElement("Pot40");
		Pot40_0 = CameraControls.registerElement("Pot40.Pot40_0");
		Pot40_1 = CameraControls.registerElement("Pot40.Pot40_1");
		Pot40_2 = CameraControls.registerElement("Pot40.Pot40_2");
		Pot40_3 = CameraControls.registerElement("Pot40.Pot40_3");
		Pot41 = CameraControls.registerElement("Pot41");
		Pot41_0 = CameraControls.registerElement("Pot41.Pot41_0");
		Pot41_1 = CameraControls.registerElement("Pot41.Pot41_1");
		Pot41_2 = CameraControls.registerElement("Pot41.Pot41_2");
		Pot41_3 = CameraControls.registerElement("Pot41.Pot41_3");
		// SpadeInventory is the last single lookup. It is not part of any group array.
		SpadeInventory = CameraControls.registerElement("SpadeInventory");
		// Arrays are built only after every field above has been assigned. keyPlacedList and
		// keyTargetList both run 01 then 02, so index i in one matches index i in the other.
		keyPlacedList = new Element[]{ keyPlaced01, keyPlaced02 };
		// camRviaList starts at camRvia00, so the index equals the name suffix (camRviaList[2] is
		// camRvia02). camFountainViaList starts at 1, so camFountainViaList[0] is camFountainVia1.
		camRviaList = new Element[]{ camRvia00, camRvia01, camRvia02 };
		// Holds the nine parent pots in numeric order, from Pot10 at index 0 to Pot41 at index 8.
		// The child arrays are separate and are not nested inside this one.
		PotList = new Element[]{ Pot10, Pot11, Pot12, Pot20, Pot21, Pot30, Pot31, Pot40, Pot41 };
		camFountainViaList = new Element[]{ camFountainVia1, camFountainVia2 };
		Pot40_List = new Element[]{ Pot40_0, Pot40_1, Pot40_2, Pot40_3 };
		PlateMoverList = new Element[]{ PlateMover1, PlateMover2 };
		Pot11_List = new Element[]{ Pot11_0, Pot11_1, Pot11_2 };
		// camLviaList, keyPickUpList, zoomRockList and camRockList each have exactly one entry, so
		// index 0 is their only valid index.
		camLviaList = new Element[]{ camLvia0 };
		Pot1_List = new Element[]{ Pot1_0, Pot1_1, Pot1_2 };
		wallHintList = new Element[]{ wallHint0, wallHint1, wallHint2 };
		// Ten entries: p2lineList[0] is p2line01 and p2lineList[9] is p2line10, so the index
		// equals the name number minus one. p1lineList has seven entries and p3lineList has six,
		// each following the same offset.
		p2lineList = new Element[]{ p2line01, p2line02, p2line03, p2line04, p2line05, p2line06, p2line07, p2line08, p2line09, p2line10 };
		p3lineList = new Element[]{ p3line1, p3line2, p3line3, p3line4, p3line5, p3line6 };
		// The index equals the button number minus one, so p1ButtonList[0] is p1Button1 and
		// p1ButtonList[4] is p1Button5. p1Reset is excluded.
		p1ButtonList = new Element[]{ p1Button1, p1Button2, p1Button3, p1Button4, p1Button5 };
		Pot31_List = new Element[]{ Pot31_0, Pot31_1, Pot31_2 };
		keyPickUpList = new Element[]{ keyPickUp00 };
		Pot12_List = new Element[]{ Pot12_0, Pot12_1, Pot12_2 };
		zoomRockList = new Element[]{ zoomRock01 };
		p1lineList = new Element[]{ p1line1, p1line2, p1line3, p1line4, p1line5, p1line6, p1line7 };
		Pot2_List = new Element[]{ Pot2_0, Pot2_1, Pot2_2, Pot2_3 };
		Pot41_List = new Element[]{ Pot41_0, Pot41_1, Pot41_2, Pot41_3 };
		// Five entries, p3Button1 to p3Button5, again with the index equal to the number minus one
		// and the reset left out.
		p3ButtonList = new Element[]{ p3Button1, p3Button2, p3Button3, p3Button4, p3Button5 };
		keyTargetList = new Element[]{ keyTarget01, keyTarget02 };
		// Six entries starting at button0, so the index equals the suffix number, unlike the p1,
		// p2 and p3 button lists.
		buttonList = new Element[]{ button0, button1, button2, button3, button4, button5 };
		Pot21_List = new Element[]{ Pot21_0, Pot21_1, Pot21_2, Pot21_3 };
		noteList = new Element[]{ note1, note2, note3 };
		// Eight entries in numeric order, even though p2Button8 and p2Button7 were looked up
		// before p2Button1.
		p2ButtonList = new Element[]{ p2Button1, p2Button2, p2Button3, p2Button4, p2Button5, p2Button6, p2Button7, p2Button8 };
		camRockList = new Element[]{ camRock01 };
		// Pot3_List holds Pot30's three children; there is no Pot30_List. It is the last array
		// built, so once it is assigned, every field and array in the class has been set.
		Pot3_List = new Element[]{ Pot3_0, Pot3_1, Pot3_2 };
	}
}
