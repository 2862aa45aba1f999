/*
 * Stores a level's named objects in static Element fields and groups related ones into static
 * arrays. initLevel first fills every single field with the value CameraControls.registerElement
 * returns for a bare name or a dot-separated path. Only after that does it build the arrays from
 * those fields. Until initLevel has run, every field and array is null, so code that reads them
 * depends on that call coming first. Each array keeps the references it read when it was built, so
 * later changes to a single field do not reach the arrays until initLevel runs again.
 */
using UnityEngine;

/// <summary>
/// Every member is static, so all users share one copy of these references. The fields are public
/// and writable, so an assignment made elsewhere replaces what initLevel stored, but it does not
/// change any array built earlier.
/// </summary>
public class LevelBase116 : LevelBase
{
  /// <summary>
  /// Each single Element field starts null and gets its value only inside initLevel, from the
  /// registerElement call made with that field's name or path.
  /// </summary>
  public static Element SpadeInventory;
  public static Element SSHeap;
  public static Element DockKeyholeBase;
  public static Element DockKeyPlate1;
  public static Element DockKeyPlate2;
  public static Element DockKeyholePedestal;
  public static Element DockKeyBase;
  public static Element DockKeyPlaced;
  public static Element note3;
  public static Element camTriangleCinema;
  public static Element Icosphere;
  public static Element Rock_M01;
  public static Element Plane;
  public static Element KeyFountainPedastal;
  public static Element DockKeyPickUp;
  public static Element BridgeKeyPickUp;
  public static Element treeWhiteL11;
  public static Element rockNote2a;
  public static Element Column_02;
  public static Element SpearPlant03;
  public static Element DockAnchor_10;
  public static Element DockAnchor_09;
  public static Element DockAnchor_02;
  public static Element DockAnchor_01;
  public static Element treeWhite04;
  public static Element treeWhite10;
  public static Element PaintGrass1;
  public static Element Roundcube;
  public static Element Hut;
  public static Element camSliderCinema;
  /// <summary>
  /// The SlidderWall segment appears word for word in the paths of puzzle3 and its four sliders.
  /// Changing it in one string but not in the others would give those registrations different
  /// prefixes.
  /// </summary>
  public static Element SlidderWall;
  public static Element puzzle3;
  public static Element puzzle3slider4;
  public static Element puzzle3slider3;
  public static Element puzzle3slider2;
  public static Element puzzle3slider1;
  public static Element Puzzle1Zoom;
  public static Element Puzzle2Zoom;
  public static Element HutZoom;
  public static Element camPuzzle2;
  public static Element camPuzzle1;
  public static Element camHut;
  public static Element camViaHut1;
  public static Element camSlider;
  public static Element SliderZoom;
  public static Element SupportInHut;
  public static Element DockMovable;
  public static Element DockAnchor_03;
  public static Element DockAnchor_04;
  public static Element Plank;
  public static Element houseB00;
  public static Element BigCliff01;
  public static Element houseD00;
  public static Element camViaHouse1;
  public static Element TableZoom;
  public static Element PortalZoom;
  public static Element DockKeyZoom;
  public static Element DockZoom;
  public static Element BeachZoom;
  public static Element BridgeKeyZoom;
  public static Element Triangle1Zoom;
  public static Element Triangle2Zoom;
  public static Element BridgeZoom;
  public static Element PontoonZoom;
  public static Element PlankHouseZoom;
  public static Element camDockKey;
  public static Element camViaBeach3;
  public static Element camBeach;
  public static Element camViaBeach2;
  public static Element camViaBeach1;
  public static Element camBridgeKey;
  public static Element camTriangle2;
  public static Element camTriangle1;
  public static Element camViaBridge1;
  public static Element camViaPontoon0;
  public static Element camViaPontoon1;
  public static Element camViaPontoon2;
  public static Element camTrianglePath;
  public static Element camPlankHouse;
  public static Element camViaBridge2;
  public static Element camBridge;
  public static Element cam_02;
  public static Element BridgeKeyholeBase;
  public static Element BridgeKeyPedestal;
  public static Element keyBase;
  public static Element keyPlaced;
  public static Element Bridge_movable;
  public static Element door2;
  /// <summary>
  /// puzzle2ref and puzzle2 both sit under door2, just as puzzle1ref and puzzle1 sit under door1.
  /// Only puzzle1, puzzle2 and puzzle3 go into puzzleList; the ref fields are in no array.
  /// </summary>
  public static Element puzzle2ref;
  public static Element puzzle2;
  public static Element TriangleFlip2_6;
  public static Element TriangleFlip2_1;
  public static Element TriangleFlip2_5;
  public static Element TriangleFlip2_4;
  public static Element TriangleFlip2_8;
  public static Element TriangleFlip2_2;
  public static Element TriangleFlip2_3;
  public static Element TriangleFlip2_7;
  public static Element door1;
  public static Element puzzle1;
  public static Element TriangleFlip1_1;
  public static Element TriangleFlip1_3;
  public static Element TriangleFlip1_8;
  public static Element TriangleFlip1_6;
  public static Element TriangleFlip1_4;
  public static Element TriangleFlip1_5;
  public static Element TriangleFlip1_2;
  public static Element TriangleFlip1_7;
  public static Element puzzle1ref;
  public static Element plankTarget;
  public static Element plankPickUp;
  public static Element House;
  public static Element plankPlaced;
  public static Element table;
  public static Element tableTopSpinner;
  public static Element portalKeyPickUp;
  public static Element cam_Table;
  public static Element cam_01;
  public static Element zoom01;
  public static Element camMain;
  /// <summary>
  /// Water is registered but left out of WaterList.
  /// </summary>
  public static Element Water;
  public static Element Water2;
  public static Element camPortal;
  public static Element camThroughPortal;
  public static Element portal;
  public static Element portalEnergy;
  public static Element portalKeyPlaced;
  public static Element portalKeyTarget;
  public static Element SupportInHouse;
  /// <summary>
  /// Pot10 is the first of eight parent pots. Pot10, Pot20 and Pot30 have children with a shorter
  /// stem, such as Pot1_0 under Pot10. Pot11, Pot12, Pot21, Pot31 and Pot40 have children that
  /// repeat the parent's full name, such as Pot11_0 under Pot11.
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
  public static Element note1;
  public static Element note2;
  public static Element SSSymbol_1;
  /// <summary>
  /// Each array is created in initLevel after all single fields are set and stores the references
  /// those fields hold at that moment.
  /// </summary>
  public static Element[] treeWhiteLList;
  public static Element[] camViaPontoonList;
  public static Element[] Pot3_List;
  public static Element[] SpearPlantList;
  public static Element[] Rock_MList;
  public static Element[] Pot2_List;
  public static Element[] PaintGrassList;
  public static Element[] Pot21_List;
  public static Element[] camViaHutList;
  public static Element[] DockKeyPlateList;
  /// <summary>
  /// Eight entries, one for each TriangleFlip1 field registered under door1.puzzle1.
  /// </summary>
  public static Element[] TriangleFlip1_List;
  public static Element[] camTriangleList;
  public static Element[] Pot31_List;
  public static Element[] Pot11_List;
  /// <summary>
  /// Has one entry, Water2, so a loop over WaterList never touches the field named Water.
  /// </summary>
  public static Element[] WaterList;
  public static Element[] camViaHouseList;
  public static Element[] SSSymbol_List;
  public static Element[] Pot1_List;
  public static Element[] houseDList;
  public static Element[] Column_List;
  public static Element[] camViaBeachList;
  public static Element[] treeWhiteList;
  /// <summary>
  /// Holds only the eight parent pots, in the order Pot10, Pot11, Pot12, Pot20, Pot21, Pot30,
  /// Pot31, Pot40. Their children are in eight separate per-pot arrays of three or four entries
  /// each.
  /// </summary>
  public static Element[] PotList;
  public static Element[] camViaBridgeList;
  public static Element[] Pot12_List;
  public static Element[] BigCliffList;
  public static Element[] noteList;
  public static Element[] camPuzzleList;
  public static Element[] doorList;
  public static Element[] Pot40_List;
  public static Element[] puzzleList;
  public static Element[] puzzle3sliderList;
  public static Element[] cam_List;
  public static Element[] houseBList;
  /// <summary>
  /// Six entries with suffixes 01, 02, 03, 04, 09, 10, so past index 3 the index no longer follows
  /// the suffix: DockAnchor_List[4] is DockAnchor_09 and DockAnchor_List[5] is DockAnchor_10.
  /// </summary>
  public static Element[] DockAnchor_List;
  /// <summary>
  /// Holds only zoom01. Fields ending in Zoom, such as HutZoom or TableZoom, are not part of it.
  /// </summary>
  public static Element[] zoomList;
  public static Element[] TriangleFlip2_List;

  /// <summary>
  /// Makes one registerElement call per single field, then builds the arrays. The arrays must come
  /// second, because an array initializer reads the fields as they are at that moment and would
  /// store nulls if it ran first. In the shown code, each prefixed path comes after its prefix's
  /// own registration, for example Hut before Hut.camSliderCinema. Calling initLevel again replaces
  /// every field and array with the results of new calls.
  /// </summary>
  public static void initLevel()
  {
    // Top-level objects are passed as a bare name like this one. Nested objects are passed as a
    // dot-separated path that starts from a top-level name.
    SpadeInventory = CameraControls.registerElement( "SpadeInventory" );
    SSHeap = CameraControls.registerElement( "SSHeap" );
    DockKeyholeBase = CameraControls.registerElement( "DockKeyholeBase" );
    // DockKeyPlate1 and DockKeyPlate2 share the DockKeyholeBase prefix, and DockKeyPlateList later
    // groups them in that same order.
    DockKeyPlate1 = CameraControls.registerElement( "DockKeyholeBase.DockKeyPlate1" );
    DockKeyPlate2 = CameraControls.registerElement( "DockKeyholeBase.DockKeyPlate2" );
    DockKeyholePedestal = CameraControls.registerElement( "DockKeyholeBase.DockKeyholePedestal" );
    DockKeyBase = CameraControls.registerElement( "DockKeyholeBase.DockKeyholePedestal.DockKeyBase" );
    // DockKeyPlaced is reached through the pedestal and base segments, four segments in all.
    // keyPlaced under BridgeKeyholeBase and the four puzzle3 sliders use the same depth, the
    // deepest in this method.
    DockKeyPlaced = CameraControls.registerElement( "DockKeyholeBase.DockKeyholePedestal.DockKeyBase.DockKeyPlaced" );
    note3 = CameraControls.registerElement( "note3" );
    camTriangleCinema = CameraControls.registerElement( "camTriangleCinema" );
    Icosphere = CameraControls.registerElement( "Icosphere" );
    Rock_M01 = CameraControls.registerElement( "Rock_M01" );
    Plane = CameraControls.registerElement( "Plane" );
    KeyFountainPedastal = CameraControls.registerElement( "KeyFountainPedastal" );
    // DockKeyPickUp sits under KeyFountainPedastal, while BridgeKeyPickUp on the next line is a
    // bare name, so the two pick-up paths differ in depth.
    DockKeyPickUp = CameraControls.registerElement( "KeyFountainPedastal.DockKeyPickUp" );
    BridgeKeyPickUp = CameraControls.registerElement( "BridgeKeyPickUp" );
    treeWhiteL11 = CameraControls.registerElement( "treeWhiteL11" );
    rockNote2a = CameraControls.registerElement( "rockNote2a" );
    Column_02 = CameraControls.registerElement( "Column_02" );
    SpearPlant03 = CameraControls.registerElement( "SpearPlant03" );
    DockAnchor_10 = CameraControls.registerElement( "DockAnchor_10" );
    DockAnchor_09 = CameraControls.registerElement( "DockAnchor_09" );
    DockAnchor_02 = CameraControls.registerElement( "DockAnchor_02" );
    DockAnchor_01 = CameraControls.registerElement( "DockAnchor_01" );
    treeWhite04 = CameraControls.registerElement( "treeWhite04" );
    treeWhite10 = CameraControls.registerElement( "treeWhite10" );
    PaintGrass1 = CameraControls.registerElement( "PaintGrass1" );
    Roundcube = CameraControls.registerElement( "Roundcube" );
    Hut = CameraControls.registerElement( "Hut" );
    // Every path from here through SupportInHut starts with the Hut segment, so renaming that
    // segment means changing all of these strings together.
    camSliderCinema = CameraControls.registerElement( "Hut.camSliderCinema" );
    SlidderWall = CameraControls.registerElement( "Hut.SlidderWall" );
    puzzle3 = CameraControls.registerElement( "Hut.SlidderWall.puzzle3" );
    // The sliders are registered from 4 down to 1, but puzzle3sliderList stores them as 1, 2, 3,
    // 4, so index i holds slider i+1.
    puzzle3slider4 = CameraControls.registerElement( "Hut.SlidderWall.puzzle3.puzzle3slider4" );
    puzzle3slider3 = CameraControls.registerElement( "Hut.SlidderWall.puzzle3.puzzle3slider3" );
    puzzle3slider2 = CameraControls.registerElement( "Hut.SlidderWall.puzzle3.puzzle3slider2" );
    puzzle3slider1 = CameraControls.registerElement( "Hut.SlidderWall.puzzle3.puzzle3slider1" );
    Puzzle1Zoom = CameraControls.registerElement( "Hut.Puzzle1Zoom" );
    Puzzle2Zoom = CameraControls.registerElement( "Hut.Puzzle2Zoom" );
    HutZoom = CameraControls.registerElement( "Hut.HutZoom" );
    camPuzzle2 = CameraControls.registerElement( "Hut.camPuzzle2" );
    camPuzzle1 = CameraControls.registerElement( "Hut.camPuzzle1" );
    camHut = CameraControls.registerElement( "Hut.camHut" );
    camViaHut1 = CameraControls.registerElement( "Hut.camViaHut1" );
    camSlider = CameraControls.registerElement( "Hut.camSlider" );
    SliderZoom = CameraControls.registerElement( "Hut.SliderZoom" );
    SupportInHut = CameraControls.registerElement( "Hut.SupportInHut" );
    DockMovable = CameraControls.registerElement( "DockMovable" );
    // DockAnchor_03 and DockAnchor_04 are the only anchors registered under DockMovable.
    // DockAnchor_01, 02, 09 and 10 above use bare names.
    DockAnchor_03 = CameraControls.registerElement( "DockMovable.DockAnchor_03" );
    DockAnchor_04 = CameraControls.registerElement( "DockMovable.DockAnchor_04" );
    Plank = CameraControls.registerElement( "Plank" );
    houseB00 = CameraControls.registerElement( "houseB00" );
    BigCliff01 = CameraControls.registerElement( "BigCliff01" );
    houseD00 = CameraControls.registerElement( "houseD00" );
    camViaHouse1 = CameraControls.registerElement( "camViaHouse1" );
    TableZoom = CameraControls.registerElement( "TableZoom" );
    PortalZoom = CameraControls.registerElement( "PortalZoom" );
    DockKeyZoom = CameraControls.registerElement( "DockKeyZoom" );
    DockZoom = CameraControls.registerElement( "DockZoom" );
    BeachZoom = CameraControls.registerElement( "BeachZoom" );
    BridgeKeyZoom = CameraControls.registerElement( "BridgeKeyZoom" );
    Triangle1Zoom = CameraControls.registerElement( "Triangle1Zoom" );
    Triangle2Zoom = CameraControls.registerElement( "Triangle2Zoom" );
    BridgeZoom = CameraControls.registerElement( "BridgeZoom" );
    PontoonZoom = CameraControls.registerElement( "PontoonZoom" );
    PlankHouseZoom = CameraControls.registerElement( "PlankHouseZoom" );
    camDockKey = CameraControls.registerElement( "camDockKey" );
    camViaBeach3 = CameraControls.registerElement( "camViaBeach3" );
    camBeach = CameraControls.registerElement( "camBeach" );
    camViaBeach2 = CameraControls.registerElement( "camViaBeach2" );
    camViaBeach1 = CameraControls.registerElement( "camViaBeach1" );
    camBridgeKey = CameraControls.registerElement( "camBridgeKey" );
    camTriangle2 = CameraControls.registerElement( "camTriangle2" );
    camTriangle1 = CameraControls.registerElement( "camTriangle1" );
    camViaBridge1 = CameraControls.registerElement( "camViaBridge1" );
    camViaPontoon0 = CameraControls.registerElement( "camViaPontoon0" );
    camViaPontoon1 = CameraControls.registerElement( "camViaPontoon1" );
    camViaPontoon2 = CameraControls.registerElement( "camViaPontoon2" );
    camTrianglePath = CameraControls.registerElement( "camTrianglePath" );
    camPlankHouse = CameraControls.registerElement( "camPlankHouse" );
    camViaBridge2 = CameraControls.registerElement( "camViaBridge2" );
    camBridge = CameraControls.registerElement( "camBridge" );
    cam_02 = CameraControls.registerElement( "cam_02" );
    BridgeKeyholeBase = CameraControls.registerElement( "BridgeKeyholeBase" );
    BridgeKeyPedestal = CameraControls.registerElement( "BridgeKeyholeBase.BridgeKeyPedestal" );
    keyBase = CameraControls.registerElement( "BridgeKeyholeBase.BridgeKeyPedestal.keyBase" );
    keyPlaced = CameraControls.registerElement( "BridgeKeyholeBase.BridgeKeyPedestal.keyBase.keyPlaced" );
    Bridge_movable = CameraControls.registerElement( "Bridge_movable" );
    door2 = CameraControls.registerElement( "door2" );
    puzzle2ref = CameraControls.registerElement( "door2.puzzle2ref" );
    puzzle2 = CameraControls.registerElement( "door2.puzzle2" );
    // The eight TriangleFlip2 fields are assigned in the order 6, 1, 5, 4, 8, 2, 3, 7. This order
    // has no effect on TriangleFlip2_List, which is built later in numeric order.
    TriangleFlip2_6 = CameraControls.registerElement( "door2.puzzle2.TriangleFlip2_6" );
    TriangleFlip2_1 = CameraControls.registerElement( "door2.puzzle2.TriangleFlip2_1" );
    TriangleFlip2_5 = CameraControls.registerElement( "door2.puzzle2.TriangleFlip2_5" );
    TriangleFlip2_4 = CameraControls.registerElement( "door2.puzzle2.TriangleFlip2_4" );
    TriangleFlip2_8 = CameraControls.registerElement( "door2.puzzle2.TriangleFlip2_8" );
    TriangleFlip2_2 = CameraControls.registerElement( "door2.puzzle2.TriangleFlip2_2" );
    TriangleFlip2_3 = CameraControls.registerElement( "door2.puzzle2.TriangleFlip2_3" );
    TriangleFlip2_7 = CameraControls.registerElement( "door2.puzzle2.TriangleFlip2_7" );
    door1 = CameraControls.registerElement( "door1" );
    puzzle1 = CameraControls.registerElement( "door1.puzzle1" );
    TriangleFlip1_1 = CameraControls.registerElement( "door1.puzzle1.TriangleFlip1_1" );
    TriangleFlip1_3 = CameraControls.registerElement( "door1.puzzle1.TriangleFlip1_3" );
    TriangleFlip1_8 = CameraControls.registerElement( "door1.puzzle1.TriangleFlip1_8" );
    TriangleFlip1_6 = CameraControls.registerElement( "door1.puzzle1.TriangleFlip1_6" );
    TriangleFlip1_4 = CameraControls.registerElement( "door1.puzzle1.TriangleFlip1_4" );
    TriangleFlip1_5 = CameraControls.registerElement( "door1.puzzle1.TriangleFlip1_5" );
    TriangleFlip1_2 = CameraControls.registerElement( "door1.puzzle1.TriangleFlip1_2" );
    TriangleFlip1_7 = CameraControls.registerElement( "door1.puzzle1.TriangleFlip1_7" );
    // puzzle1ref is registered after the puzzle1 children, whereas puzzle2ref comes before
    // puzzle2.
    puzzle1ref = CameraControls.registerElement( "door1.puzzle1ref" );
    plankTarget = CameraControls.registerElement( "plankTarget" );
    plankPickUp = CameraControls.registerElement( "plankPickUp" );
    House = CameraControls.registerElement( "House" );
    plankPlaced = CameraControls.registerElement( "House.plankPlaced" );
    table = CameraControls.registerElement( "House.table" );
    // tableTopSpinner and portalKeyPickUp are nested under House.table, while plankPlaced sits
    // directly under House.
    tableTopSpinner = CameraControls.registerElement( "House.table.tableTopSpinner" );
    portalKeyPickUp = CameraControls.registerElement( "House.table.portalKeyPickUp" );
    cam_Table = CameraControls.registerElement( "cam_Table" );
    cam_01 = CameraControls.registerElement( "cam_01" );
    zoom01 = CameraControls.registerElement( "zoom01" );
    camMain = CameraControls.registerElement( "camMain" );
    Water = CameraControls.registerElement( "Water" );
    Water2 = CameraControls.registerElement( "Water2" );
    camPortal = CameraControls.registerElement( "camPortal" );
    camThroughPortal = CameraControls.registerElement( "camThroughPortal" );
    portal = CameraControls.registerElement( "portal" );
    // portalEnergy, portalKeyPlaced and portalKeyTarget all share the portal prefix, while
    // plankTarget and plankPickUp above are bare names.
    portalEnergy = CameraControls.registerElement( "portal.portalEnergy" );
    portalKeyPlaced = CameraControls.registerElement( "portal.portalKeyPlaced" );
    portalKeyTarget = CameraControls.registerElement( "portal.portalKeyTarget" );
    SupportInHouse = CameraControls.registerElement( "SupportInHouse" );
    Pot10 = CameraControls.registerElement( "Pot10" );
    // The children of Pot10 use the stem Pot1_ rather than Pot10_, as do those of Pot20 and Pot30.
    // For those three pots the path prefix and the child names differ.
    Pot1_0 = CameraControls.registerElement( "Pot10.Pot1_0" );
    Pot1_1 = CameraControls.registerElement( "Pot10.Pot1_1" );
    Pot1_2 = CameraControls.registerElement( "Pot10.Pot1_2" );
    Pot11 = CameraControls.registerElement( "Pot11" );
    Pot11_0 = CameraControls.registerElement( "Pot11.Pot11_0" );
    Pot11_1 = CameraControls.registerElement( "Pot11.Pot11_1" );
    Pot11_2 = CameraControls.registerElement( "Pot11.Pot11_2" );
    Pot12 = CameraControls.registerElement( "Pot12" );
    Pot12_0 = CameraControls.registerElement( "Pot12.Pot12_0" );
    Pot12_1 = CameraControls.registerElement( "Pot12.Pot12_1" );
    Pot12_2 = CameraControls.registerElement( "Pot12.Pot12_2" );
    Pot20 = CameraControls.registerElement( "Pot20" );
    Pot2_0 = CameraControls.registerElement( "Pot20.Pot2_0" );
    Pot2_1 = CameraControls.registerElement( "Pot20.Pot2_1" );
    Pot2_2 = CameraControls.registerElement( "Pot20.Pot2_2" );
    Pot2_3 = CameraControls.registerElement( "Pot20.Pot2_3" );
    Pot21 = CameraControls.registerElement( "Pot21" );
    Pot21_0 = CameraControls.registerElement( "Pot21.Pot21_0" );
    Pot21_1 = CameraControls.registerElement( "Pot21.Pot21_1" );
    Pot21_2 = CameraControls.registerElement( "Pot21.Pot21_2" );
    Pot21_3 = CameraControls.registerElement( "Pot21.Pot21_3" );
    Pot30 = CameraControls.registerElement( "Pot30" );
    Pot3_0 = CameraControls.registerElement( "Pot30.Pot3_0" );
    Pot3_1 = CameraControls.registerElement( "Pot30.Pot3_1" );
    Pot3_2 = CameraControls.registerElement( "Pot30.Pot3_2" );
    Pot31 = CameraControls.registerElement( "Pot31" );
    Pot31_0 = CameraControls.registerElement( "Pot31.Pot31_0" );
    Pot31_1 = CameraControls.registerElement( "Pot31.Pot31_1" );
    Pot31_2 = CameraControls.registerElement( "Pot31.Pot31_2" );
    Pot40 = CameraControls.registerElement( "Pot40" );
    Pot40_0 = CameraControls.registerElement( "Pot40.Pot40_0" );
    Pot40_1 = CameraControls.registerElement( "Pot40.Pot40_1" );
    Pot40_2 = CameraControls.registerElement( "Pot40.Pot40_2" );
    Pot40_3 = CameraControls.registerElement( "Pot40.Pot40_3" );
    note1 = CameraControls.registerElement( "note1" );
    note2 = CameraControls.registerElement( "note2" );
    SSSymbol_1 = CameraControls.registerElement( "SSSymbol_1" );
    // Many groups have one member, such as treeWhiteLList here, so a loop over them runs exactly
    // once.
    treeWhiteLList = new Element[] {treeWhiteL11};
    // Index 0 is camViaPontoon0, so here the suffix equals the index, unlike the lists that start
    // at suffix 1.
    camViaPontoonList = new Element[] {camViaPontoon0, camViaPontoon1, camViaPontoon2};
    Pot3_List = new Element[] {Pot3_0, Pot3_1, Pot3_2};
    SpearPlantList = new Element[] {SpearPlant03};
    Rock_MList = new Element[] {Rock_M01};
    Pot2_List = new Element[] {Pot2_0, Pot2_1, Pot2_2, Pot2_3};
    PaintGrassList = new Element[] {PaintGrass1};
    Pot21_List = new Element[] {Pot21_0, Pot21_1, Pot21_2, Pot21_3};
    camViaHutList = new Element[] {camViaHut1};
    DockKeyPlateList = new Element[] {DockKeyPlate1, DockKeyPlate2};
    // Stored in numeric order even though the fields were registered out of order, so
    // TriangleFlip1_List[5] is TriangleFlip1_6.
    TriangleFlip1_List = new Element[] {TriangleFlip1_1, TriangleFlip1_2, TriangleFlip1_3, TriangleFlip1_4, TriangleFlip1_5, TriangleFlip1_6, TriangleFlip1_7, TriangleFlip1_8};
    camTriangleList = new Element[] {camTriangle1, camTriangle2};
    Pot31_List = new Element[] {Pot31_0, Pot31_1, Pot31_2};
    Pot11_List = new Element[] {Pot11_0, Pot11_1, Pot11_2};
    WaterList = new Element[] {Water2};
    camViaHouseList = new Element[] {camViaHouse1};
    SSSymbol_List = new Element[] {SSSymbol_1};
    Pot1_List = new Element[] {Pot1_0, Pot1_1, Pot1_2};
    houseDList = new Element[] {houseD00};
    Column_List = new Element[] {Column_02};
    // camViaBeach3, 2 and 1 were registered in that order, but the array holds them as 1, 2, 3, so
    // camViaBeachList[0] is camViaBeach1.
    camViaBeachList = new Element[] {camViaBeach1, camViaBeach2, camViaBeach3};
    treeWhiteList = new Element[] {treeWhite04, treeWhite10};
    // For example, PotList[3] is Pot20, whose children are in Pot2_List and not in an array named
    // after Pot20.
    PotList = new Element[] {Pot10, Pot11, Pot12, Pot20, Pot21, Pot30, Pot31, Pot40};
    camViaBridgeList = new Element[] {camViaBridge1, camViaBridge2};
    Pot12_List = new Element[] {Pot12_0, Pot12_1, Pot12_2};
    BigCliffList = new Element[] {BigCliff01};
    // note3 was registered near the top and note1 and note2 near the end, yet noteList orders them
    // 1, 2, 3. rockNote2a is not included.
    noteList = new Element[] {note1, note2, note3};
    camPuzzleList = new Element[] {camPuzzle1, camPuzzle2};
    doorList = new Element[] {door1, door2};
    Pot40_List = new Element[] {Pot40_0, Pot40_1, Pot40_2, Pot40_3};
    // puzzle1 and puzzle2 come from the door paths and puzzle3 from the Hut.SlidderWall path, so
    // the three entries have different parents.
    puzzleList = new Element[] {puzzle1, puzzle2, puzzle3};
    puzzle3sliderList = new Element[] {puzzle3slider1, puzzle3slider2, puzzle3slider3, puzzle3slider4};
    // cam_Table shares the cam_ stem but is not in cam_List, which holds only cam_01 and cam_02.
    cam_List = new Element[] {cam_01, cam_02};
    houseBList = new Element[] {houseB00};
    // Anchors 03 and 04 come from the DockMovable paths and the rest from bare names; the array
    // orders them by suffix.
    DockAnchor_List = new Element[] {DockAnchor_01, DockAnchor_02, DockAnchor_03, DockAnchor_04, DockAnchor_09, DockAnchor_10};
    zoomList = new Element[] {zoom01};
    // This array is built last, so when initLevel returns every array holds references assigned
    // earlier in the same call.
    TriangleFlip2_List = new Element[] {TriangleFlip2_1, TriangleFlip2_2, TriangleFlip2_3, TriangleFlip2_4, TriangleFlip2_5, TriangleFlip2_6, TriangleFlip2_7, TriangleFlip2_8};
  }
}
