/*
 * Looks up the level's named scene elements once and keeps them in static fields, then groups
 * related ones into arrays. initLevel runs in two phases. First it assigns the single Element
 * fields from CameraControls.registerElement calls, each given a dot-separated name. Then it
 * builds the arrays from those fields, ordered by numeric suffix rather than by declaration order.
 * Static reference fields start as null, so anything read before initLevel runs is null. The
 * arrays hold only the references the fields had when they were built.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Only static members are declared here, so this state is shared process-wide rather than per
/// instance. Nothing in this file creates a LevelBase123 object.
/// </summary>
public class LevelBase123 : LevelBase
{
	/// <summary>
	/// ElevatorPath through SpadeInventory each hold one element, and initLevel assigns all of
	/// them. Their declaration order follows no numbering. Code that needs positional access should
	/// use the arrays declared after them.
	/// </summary>
	public static Element ElevatorPath;
	public static Element TeleportNoteZoom;
	public static Element note2Target;
	public static Element rockNote1;
	public static Element WaterfallAnimated2;
	/// <summary>
	/// Names ending in Cinema or Zoom, and most cam-prefixed names, stay single fields only. The
	/// cam elements that do go into arrays are camShapes1-3, camSudoku1-3, camMirror2-3 and the
	/// camViaStairs, camViaCrossroad, camViaBasement and camViaRiver groups.
	/// </summary>
	public static Element camTeleportCinema;
	public static Element camMirror2Cinema;
	public static Element camMirror3;
	public static Element Mirror3Zoom;
	public static Element Mirror2Zoom;
	public static Element camMirror2;
	/// <summary>
	/// Mirror3_Base owns Mirror3_Panel, which owns six numbered MButton3 buttons plus
	/// MButton3Reset. MButton3_List holds only the six numbered buttons, at indexes 0 to 5. The
	/// reset button is reachable only through its own field.
	/// </summary>
	public static Element Mirror3_Base;
	public static Element Mirror3_Panel;
	public static Element MButton3_3;
	public static Element MButton3_4;
	public static Element MButton3_5;
	public static Element MButton3_2;
	public static Element MButton3_1;
	public static Element MButton3_0;
	public static Element MButton3Reset;
	/// <summary>
	/// Registered as a child of Mirror3_Base, not under the portal element that portalKeyPlaced and
	/// portalKeyTarget belong to.
	/// </summary>
	public static Element portalKeyPickUp;
	/// <summary>
	/// Mirror2 has the same layout with four numbered buttons. MButton2_List runs MButton2_0 to
	/// MButton2_3, and MButton2Reset stays outside it.
	/// </summary>
	public static Element Mirror2_Base;
	public static Element Mirror2_Panel;
	public static Element MButton2Reset;
	public static Element MButton2_2;
	public static Element MButton2_0;
	public static Element MButton2_1;
	public static Element MButton2_3;
	public static Element camBasement;
	public static Element Room_Basement;
	public static Element camViaBasement2;
	public static Element camViaBasement1;
	public static Element AcroDoorL_Hint;
	public static Element camShapes3Cinema;
	public static Element camShapes2Cinema;
	public static Element camShapes1Cinema;
	public static Element camSudoku3Cinema;
	public static Element camSudoku2Cinema;
	public static Element camSudoku1Cinema;
	/// <summary>
	/// This group's registered names start with Shapes2Base, without the underscore that
	/// Shapes1_Base and Shapes3_Base use. Every child path repeats that exact spelling, so renaming
	/// the field alone would not change what gets registered.
	/// </summary>
	public static Element Shapes2Base;
	public static Element Shapes2_Panel;
	/// <summary>
	/// Shapes2_Panel holds four Prism2 and eight SButton2 children. Prism2_List and SButton2_List
	/// put suffix 0 at index 0 even though the fields are declared in a different order.
	/// </summary>
	public static Element Prism2_3;
	public static Element Prism2_2;
	public static Element Prism2_1;
	public static Element Prism2_0;
	public static Element SButton2_1;
	public static Element SButton2_2;
	public static Element SButton2_3;
	public static Element SButton2_4;
	public static Element SButton2_5;
	public static Element SButton2_0;
	public static Element SButton2_6;
	public static Element SButton2_7;
	/// <summary>
	/// Nested under Shapes2Base rather than under the panel, so it is not part of the button or
	/// prism groups.
	/// </summary>
	public static Element WaterKeyPickUp;
	/// <summary>
	/// Shapes1 is the smallest shapes panel: four SButton1 buttons and four Prism1 prisms, both
	/// listed by suffix 0 to 3.
	/// </summary>
	public static Element Shapes1_Base;
	public static Element Shapes1_Panel;
	public static Element SButton1_0;
	public static Element SButton1_3;
	public static Element SButton1_2;
	public static Element SButton1_1;
	public static Element Prism1_0;
	public static Element Prism1_1;
	public static Element Prism1_2;
	public static Element Prism1_3;
	/// <summary>
	/// Shapes3_Panel has eight SButton3 and six Prism3 children. SquareRefMid hangs off
	/// Shapes3_Base directly and is in no array.
	/// </summary>
	public static Element Shapes3_Base;
	public static Element Shapes3_Panel;
	public static Element SButton3_7;
	public static Element SButton3_6;
	public static Element SButton3_0;
	public static Element SButton3_5;
	public static Element SButton3_4;
	public static Element SButton3_3;
	public static Element SButton3_2;
	public static Element SButton3_1;
	public static Element Prism3_0;
	public static Element Prism3_1;
	public static Element Prism3_2;
	public static Element Prism3_3;
	public static Element Prism3_4;
	public static Element Prism3_5;
	public static Element SquareRefMid;
	/// <summary>
	/// Declared as 2, 3, 1, but camShapesList stores camShapes1 at index 0, camShapes2 at 1 and
	/// camShapes3 at 2.
	/// </summary>
	public static Element camShapes2;
	public static Element camShapes3;
	public static Element camShapes1;
	public static Element Shapes2Zoom;
	public static Element Shapes3Zoom;
	public static Element Shapes1Zoom;
	public static Element Sudoku1Zoom;
	public static Element Sudoku3Zoom;
	public static Element Sudoku2Zoom;
	public static Element camSudoku1;
	public static Element camSudoku3;
	public static Element camSudoku2;
	/// <summary>
	/// Sudoku3 puts its six symbols directly under Sudoku3_Base and its twelve plates under
	/// Sudoku3Panel. The plate suffixes are two digits, 00 to 11, and SuPlate3_List index equals
	/// the suffix value, e.g. index 9 holds SuPlate3_09.
	/// </summary>
	public static Element Sudoku3_Base;
	public static Element Sudoku3Symbol_5;
	public static Element Sudoku3Symbol_4;
	public static Element Sudoku3Symbol_3;
	public static Element Sudoku3Symbol_2;
	public static Element Sudoku3Symbol_1;
	public static Element Sudoku3Symbol_0;
	public static Element Sudoku3Panel;
	public static Element SuPlate3_10;
	public static Element SuPlate3_11;
	public static Element SuPlate3_09;
	public static Element SuPlate3_06;
	public static Element SuPlate3_04;
	public static Element SuPlate3_02;
	public static Element SuPlate3_03;
	public static Element SuPlate3_00;
	public static Element SuPlate3_01;
	public static Element SuPlate3_05;
	public static Element SuPlate3_08;
	public static Element SuPlate3_07;
	/// <summary>
	/// Sudoku1 has two symbols under its base and four plates under Sudoku1Panel.
	/// Sudoku1Symbol_List has length 2 and SuPlate1_List has length 4.
	/// </summary>
	public static Element Sudoku1_Base;
	public static Element Sudoku1Symbol_1;
	public static Element Sudoku1Symbol_0;
	public static Element Sudoku1Panel;
	public static Element SuPlate1_3;
	public static Element SuPlate1_2;
	public static Element SuPlate1_0;
	public static Element SuPlate1_1;
	/// <summary>
	/// Unlike Sudoku1 and Sudoku3, Sudoku2's three symbols are registered under Sudoku2Panel rather
	/// than under the base. Its nine plates are single-digit, 0 to 8.
	/// </summary>
	public static Element Sudoku2_Base;
	public static Element Sudoku2Panel;
	public static Element Sudoku2Symbol_2;
	public static Element Sudoku2Symbol_1;
	public static Element Sudoku2Symbol_0;
	public static Element SuPlate2_7;
	public static Element SuPlate2_8;
	public static Element SuPlate2_5;
	public static Element SuPlate2_1;
	public static Element SuPlate2_0;
	public static Element SuPlate2_3;
	public static Element SuPlate2_2;
	public static Element SuPlate2_4;
	public static Element SuPlate2_6;
	/// <summary>
	/// Child of Sudoku2_Base, in the same way WaterKeyPickUp is a child of Shapes2Base and
	/// portalKeyPickUp of Mirror3_Base.
	/// </summary>
	public static Element ElevatorKeyPickUp;
	public static Element RoomRZoom;
	public static Element RoomLZoom;
	public static Element camRoomL;
	public static Element camRoomR;
	/// <summary>
	/// The right door's panel holds eight switches numbered from 1, not 0. DoorRSwitchList
	/// therefore stores each switch at its number minus one, e.g. DoorRSwitch5 at index 4.
	/// </summary>
	public static Element AcroDoorR;
	public static Element AcroDoorRPanel;
	public static Element DoorRSwitch1;
	public static Element DoorRSwitch5;
	public static Element DoorRSwitch7;
	public static Element DoorRSwitch3;
	public static Element DoorRSwitch4;
	public static Element DoorRSwitch8;
	public static Element DoorRSwitch6;
	public static Element DoorRSwitch2;
	/// <summary>
	/// Registered as a top-level name, not as a child of AcroDoorR. The same holds for
	/// AcroDoorL_Hint.
	/// </summary>
	public static Element AcroDoorR_Hint;
	/// <summary>
	/// The left door mirrors the right one: eight switches numbered 1 to 8, with DoorLSwitchList
	/// index equal to number minus one.
	/// </summary>
	public static Element AcroDoorL;
	public static Element AcroDoorLPanel;
	public static Element DoorLSwitch2;
	public static Element DoorLSwitch6;
	public static Element DoorLSwitch8;
	public static Element DoorLSwitch4;
	public static Element DoorLSwitch3;
	public static Element DoorLSwitch7;
	public static Element DoorLSwitch5;
	public static Element DoorLSwitch1;
	/// <summary>
	/// Each FloatingPillar here is registered under the FloatingBase declared just before it. The
	/// pillar and base numbers do not match, e.g. FloatingPillar07 sits on FloatingBase13.
	/// </summary>
	public static Element FloatingBase13;
	public static Element FloatingPillar07;
	public static Element FloatingBase03;
	public static Element FloatingPillar08;
	public static Element FloatingBase15;
	public static Element FloatingPillar09;
	public static Element FloatingBase12;
	public static Element FloatingPillar10;
	public static Element FloatingBase14;
	public static Element FloatingPillar11;
	public static Element FloatingBase10;
	public static Element FloatingPillar12;
	public static Element FloatingBase11;
	/// <summary>
	/// FloatingBase11 differs from the other bases. It carries a debris child and
	/// FloatingPillarNote2, which in turn carries note2 and its own debris. The note pillar goes
	/// into FloatingPillarNoteList instead of FloatingPillarList, and neither debris field is in
	/// any array.
	/// </summary>
	public static Element FloatingBase11Debris;
	public static Element FloatingPillarNote2;
	public static Element note2;
	public static Element FloatingPillarNote2Debris;
	public static Element FloatingBase05;
	public static Element FloatingPillar14;
	public static Element FloatingBase02;
	public static Element FloatingPillar15;
	public static Element FloatingBase06;
	public static Element FloatingPillar16;
	public static Element FloatingBase01;
	public static Element FloatingPillar17;
	/// <summary>
	/// Water and elevator keys use a three-level chain: Pedestal, then Base, then Placed. The
	/// teleport key set further down uses the same chain.
	/// </summary>
	public static Element WaterKeyPedestal;
	public static Element WaterKeyBase;
	public static Element WaterKeyPlaced;
	public static Element ElevatorKeyPedestal;
	public static Element ElevatorKeyBase;
	public static Element ElevatorKeyPlaced;
	public static Element camViaCrossroad1;
	public static Element camViaRiver2;
	public static Element camViaRiver1;
	public static Element RiverKeyZoom;
	public static Element camRiverKey;
	public static Element RiverCtrlZoom;
	/// <summary>
	/// Declared from 4 down to 1, but RiverPillarList is ascending, so index 0 holds RiverPillar1
	/// and index 3 holds RiverPillar4.
	/// </summary>
	public static Element RiverPillar4;
	public static Element RiverPillar3;
	public static Element RiverPillar2;
	public static Element RiverPillar1;
	public static Element camRiverCtrl;
	public static Element Cylinder;
	public static Element WaterLvl;
	public static Element AcroRightZoom;
	public static Element AcroLeftZoom;
	public static Element AcroMiddleZoom;
	public static Element AcroCelling;
	public static Element camAcroMiddle;
	public static Element camAcroRight;
	public static Element camAcroLeft;
	/// <summary>
	/// PortalElevator is the parent of Note3Pedestal and note3, several cam and zoom elements,
	/// TeleportNote and portal. portal itself holds portalEnergy, portalKeyPlaced and
	/// portalKeyTarget.
	/// </summary>
	public static Element PortalElevator;
	public static Element Note3Pedestal;
	public static Element note3;
	public static Element camTeleportNote;
	public static Element camPortal;
	public static Element BasementZoom;
	public static Element PortalZoom;
	public static Element portal;
	public static Element portalEnergy;
	public static Element portalKeyPlaced;
	public static Element portalKeyTarget;
	public static Element camThroughPortal;
	public static Element TeleportNote;
	public static Element SculptureHint;
	public static Element AcroInWalls;
	/// <summary>
	/// A second set of floating bases and pillars. FloatingBase07 and FloatingBase09 each carry two
	/// pillars. Both sets are merged into the same FloatingBaseList and FloatingPillarList.
	/// </summary>
	public static Element FloatingBase04;
	public static Element FloatingPillar18;
	public static Element FloatingBase07;
	public static Element FloatingPillar01;
	public static Element FloatingPillar04;
	public static Element FloatingBase09;
	public static Element FloatingPillar06;
	public static Element FloatingPillar03;
	public static Element AcroPillarsIn;
	/// <summary>
	/// WaterfallAnimated itself is not in WaterfallAnimatedList, which holds only
	/// WaterfallAnimated2 and WaterfallAnimated3.
	/// </summary>
	public static Element WaterfallAnimated;
	public static Element AcroStartZoom;
	public static Element AcroEnterZoom;
	/// <summary>
	/// Declared from 6 down to 1, while camViaStairsList runs from camViaStairs1 at index 0 to
	/// camViaStairs6 at index 5.
	/// </summary>
	public static Element camViaStairs6;
	public static Element camViaStairs5;
	public static Element camViaStairs4;
	public static Element camViaStairs3;
	public static Element camViaStairs2;
	public static Element camViaStairs1;
	public static Element camAcroEnter;
	public static Element AcroStairs;
	public static Element WaterfallAnimated3;
	public static Element TeleportZoom;
	public static Element RiverZoom;
	public static Element TeleportKeyZoom;
	public static Element CrossroadZoom;
	public static Element camTeleport;
	public static Element camRiver;
	public static Element camTeleportKey;
	public static Element camCrossroad;
	/// <summary>
	/// Declared in the order 1, 3, 2, 0. BigCliff_List reorders them so the index equals the
	/// suffix.
	/// </summary>
	public static Element BigCliff_1;
	public static Element BigCliff_3;
	public static Element BigCliff_2;
	public static Element BigCliff_0;
	public static Element StartingGround;
	public static Element TeleportPlatoe;
	/// <summary>
	/// Teleport1 is registered under TeleportPlatoe while Teleport2 is top-level. TeleportList
	/// still pairs them as index 0 and index 1.
	/// </summary>
	public static Element Teleport1;
	public static Element Teleport2;
	public static Element AcropolisWalls;
	public static Element camAcroStart;
	public static Element AcroOutWalls;
	public static Element Cube;
	/// <summary>
	/// TableMidMiddle owns three pistons numbered from 1. PistonMid_List index 0 holds PistonMid_1.
	/// </summary>
	public static Element TableMidMiddle;
	public static Element PistonMid_1;
	public static Element PistonMid_2;
	public static Element PistonMid_3;
	public static Element camMain;
	/// <summary>
	/// TeleportKeyPickUp sits under TeleportKeyHook rather than under a puzzle base, unlike the
	/// water, elevator and portal pickups.
	/// </summary>
	public static Element TeleportKeyPedestal;
	public static Element TeleportKeyBase;
	public static Element TeleportKeyPlaced;
	public static Element TeleportKeyHook;
	public static Element TeleportKeyPickUp;
	/// <summary>
	/// Ten parent pots, each with three or four children. Children of Pot10, Pot20 and Pot30 are
	/// named Pot1_, Pot2_ and Pot3_ and go into Pot1_List, Pot2_List and Pot3_List. Pot40's
	/// children keep the Pot40_ prefix and go into Pot40_List.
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
	public static Element Pot32;
	public static Element Pot32_0;
	public static Element Pot32_1;
	public static Element Pot32_2;
	public static Element Pot40;
	public static Element Pot40_0;
	public static Element Pot40_1;
	public static Element Pot40_2;
	public static Element Pot40_3;
	public static Element Pot41;
	public static Element Pot41_0;
	public static Element Pot41_1;
	public static Element Pot41_2;
	/// <summary>
	/// note1 is top-level, while note2 and note3 are nested. noteList gathers the three regardless
	/// of depth.
	/// </summary>
	public static Element note1;
	public static Element SpadeInventory;
	/// <summary>
	/// These arrays are filled only at the end of initLevel. Each one captures the field values at
	/// that moment. Assigning a single field later does not update any array, and a second
	/// initLevel call creates new arrays while older references to the previous arrays keep the old
	/// elements.
	/// </summary>
	public static Element[] camShapesList;
	public static Element[] Pot40_List;
	public static Element[] Pot11_List;
	public static Element[] Prism1_List;
	public static Element[] BigCliff_List;
	public static Element[] SuPlate2_List;
	public static Element[] WaterfallAnimatedList;
	public static Element[] camViaCrossroadList;
	public static Element[] Prism3_List;
	public static Element[] Pot31_List;
	public static Element[] FloatingPillarList;
	/// <summary>
	/// Holds only the ten parent pots. Their children are reached through the per-pot lists, e.g.
	/// PotList index 4 is Pot21, whose children are in Pot21_List.
	/// </summary>
	public static Element[] PotList;
	public static Element[] TeleportList;
	public static Element[] camMirrorList;
	public static Element[] FloatingBaseList;
	public static Element[] MButton2_List;
	public static Element[] camViaStairsList;
	public static Element[] Pot2_List;
	public static Element[] Pot41_List;
	public static Element[] Sudoku2Symbol_List;
	public static Element[] SButton1_List;
	public static Element[] PistonMid_List;
	public static Element[] Sudoku1Symbol_List;
	public static Element[] camViaBasementList;
	public static Element[] Sudoku3Symbol_List;
	public static Element[] Pot1_List;
	public static Element[] Pot32_List;
	public static Element[] MButton3_List;
	public static Element[] SButton3_List;
	public static Element[] Pot12_List;
	public static Element[] FloatingPillarNoteList;
	public static Element[] SuPlate3_List;
	public static Element[] DoorLSwitchList;
	public static Element[] SuPlate1_List;
	public static Element[] rockNoteList;
	public static Element[] camViaRiverList;
	public static Element[] RiverPillarList;
	public static Element[] Prism2_List;
	public static Element[] Pot21_List;
	public static Element[] noteList;
	public static Element[] camSudokuList;
	public static Element[] SButton2_List;
	public static Element[] DoorRSwitchList;
	public static Element[] Pot3_List;

	/// <summary>
	/// Takes no input and returns nothing. Its results are all written into the static fields
	/// above. A second call repeats each registerElement call and rebuilds each array.
	/// </summary>
	public static void initLevel()
	{
    // Top-level names contain no dot. Child names list their ancestors from the outermost down,
    // separated by dots. In this method each such prefix is registered on an earlier line, e.g.
    // Mirror3_Base, then Mirror3_Base.Mirror3_Panel, then its buttons.
    ElevatorPath = CameraControls.registerElement("ElevatorPath");
    TeleportNoteZoom = CameraControls.registerElement("TeleportNoteZoom");
    note2Target = CameraControls.registerElement("note2Target");
    rockNote1 = CameraControls.registerElement("rockNote1");
    WaterfallAnimated2 = CameraControls.registerElement("WaterfallAnimated2");
    camTeleportCinema = CameraControls.registerElement("camTeleportCinema");
    camMirror2Cinema = CameraControls.registerElement("camMirror2Cinema");
    camMirror3 = CameraControls.registerElement("camMirror3");
    Mirror3Zoom = CameraControls.registerElement("Mirror3Zoom");
    Mirror2Zoom = CameraControls.registerElement("Mirror2Zoom");
    camMirror2 = CameraControls.registerElement("camMirror2");
    Mirror3_Base = CameraControls.registerElement("Mirror3_Base");
    Mirror3_Panel = CameraControls.registerElement("Mirror3_Base.Mirror3_Panel");
    MButton3_3 = CameraControls.registerElement("Mirror3_Base.Mirror3_Panel.MButton3_3");
    MButton3_4 = CameraControls.registerElement("Mirror3_Base.Mirror3_Panel.MButton3_4");
    MButton3_5 = CameraControls.registerElement("Mirror3_Base.Mirror3_Panel.MButton3_5");
    MButton3_2 = CameraControls.registerElement("Mirror3_Base.Mirror3_Panel.MButton3_2");
    MButton3_1 = CameraControls.registerElement("Mirror3_Base.Mirror3_Panel.MButton3_1");
    MButton3_0 = CameraControls.registerElement("Mirror3_Base.Mirror3_Panel.MButton3_0");
    MButton3Reset = CameraControls.registerElement("Mirror3_Base.Mirror3_Panel.MButton3Reset");
    // The path has two segments, so this element is a direct child of Mirror3_Base, a sibling of
    // Mirror3_Panel.
    portalKeyPickUp = CameraControls.registerElement("Mirror3_Base.portalKeyPickUp");
    Mirror2_Base = CameraControls.registerElement("Mirror2_Base");
    Mirror2_Panel = CameraControls.registerElement("Mirror2_Base.Mirror2_Panel");
    MButton2Reset = CameraControls.registerElement("Mirror2_Base.Mirror2_Panel.MButton2Reset");
    MButton2_2 = CameraControls.registerElement("Mirror2_Base.Mirror2_Panel.MButton2_2");
    MButton2_0 = CameraControls.registerElement("Mirror2_Base.Mirror2_Panel.MButton2_0");
    MButton2_1 = CameraControls.registerElement("Mirror2_Base.Mirror2_Panel.MButton2_1");
    MButton2_3 = CameraControls.registerElement("Mirror2_Base.Mirror2_Panel.MButton2_3");
    camBasement = CameraControls.registerElement("camBasement");
    Room_Basement = CameraControls.registerElement("Room_Basement");
    camViaBasement2 = CameraControls.registerElement("camViaBasement2");
    camViaBasement1 = CameraControls.registerElement("camViaBasement1");
    AcroDoorL_Hint = CameraControls.registerElement("AcroDoorL_Hint");
    camShapes3Cinema = CameraControls.registerElement("camShapes3Cinema");
    camShapes2Cinema = CameraControls.registerElement("camShapes2Cinema");
    camShapes1Cinema = CameraControls.registerElement("camShapes1Cinema");
    camSudoku3Cinema = CameraControls.registerElement("camSudoku3Cinema");
    camSudoku2Cinema = CameraControls.registerElement("camSudoku2Cinema");
    camSudoku1Cinema = CameraControls.registerElement("camSudoku1Cinema");
    Shapes2Base = CameraControls.registerElement("Shapes2Base");
    Shapes2_Panel = CameraControls.registerElement("Shapes2Base.Shapes2_Panel");
    Prism2_3 = CameraControls.registerElement("Shapes2Base.Shapes2_Panel.Prism2_3");
    Prism2_2 = CameraControls.registerElement("Shapes2Base.Shapes2_Panel.Prism2_2");
    Prism2_1 = CameraControls.registerElement("Shapes2Base.Shapes2_Panel.Prism2_1");
    Prism2_0 = CameraControls.registerElement("Shapes2Base.Shapes2_Panel.Prism2_0");
    SButton2_1 = CameraControls.registerElement("Shapes2Base.Shapes2_Panel.SButton2_1");
    SButton2_2 = CameraControls.registerElement("Shapes2Base.Shapes2_Panel.SButton2_2");
    SButton2_3 = CameraControls.registerElement("Shapes2Base.Shapes2_Panel.SButton2_3");
    SButton2_4 = CameraControls.registerElement("Shapes2Base.Shapes2_Panel.SButton2_4");
    SButton2_5 = CameraControls.registerElement("Shapes2Base.Shapes2_Panel.SButton2_5");
    SButton2_0 = CameraControls.registerElement("Shapes2Base.Shapes2_Panel.SButton2_0");
    SButton2_6 = CameraControls.registerElement("Shapes2Base.Shapes2_Panel.SButton2_6");
    SButton2_7 = CameraControls.registerElement("Shapes2Base.Shapes2_Panel.SButton2_7");
    WaterKeyPickUp = CameraControls.registerElement("Shapes2Base.WaterKeyPickUp");
    Shapes1_Base = CameraControls.registerElement("Shapes1_Base");
    Shapes1_Panel = CameraControls.registerElement("Shapes1_Base.Shapes1_Panel");
    SButton1_0 = CameraControls.registerElement("Shapes1_Base.Shapes1_Panel.SButton1_0");
    SButton1_3 = CameraControls.registerElement("Shapes1_Base.Shapes1_Panel.SButton1_3");
    SButton1_2 = CameraControls.registerElement("Shapes1_Base.Shapes1_Panel.SButton1_2");
    SButton1_1 = CameraControls.registerElement("Shapes1_Base.Shapes1_Panel.SButton1_1");
    Prism1_0 = CameraControls.registerElement("Shapes1_Base.Shapes1_Panel.Prism1_0");
    Prism1_1 = CameraControls.registerElement("Shapes1_Base.Shapes1_Panel.Prism1_1");
    Prism1_2 = CameraControls.registerElement("Shapes1_Base.Shapes1_Panel.Prism1_2");
    Prism1_3 = CameraControls.registerElement("Shapes1_Base.Shapes1_Panel.Prism1_3");
    Shapes3_Base = CameraControls.registerElement("Shapes3_Base");
    Shapes3_Panel = CameraControls.registerElement("Shapes3_Base.Shapes3_Panel");
    SButton3_7 = CameraControls.registerElement("Shapes3_Base.Shapes3_Panel.SButton3_7");
    SButton3_6 = CameraControls.registerElement("Shapes3_Base.Shapes3_Panel.SButton3_6");
    SButton3_0 = CameraControls.registerElement("Shapes3_Base.Shapes3_Panel.SButton3_0");
    SButton3_5 = CameraControls.registerElement("Shapes3_Base.Shapes3_Panel.SButton3_5");
    SButton3_4 = CameraControls.registerElement("Shapes3_Base.Shapes3_Panel.SButton3_4");
    SButton3_3 = CameraControls.registerElement("Shapes3_Base.Shapes3_Panel.SButton3_3");
    SButton3_2 = CameraControls.registerElement("Shapes3_Base.Shapes3_Panel.SButton3_2");
    SButton3_1 = CameraControls.registerElement("Shapes3_Base.Shapes3_Panel.SButton3_1");
    Prism3_0 = CameraControls.registerElement("Shapes3_Base.Shapes3_Panel.Prism3_0");
    Prism3_1 = CameraControls.registerElement("Shapes3_Base.Shapes3_Panel.Prism3_1");
    Prism3_2 = CameraControls.registerElement("Shapes3_Base.Shapes3_Panel.Prism3_2");
    Prism3_3 = CameraControls.registerElement("Shapes3_Base.Shapes3_Panel.Prism3_3");
    Prism3_4 = CameraControls.registerElement("Shapes3_Base.Shapes3_Panel.Prism3_4");
    Prism3_5 = CameraControls.registerElement("Shapes3_Base.Shapes3_Panel.Prism3_5");
    SquareRefMid = CameraControls.registerElement("Shapes3_Base.SquareRefMid");
    camShapes2 = CameraControls.registerElement("camShapes2");
    camShapes3 = CameraControls.registerElement("camShapes3");
    camShapes1 = CameraControls.registerElement("camShapes1");
    Shapes2Zoom = CameraControls.registerElement("Shapes2Zoom");
    Shapes3Zoom = CameraControls.registerElement("Shapes3Zoom");
    Shapes1Zoom = CameraControls.registerElement("Shapes1Zoom");
    Sudoku1Zoom = CameraControls.registerElement("Sudoku1Zoom");
    Sudoku3Zoom = CameraControls.registerElement("Sudoku3Zoom");
    Sudoku2Zoom = CameraControls.registerElement("Sudoku2Zoom");
    camSudoku1 = CameraControls.registerElement("camSudoku1");
    camSudoku3 = CameraControls.registerElement("camSudoku3");
    camSudoku2 = CameraControls.registerElement("camSudoku2");
    Sudoku3_Base = CameraControls.registerElement("Sudoku3_Base");
    Sudoku3Symbol_5 = CameraControls.registerElement("Sudoku3_Base.Sudoku3Symbol_5");
    Sudoku3Symbol_4 = CameraControls.registerElement("Sudoku3_Base.Sudoku3Symbol_4");
    Sudoku3Symbol_3 = CameraControls.registerElement("Sudoku3_Base.Sudoku3Symbol_3");
    Sudoku3Symbol_2 = CameraControls.registerElement("Sudoku3_Base.Sudoku3Symbol_2");
    Sudoku3Symbol_1 = CameraControls.registerElement("Sudoku3_Base.Sudoku3Symbol_1");
    Sudoku3Symbol_0 = CameraControls.registerElement("Sudoku3_Base.Sudoku3Symbol_0");
    Sudoku3Panel = CameraControls.registerElement("Sudoku3_Base.Sudoku3Panel");
    // The plates are registered in the order 10, 11, 09, 06 and so on. That order has no effect on
    // SuPlate3_List, which is later built from the fields in 00 to 11 order.
    SuPlate3_10 = CameraControls.registerElement("Sudoku3_Base.Sudoku3Panel.SuPlate3_10");
    SuPlate3_11 = CameraControls.registerElement("Sudoku3_Base.Sudoku3Panel.SuPlate3_11");
    SuPlate3_09 = CameraControls.registerElement("Sudoku3_Base.Sudoku3Panel.SuPlate3_09");
    SuPlate3_06 = CameraControls.registerElement("Sudoku3_Base.Sudoku3Panel.SuPlate3_06");
    SuPlate3_04 = CameraControls.registerElement("Sudoku3_Base.Sudoku3Panel.SuPlate3_04");
    SuPlate3_02 = CameraControls.registerElement("Sudoku3_Base.Sudoku3Panel.SuPlate3_02");
    SuPlate3_03 = CameraControls.registerElement("Sudoku3_Base.Sudoku3Panel.SuPlate3_03");
    SuPlate3_00 = CameraControls.registerElement("Sudoku3_Base.Sudoku3Panel.SuPlate3_00");
    SuPlate3_01 = CameraControls.registerElement("Sudoku3_Base.Sudoku3Panel.SuPlate3_01");
    SuPlate3_05 = CameraControls.registerElement("Sudoku3_Base.Sudoku3Panel.SuPlate3_05");
    SuPlate3_08 = CameraControls.registerElement("Sudoku3_Base.Sudoku3Panel.SuPlate3_08");
    SuPlate3_07 = CameraControls.registerElement("Sudoku3_Base.Sudoku3Panel.SuPlate3_07");
    Sudoku1_Base = CameraControls.registerElement("Sudoku1_Base");
    Sudoku1Symbol_1 = CameraControls.registerElement("Sudoku1_Base.Sudoku1Symbol_1");
    Sudoku1Symbol_0 = CameraControls.registerElement("Sudoku1_Base.Sudoku1Symbol_0");
    Sudoku1Panel = CameraControls.registerElement("Sudoku1_Base.Sudoku1Panel");
    SuPlate1_3 = CameraControls.registerElement("Sudoku1_Base.Sudoku1Panel.SuPlate1_3");
    SuPlate1_2 = CameraControls.registerElement("Sudoku1_Base.Sudoku1Panel.SuPlate1_2");
    SuPlate1_0 = CameraControls.registerElement("Sudoku1_Base.Sudoku1Panel.SuPlate1_0");
    SuPlate1_1 = CameraControls.registerElement("Sudoku1_Base.Sudoku1Panel.SuPlate1_1");
    Sudoku2_Base = CameraControls.registerElement("Sudoku2_Base");
    Sudoku2Panel = CameraControls.registerElement("Sudoku2_Base.Sudoku2Panel");
    // Three segments here, not the two used by the Sudoku1 and Sudoku3 symbols, because these
    // symbols live under the panel.
    Sudoku2Symbol_2 = CameraControls.registerElement("Sudoku2_Base.Sudoku2Panel.Sudoku2Symbol_2");
    Sudoku2Symbol_1 = CameraControls.registerElement("Sudoku2_Base.Sudoku2Panel.Sudoku2Symbol_1");
    Sudoku2Symbol_0 = CameraControls.registerElement("Sudoku2_Base.Sudoku2Panel.Sudoku2Symbol_0");
    SuPlate2_7 = CameraControls.registerElement("Sudoku2_Base.Sudoku2Panel.SuPlate2_7");
    SuPlate2_8 = CameraControls.registerElement("Sudoku2_Base.Sudoku2Panel.SuPlate2_8");
    SuPlate2_5 = CameraControls.registerElement("Sudoku2_Base.Sudoku2Panel.SuPlate2_5");
    SuPlate2_1 = CameraControls.registerElement("Sudoku2_Base.Sudoku2Panel.SuPlate2_1");
    SuPlate2_0 = CameraControls.registerElement("Sudoku2_Base.Sudoku2Panel.SuPlate2_0");
    SuPlate2_3 = CameraControls.registerElement("Sudoku2_Base.Sudoku2Panel.SuPlate2_3");
    SuPlate2_2 = CameraControls.registerElement("Sudoku2_Base.Sudoku2Panel.SuPlate2_2");
    SuPlate2_4 = CameraControls.registerElement("Sudoku2_Base.Sudoku2Panel.SuPlate2_4");
    SuPlate2_6 = CameraControls.registerElement("Sudoku2_Base.Sudoku2Panel.SuPlate2_6");
    ElevatorKeyPickUp = CameraControls.registerElement("Sudoku2_Base.ElevatorKeyPickUp");
    RoomRZoom = CameraControls.registerElement("RoomRZoom");
    RoomLZoom = CameraControls.registerElement("RoomLZoom");
    camRoomL = CameraControls.registerElement("camRoomL");
    camRoomR = CameraControls.registerElement("camRoomR");
    AcroDoorR = CameraControls.registerElement("AcroDoorR");
    AcroDoorRPanel = CameraControls.registerElement("AcroDoorR.AcroDoorRPanel");
    DoorRSwitch1 = CameraControls.registerElement("AcroDoorR.AcroDoorRPanel.DoorRSwitch1");
    DoorRSwitch5 = CameraControls.registerElement("AcroDoorR.AcroDoorRPanel.DoorRSwitch5");
    DoorRSwitch7 = CameraControls.registerElement("AcroDoorR.AcroDoorRPanel.DoorRSwitch7");
    DoorRSwitch3 = CameraControls.registerElement("AcroDoorR.AcroDoorRPanel.DoorRSwitch3");
    DoorRSwitch4 = CameraControls.registerElement("AcroDoorR.AcroDoorRPanel.DoorRSwitch4");
    DoorRSwitch8 = CameraControls.registerElement("AcroDoorR.AcroDoorRPanel.DoorRSwitch8");
    DoorRSwitch6 = CameraControls.registerElement("AcroDoorR.AcroDoorRPanel.DoorRSwitch6");
    DoorRSwitch2 = CameraControls.registerElement("AcroDoorR.AcroDoorRPanel.DoorRSwitch2");
    AcroDoorR_Hint = CameraControls.registerElement("AcroDoorR_Hint");
    AcroDoorL = CameraControls.registerElement("AcroDoorL");
    AcroDoorLPanel = CameraControls.registerElement("AcroDoorL.AcroDoorLPanel");
    DoorLSwitch2 = CameraControls.registerElement("AcroDoorL.AcroDoorLPanel.DoorLSwitch2");
    DoorLSwitch6 = CameraControls.registerElement("AcroDoorL.AcroDoorLPanel.DoorLSwitch6");
    DoorLSwitch8 = CameraControls.registerElement("AcroDoorL.AcroDoorLPanel.DoorLSwitch8");
    DoorLSwitch4 = CameraControls.registerElement("AcroDoorL.AcroDoorLPanel.DoorLSwitch4");
    DoorLSwitch3 = CameraControls.registerElement("AcroDoorL.AcroDoorLPanel.DoorLSwitch3");
    DoorLSwitch7 = CameraControls.registerElement("AcroDoorL.AcroDoorLPanel.DoorLSwitch7");
    DoorLSwitch5 = CameraControls.registerElement("AcroDoorL.AcroDoorLPanel.DoorLSwitch5");
    DoorLSwitch1 = CameraControls.registerElement("AcroDoorL.AcroDoorLPanel.DoorLSwitch1");
    FloatingBase13 = CameraControls.registerElement("FloatingBase13");
    FloatingPillar07 = CameraControls.registerElement("FloatingBase13.FloatingPillar07");
    FloatingBase03 = CameraControls.registerElement("FloatingBase03");
    FloatingPillar08 = CameraControls.registerElement("FloatingBase03.FloatingPillar08");
    FloatingBase15 = CameraControls.registerElement("FloatingBase15");
    FloatingPillar09 = CameraControls.registerElement("FloatingBase15.FloatingPillar09");
    FloatingBase12 = CameraControls.registerElement("FloatingBase12");
    FloatingPillar10 = CameraControls.registerElement("FloatingBase12.FloatingPillar10");
    FloatingBase14 = CameraControls.registerElement("FloatingBase14");
    FloatingPillar11 = CameraControls.registerElement("FloatingBase14.FloatingPillar11");
    FloatingBase10 = CameraControls.registerElement("FloatingBase10");
    FloatingPillar12 = CameraControls.registerElement("FloatingBase10.FloatingPillar12");
    FloatingBase11 = CameraControls.registerElement("FloatingBase11");
    FloatingBase11Debris = CameraControls.registerElement("FloatingBase11.FloatingBase11Debris");
    FloatingPillarNote2 = CameraControls.registerElement("FloatingBase11.FloatingPillarNote2");
    // The deepest note path: base, then note pillar, then note. It must keep the
    // FloatingBase11.FloatingPillarNote2 prefix registered just above.
    note2 = CameraControls.registerElement("FloatingBase11.FloatingPillarNote2.note2");
    FloatingPillarNote2Debris = CameraControls.registerElement("FloatingBase11.FloatingPillarNote2.FloatingPillarNote2Debris");
    FloatingBase05 = CameraControls.registerElement("FloatingBase05");
    FloatingPillar14 = CameraControls.registerElement("FloatingBase05.FloatingPillar14");
    FloatingBase02 = CameraControls.registerElement("FloatingBase02");
    FloatingPillar15 = CameraControls.registerElement("FloatingBase02.FloatingPillar15");
    FloatingBase06 = CameraControls.registerElement("FloatingBase06");
    FloatingPillar16 = CameraControls.registerElement("FloatingBase06.FloatingPillar16");
    FloatingBase01 = CameraControls.registerElement("FloatingBase01");
    FloatingPillar17 = CameraControls.registerElement("FloatingBase01.FloatingPillar17");
    WaterKeyPedestal = CameraControls.registerElement("WaterKeyPedestal");
    WaterKeyBase = CameraControls.registerElement("WaterKeyPedestal.WaterKeyBase");
    // Three-segment chain: pedestal, base, placed key. The elevator and teleport keys repeat this
    // shape.
    WaterKeyPlaced = CameraControls.registerElement("WaterKeyPedestal.WaterKeyBase.WaterKeyPlaced");
    ElevatorKeyPedestal = CameraControls.registerElement("ElevatorKeyPedestal");
    ElevatorKeyBase = CameraControls.registerElement("ElevatorKeyPedestal.ElevatorKeyBase");
    ElevatorKeyPlaced = CameraControls.registerElement("ElevatorKeyPedestal.ElevatorKeyBase.ElevatorKeyPlaced");
    camViaCrossroad1 = CameraControls.registerElement("camViaCrossroad1");
    camViaRiver2 = CameraControls.registerElement("camViaRiver2");
    camViaRiver1 = CameraControls.registerElement("camViaRiver1");
    RiverKeyZoom = CameraControls.registerElement("RiverKeyZoom");
    camRiverKey = CameraControls.registerElement("camRiverKey");
    RiverCtrlZoom = CameraControls.registerElement("RiverCtrlZoom");
    RiverPillar4 = CameraControls.registerElement("RiverPillar4");
    RiverPillar3 = CameraControls.registerElement("RiverPillar3");
    RiverPillar2 = CameraControls.registerElement("RiverPillar2");
    RiverPillar1 = CameraControls.registerElement("RiverPillar1");
    camRiverCtrl = CameraControls.registerElement("camRiverCtrl");
    Cylinder = CameraControls.registerElement("Cylinder");
    WaterLvl = CameraControls.registerElement("WaterLvl");
    AcroRightZoom = CameraControls.registerElement("AcroRightZoom");
    AcroLeftZoom = CameraControls.registerElement("AcroLeftZoom");
    AcroMiddleZoom = CameraControls.registerElement("AcroMiddleZoom");
    AcroCelling = CameraControls.registerElement("AcroCelling");
    camAcroMiddle = CameraControls.registerElement("camAcroMiddle");
    camAcroRight = CameraControls.registerElement("camAcroRight");
    camAcroLeft = CameraControls.registerElement("camAcroLeft");
    PortalElevator = CameraControls.registerElement("PortalElevator");
    Note3Pedestal = CameraControls.registerElement("PortalElevator.Note3Pedestal");
    note3 = CameraControls.registerElement("PortalElevator.Note3Pedestal.note3");
    camTeleportNote = CameraControls.registerElement("PortalElevator.camTeleportNote");
    camPortal = CameraControls.registerElement("PortalElevator.camPortal");
    BasementZoom = CameraControls.registerElement("PortalElevator.BasementZoom");
    PortalZoom = CameraControls.registerElement("PortalElevator.PortalZoom");
    portal = CameraControls.registerElement("PortalElevator.portal");
    // portal's own children carry the PortalElevator.portal prefix, registered on the preceding
    // line.
    portalEnergy = CameraControls.registerElement("PortalElevator.portal.portalEnergy");
    portalKeyPlaced = CameraControls.registerElement("PortalElevator.portal.portalKeyPlaced");
    portalKeyTarget = CameraControls.registerElement("PortalElevator.portal.portalKeyTarget");
    camThroughPortal = CameraControls.registerElement("PortalElevator.camThroughPortal");
    TeleportNote = CameraControls.registerElement("PortalElevator.TeleportNote");
    SculptureHint = CameraControls.registerElement("SculptureHint");
    AcroInWalls = CameraControls.registerElement("AcroInWalls");
    FloatingBase04 = CameraControls.registerElement("FloatingBase04");
    FloatingPillar18 = CameraControls.registerElement("FloatingBase04.FloatingPillar18");
    FloatingBase07 = CameraControls.registerElement("FloatingBase07");
    FloatingPillar01 = CameraControls.registerElement("FloatingBase07.FloatingPillar01");
    // A second pillar under FloatingBase07. FloatingBase09 below likewise gets FloatingPillar06
    // and FloatingPillar03.
    FloatingPillar04 = CameraControls.registerElement("FloatingBase07.FloatingPillar04");
    FloatingBase09 = CameraControls.registerElement("FloatingBase09");
    FloatingPillar06 = CameraControls.registerElement("FloatingBase09.FloatingPillar06");
    FloatingPillar03 = CameraControls.registerElement("FloatingBase09.FloatingPillar03");
    AcroPillarsIn = CameraControls.registerElement("AcroPillarsIn");
    WaterfallAnimated = CameraControls.registerElement("WaterfallAnimated");
    AcroStartZoom = CameraControls.registerElement("AcroStartZoom");
    AcroEnterZoom = CameraControls.registerElement("AcroEnterZoom");
    camViaStairs6 = CameraControls.registerElement("camViaStairs6");
    camViaStairs5 = CameraControls.registerElement("camViaStairs5");
    camViaStairs4 = CameraControls.registerElement("camViaStairs4");
    camViaStairs3 = CameraControls.registerElement("camViaStairs3");
    camViaStairs2 = CameraControls.registerElement("camViaStairs2");
    camViaStairs1 = CameraControls.registerElement("camViaStairs1");
    camAcroEnter = CameraControls.registerElement("camAcroEnter");
    AcroStairs = CameraControls.registerElement("AcroStairs");
    WaterfallAnimated3 = CameraControls.registerElement("WaterfallAnimated3");
    TeleportZoom = CameraControls.registerElement("TeleportZoom");
    RiverZoom = CameraControls.registerElement("RiverZoom");
    TeleportKeyZoom = CameraControls.registerElement("TeleportKeyZoom");
    CrossroadZoom = CameraControls.registerElement("CrossroadZoom");
    camTeleport = CameraControls.registerElement("camTeleport");
    camRiver = CameraControls.registerElement("camRiver");
    camTeleportKey = CameraControls.registerElement("camTeleportKey");
    camCrossroad = CameraControls.registerElement("camCrossroad");
    BigCliff_1 = CameraControls.registerElement("BigCliff_1");
    BigCliff_3 = CameraControls.registerElement("BigCliff_3");
    BigCliff_2 = CameraControls.registerElement("BigCliff_2");
    BigCliff_0 = CameraControls.registerElement("BigCliff_0");
    StartingGround = CameraControls.registerElement("StartingGround");
    TeleportPlatoe = CameraControls.registerElement("TeleportPlatoe");
    // Nested under TeleportPlatoe, whereas Teleport2 on the next line is registered without a
    // parent prefix.
    Teleport1 = CameraControls.registerElement("TeleportPlatoe.Teleport1");
    Teleport2 = CameraControls.registerElement("Teleport2");
    AcropolisWalls = CameraControls.registerElement("AcropolisWalls");
    camAcroStart = CameraControls.registerElement("camAcroStart");
    AcroOutWalls = CameraControls.registerElement("AcroOutWalls");
    Cube = CameraControls.registerElement("Cube");
    TableMidMiddle = CameraControls.registerElement("TableMidMiddle");
    PistonMid_1 = CameraControls.registerElement("TableMidMiddle.PistonMid_1");
    PistonMid_2 = CameraControls.registerElement("TableMidMiddle.PistonMid_2");
    PistonMid_3 = CameraControls.registerElement("TableMidMiddle.PistonMid_3");
    camMain = CameraControls.registerElement("camMain");
    TeleportKeyPedestal = CameraControls.registerElement("TeleportKeyPedestal");
    TeleportKeyBase = CameraControls.registerElement("TeleportKeyPedestal.TeleportKeyBase");
    TeleportKeyPlaced = CameraControls.registerElement("TeleportKeyPedestal.TeleportKeyBase.TeleportKeyPlaced");
    TeleportKeyHook = CameraControls.registerElement("TeleportKeyHook");
    // Child of TeleportKeyHook, registered right after its parent.
    TeleportKeyPickUp = CameraControls.registerElement("TeleportKeyHook.TeleportKeyPickUp");
    Pot10 = CameraControls.registerElement("Pot10");
    // The child prefix is Pot1_ while the parent is Pot10. The same pattern holds for Pot20 with
    // Pot2_ and Pot30 with Pot3_.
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
    Pot32 = CameraControls.registerElement("Pot32");
    Pot32_0 = CameraControls.registerElement("Pot32.Pot32_0");
    Pot32_1 = CameraControls.registerElement("Pot32.Pot32_1");
    Pot32_2 = CameraControls.registerElement("Pot32.Pot32_2");
    Pot40 = CameraControls.registerElement("Pot40");
    Pot40_0 = CameraControls.registerElement("Pot40.Pot40_0");
    Pot40_1 = CameraControls.registerElement("Pot40.Pot40_1");
    Pot40_2 = CameraControls.registerElement("Pot40.Pot40_2");
    Pot40_3 = CameraControls.registerElement("Pot40.Pot40_3");
    Pot41 = CameraControls.registerElement("Pot41");
    Pot41_0 = CameraControls.registerElement("Pot41.Pot41_0");
    Pot41_1 = CameraControls.registerElement("Pot41.Pot41_1");
    Pot41_2 = CameraControls.registerElement("Pot41.Pot41_2");
    note1 = CameraControls.registerElement("note1");
    SpadeInventory = CameraControls.registerElement("SpadeInventory");
    // The array phase has to stay after every registerElement assignment. An array built before
    // its fields are assigned would capture null, or references left over from an earlier call.
    camShapesList = new Element[] { camShapes1, camShapes2, camShapes3 };
    Pot40_List = new Element[] { Pot40_0, Pot40_1, Pot40_2, Pot40_3 };
    Pot11_List = new Element[] { Pot11_0, Pot11_1, Pot11_2 };
    Prism1_List = new Element[] { Prism1_0, Prism1_1, Prism1_2, Prism1_3 };
    BigCliff_List = new Element[] { BigCliff_0, BigCliff_1, BigCliff_2, BigCliff_3 };
    // Nine plates at indexes 0 to 8, matching SuPlate2_0 through SuPlate2_8.
    SuPlate2_List = new Element[] { SuPlate2_0, SuPlate2_1, SuPlate2_2, SuPlate2_3, SuPlate2_4, SuPlate2_5, SuPlate2_6, SuPlate2_7, SuPlate2_8 };
    WaterfallAnimatedList = new Element[] { WaterfallAnimated2, WaterfallAnimated3 };
    camViaCrossroadList = new Element[] { camViaCrossroad1 };
    Prism3_List = new Element[] { Prism3_0, Prism3_1, Prism3_2, Prism3_3, Prism3_4, Prism3_5 };
    Pot31_List = new Element[] { Pot31_0, Pot31_1, Pot31_2 };
    // Fifteen pillars in ascending number, with no 02, 05 or 13, and without FloatingPillarNote2.
    // Index is therefore not number minus one past the first gap, e.g. FloatingPillar06 is at
    // index 3 and FloatingPillar17 at index 13.
    FloatingPillarList = new Element[] { FloatingPillar01, FloatingPillar03, FloatingPillar04, FloatingPillar06, FloatingPillar07, FloatingPillar08, FloatingPillar09, FloatingPillar10, FloatingPillar11, FloatingPillar12, FloatingPillar14, FloatingPillar15, FloatingPillar16, FloatingPillar17, FloatingPillar18 };
    // Ten entries: Pot10, Pot11, Pot12, Pot20, Pot21, Pot30, Pot31, Pot32, Pot40, Pot41 at indexes
    // 0 to 9.
    PotList = new Element[] { Pot10, Pot11, Pot12, Pot20, Pot21, Pot30, Pot31, Pot32, Pot40, Pot41 };
    TeleportList = new Element[] { Teleport1, Teleport2 };
    camMirrorList = new Element[] { camMirror2, camMirror3 };
    // Fourteen bases, with no 08, so FloatingBase09 is at index 7 and FloatingBase15 at index 13.
    // The base and pillar lists do not pair by index. FloatingBase01 at index 0 carries
    // FloatingPillar17, which sits at index 13 of FloatingPillarList.
    FloatingBaseList = new Element[] { FloatingBase01, FloatingBase02, FloatingBase03, FloatingBase04, FloatingBase05, FloatingBase06, FloatingBase07, FloatingBase09, FloatingBase10, FloatingBase11, FloatingBase12, FloatingBase13, FloatingBase14, FloatingBase15 };
    MButton2_List = new Element[] { MButton2_0, MButton2_1, MButton2_2, MButton2_3 };
    camViaStairsList = new Element[] { camViaStairs1, camViaStairs2, camViaStairs3, camViaStairs4, camViaStairs5, camViaStairs6 };
    Pot2_List = new Element[] { Pot2_0, Pot2_1, Pot2_2, Pot2_3 };
    Pot41_List = new Element[] { Pot41_0, Pot41_1, Pot41_2 };
    Sudoku2Symbol_List = new Element[] { Sudoku2Symbol_0, Sudoku2Symbol_1, Sudoku2Symbol_2 };
    SButton1_List = new Element[] { SButton1_0, SButton1_1, SButton1_2, SButton1_3 };
    // Index 0 is PistonMid_1 and index 2 is PistonMid_3. The list has length 3.
    PistonMid_List = new Element[] { PistonMid_1, PistonMid_2, PistonMid_3 };
    Sudoku1Symbol_List = new Element[] { Sudoku1Symbol_0, Sudoku1Symbol_1 };
    camViaBasementList = new Element[] { camViaBasement1, camViaBasement2 };
    Sudoku3Symbol_List = new Element[] { Sudoku3Symbol_0, Sudoku3Symbol_1, Sudoku3Symbol_2, Sudoku3Symbol_3, Sudoku3Symbol_4, Sudoku3Symbol_5 };
    Pot1_List = new Element[] { Pot1_0, Pot1_1, Pot1_2 };
    Pot32_List = new Element[] { Pot32_0, Pot32_1, Pot32_2 };
    MButton3_List = new Element[] { MButton3_0, MButton3_1, MButton3_2, MButton3_3, MButton3_4, MButton3_5 };
    SButton3_List = new Element[] { SButton3_0, SButton3_1, SButton3_2, SButton3_3, SButton3_4, SButton3_5, SButton3_6, SButton3_7 };
    Pot12_List = new Element[] { Pot12_0, Pot12_1, Pot12_2 };
    // A single-entry array, as are rockNoteList and camViaCrossroadList.
    FloatingPillarNoteList = new Element[] { FloatingPillarNote2 };
    // Twelve plates, with index equal to the two-digit suffix, 00 to 11.
    SuPlate3_List = new Element[] { SuPlate3_00, SuPlate3_01, SuPlate3_02, SuPlate3_03, SuPlate3_04, SuPlate3_05, SuPlate3_06, SuPlate3_07, SuPlate3_08, SuPlate3_09, SuPlate3_10, SuPlate3_11 };
    // Eight switches. Index 0 is DoorLSwitch1 and index 7 is DoorLSwitch8.
    DoorLSwitchList = new Element[] { DoorLSwitch1, DoorLSwitch2, DoorLSwitch3, DoorLSwitch4, DoorLSwitch5, DoorLSwitch6, DoorLSwitch7, DoorLSwitch8 };
    SuPlate1_List = new Element[] { SuPlate1_0, SuPlate1_1, SuPlate1_2, SuPlate1_3 };
    rockNoteList = new Element[] { rockNote1 };
    camViaRiverList = new Element[] { camViaRiver1, camViaRiver2 };
    RiverPillarList = new Element[] { RiverPillar1, RiverPillar2, RiverPillar3, RiverPillar4 };
    Prism2_List = new Element[] { Prism2_0, Prism2_1, Prism2_2, Prism2_3 };
    Pot21_List = new Element[] { Pot21_0, Pot21_1, Pot21_2, Pot21_3 };
    // note1 is top-level, note2 is under FloatingBase11.FloatingPillarNote2, and note3 is under
    // PortalElevator.Note3Pedestal.
    noteList = new Element[] { note1, note2, note3 };
    camSudokuList = new Element[] { camSudoku1, camSudoku2, camSudoku3 };
    SButton2_List = new Element[] { SButton2_0, SButton2_1, SButton2_2, SButton2_3, SButton2_4, SButton2_5, SButton2_6, SButton2_7 };
    DoorRSwitchList = new Element[] { DoorRSwitch1, DoorRSwitch2, DoorRSwitch3, DoorRSwitch4, DoorRSwitch5, DoorRSwitch6, DoorRSwitch7, DoorRSwitch8 };
    // The last array built. Pot3_List holds the three children of Pot30 in suffix order 0 to 2.
    Pot3_List = new Element[] { Pot3_0, Pot3_1, Pot3_2 };

	}
}
