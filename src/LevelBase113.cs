/*
 * Binds the named pieces of one level to static Element fields by passing a dot-separated path
 * string to CameraControls.registerElement, then groups related fields into static arrays. All of
 * this happens in initLevel, in two phases: every field is registered first, and the arrays are
 * built afterwards. An array holds whatever its fields held when it was built, so the two phases
 * cannot be swapped. The paths follow nesting: a child's path is its parent's path plus one more
 * segment, so most temple pieces sit under templeMove and then under Basement2Floor,
 * Basement1Floor or TopFloor. Because everything is static and shared, any code that reads these
 * fields or arrays depends on initLevel having run first; until then they hold their default
 * values.
 */
using UnityEngine;

/// <summary>
/// Declares no instance state or instance behaviour of its own; every member is static, so one set
/// of references is shared by every caller.
/// </summary>
public class LevelBase113 : LevelBase
{
    /// <summary>
    /// note3Area is registered at the root path, and note3 is registered beneath it. note3 later
    /// becomes the last entry of noteList.
    /// </summary>
    public static Element note3Area;
    public static Element note3;

    /// <summary>
    /// camCinemaTemple is registered at the root, outside the templeMove hierarchy, unlike most
    /// cinema cameras below.
    /// </summary>
    public static Element camCinemaTemple;

    /// <summary>
    /// Plane and Cube are registered at the root and are placed in no array, so they can only be
    /// reached through these fields.
    /// </summary>
    public static Element Plane;
    public static Element Cube;


	/// <summary>
	/// The right tree owns key slot 03 and a collider. keyTarget03 and keyPlaced03 sit at index 3
	/// of keyTargetList and keyPlacedList.
	/// </summary>
	public static Element treeRight;
    public static Element keyTarget03;
    public static Element keyPlaced03;
    public static Element colliderRight;

	/// <summary>
	/// The left tree mirrors the right one and provides key slot 04, which takes index 4 in both
	/// key arrays.
	/// </summary>
	public static Element treeLeft;
    public static Element colliderLeft;
    public static Element keyTarget04;
    public static Element keyPlaced04;

    /// <summary>
    /// MainPanelPedastal is the root of the panel hierarchy. MainPanel, its locks, key slots 00 to
    /// 02 and handle00 are all nested under it.
    /// </summary>
    public static Element MainPanelPedastal;
    public static Element MainPanel;

    /// <summary>
    /// The numbers in these names are not index positions: PanelLockList stores PanelLock1 at index
    /// 0 and PanelLock2 at index 1.
    /// </summary>
    public static Element PanelLock2;
    public static Element PanelLock1;

    /// <summary>
    /// These key slots on MainPanel fill indexes 0 to 2 of keyTargetList and keyPlacedList. Each
    /// keyPlaced path extends its own keyTarget path.
    /// </summary>
    public static Element keyTarget00;
    public static Element keyPlaced00;
    public static Element keyTarget02;
    public static Element keyPlaced02;
    public static Element keyTarget01;
    public static Element keyPlaced01;

    /// <summary>
    /// handle00 is the only entry of handleList.
    /// </summary>
    public static Element handle00;

    /// <summary>
    /// templeMove is the common parent path for the three temple floors and for most zoom targets
    /// and cameras.
    /// </summary>
    public static Element templeMove;

    /// <summary>
    /// These cinema cameras and the Temple2 door zoom target hang directly off templeMove rather
    /// than off a single floor.
    /// </summary>
    public static Element camFloor2LCinema;
    public static Element camFloor2RCinema;
    public static Element camThroughPortal;
    public static Element zoomTemple2Door;

    /// <summary>
    /// Basement2Floor holds the supports, the breakable amphora groups, the temple3 door, the
    /// portal and Pot31.
    /// </summary>
    public static Element Basement2Floor;

    /// <summary>
    /// SupportInList stores these as SupportIn0, SupportIn1, SupportIn2, which is the reverse of
    /// the order in which they are declared and registered.
    /// </summary>
    public static Element SupportIn2;
    public static Element SupportIn1;
    public static Element SupportIn0;

    /// <summary>
    /// SupportList stores these in ascending order, Support0 to Support3, so index i holds
    /// Support{i}.
    /// </summary>
    public static Element Support3;
    public static Element Support2;
    public static Element Support1;
    public static Element Support0;

    /// <summary>
    /// Each amphoraBreakNN_0 is the parent of pieces _1 to _4, and it also sits at index 0 of its
    /// own five-entry list. Index 0 of amphoraBreak05_List is therefore the parent, and indexes 1
    /// to 4 are its children.
    /// </summary>
    public static Element amphoraBreak05_0;
    public static Element amphoraBreak05_3;
    public static Element amphoraBreak05_1;
    public static Element amphoraBreak05_2;
    public static Element amphoraBreak05_4;
    public static Element amphoraBreak01_0;
    public static Element amphoraBreak01_4;
    public static Element amphoraBreak01_2;
    public static Element amphoraBreak01_1;
    public static Element amphoraBreak01_3;
    public static Element amphoraBreak04_0;
    public static Element amphoraBreak04_3;
    public static Element amphoraBreak04_1;
    public static Element amphoraBreak04_2;
    public static Element amphoraBreak04_4;
    public static Element amphoraBreak03_0;
    public static Element amphoraBreak03_4;
    public static Element amphoraBreak03_2;
    public static Element amphoraBreak03_1;
    public static Element amphoraBreak03_3;
    public static Element amphoraBreak06_0;
    public static Element amphoraBreak06_3;
    public static Element amphoraBreak06_1;
    public static Element amphoraBreak06_2;
    public static Element amphoraBreak06_4;
    /// <summary>
    /// temple3DoorHandle is nested under temple3Door. Neither one is placed in an array.
    /// </summary>
    public static Element temple3Door;
    public static Element temple3DoorHandle;
    public static Element amphoraPrison01;
    /// <summary>
    /// These reset elements keep the spelling of their registered path names, and the fields have
    /// to match those paths.
    /// </summary>
    public static Element amhporaResetR;
    public static Element amhporaResetL;
    public static Element amphoraBreak02_0;
    public static Element amphoraBreak02_4;
    public static Element amphoraBreak02_2;
    public static Element amphoraBreak02_1;
    public static Element amphoraBreak02_3;
    /// <summary>
    /// ColumnList stores Column0, Column2, Column5, Column8, Column9 in that order, so the index is
    /// not the number in the name. For example, index 2 holds Column5 and index 4 holds Column9.
    /// </summary>
    public static Element Column5;
    public static Element Column2;
    public static Element Column0;
    public static Element amphoraPrisonBars01;
    /// <summary>
    /// portalEnergy, portalKeyPlaced and portalKeyTarget are nested under portal. Unlike the other
    /// key slots, the portal key pair goes into no array.
    /// </summary>
    public static Element portal;
    public static Element portalEnergy;
    public static Element portalKeyPlaced;
    public static Element portalKeyTarget;
    /// <summary>
    /// Pot31 goes into PotList, and its three children go into Pot31_List.
    /// </summary>
    public static Element Pot31;
    public static Element Pot31_0;
    public static Element Pot31_1;
    public static Element Pot31_2;
    /// <summary>
    /// Basement1Floor is the middle floor under templeMove. It holds note2, the garden, amphora
    /// stands 01 and 02, prison 00, two columns and pots 10, 11, 20 and 30.
    /// </summary>
    public static Element Basement1Floor;
    public static Element note2;
    public static Element Garden1;

    /// <summary>
    /// camFloor2Cinema is nested under camCinema, which belongs to Basement1Floor.
    /// </summary>
    public static Element camCinema;
    public static Element camFloor2Cinema;
    public static Element Merlon4;
    public static Element amphoraStand02;
    /// <summary>
    /// temp is a child of amphoraStand02 and is not placed in any array.
    /// </summary>
    public static Element temp;
    /// <summary>
    /// amphoraR0 to amphoraR2 are children of amphoraStand02 and fill amphoraRList in ascending
    /// index order.
    /// </summary>
    public static Element amphoraR0;
    public static Element amphoraR1;
    public static Element amphoraR2;
    /// <summary>
    /// Each stand has its own right and left door, identified by the two-digit suffix.
    /// amphoraDoorRList and amphoraDoorLList both follow the order 00, 01, 02, the same order as
    /// amphoraStandList.
    /// </summary>
    public static Element amphoraDoorR02;
    public static Element amphoraDoorL02;
    /// <summary>
    /// portalKeyPickUp sits under amphoraStand02 and is placed in no array. keyPickUpList contains
    /// keyPickUp01 only.
    /// </summary>
    public static Element portalKeyPickUp;
    public static Element amphoraStand01;
    /// <summary>
    /// keyPickUp01 is nested under amphoraStand01, and the left amphorae sit under the same stand.
    /// </summary>
    public static Element keyPickUp01;
    public static Element amphoraL1;
    public static Element amphoraL0;
    public static Element amphoraL2;
    public static Element amphoraDoorR01;
    public static Element amphoraDoorL01;
    /// <summary>
    /// Prison 00 and its bars belong to Basement1Floor, while prison 01 and bars 01 belong to
    /// Basement2Floor. Both prison arrays use index 0 for 00 and index 1 for 01.
    /// </summary>
    public static Element amphoraPrison00;
    public static Element amphoraPrisonBars00;
    /// <summary>
    /// Column8 and Column9 are the last two entries of ColumnList, at indexes 3 and 4.
    /// </summary>
    public static Element Column8;
    public static Element Column9;
    /// <summary>
    /// The child names use a one-digit prefix (Pot1_0) while the parent is Pot10, and Pot1_List
    /// collects these children. The same holds for Pot20 with Pot2_ and Pot30 with Pot3_.
    /// </summary>
    public static Element Pot10;
    public static Element Pot1_0;
    public static Element Pot1_1;
    public static Element Pot1_2;
    public static Element Pot11;
    public static Element Pot11_0;
    public static Element Pot11_1;
    public static Element Pot11_2;
    public static Element Pot20;
    public static Element Pot2_0;
    public static Element Pot2_1;
    public static Element Pot2_2;
    public static Element Pot2_3;
    public static Element Pot30;
    public static Element Pot3_0;
    public static Element Pot3_1;
    public static Element Pot3_2;
    public static Element gardenNote2;


    /// <summary>
    /// TopFloor holds amphora stand 00 with its sliding parts, plus pots 12, 21, 40 and 41.
    /// </summary>
    public static Element TopFloor;

    /// <summary>
    /// key00PickUp is a child of amphoraStand00 and is not placed in any array.
    /// </summary>
    public static Element amphoraStand00;
    public static Element key00PickUp;
    public static Element amphora00;
    /// <summary>
    /// The three slide parts are nested under amphora00, and each one gets its own single-entry
    /// array.
    /// </summary>
    public static Element amphoraSlideTop00;
    public static Element amphoraSlideMid00;
    public static Element amphoraSlideBot00;
    public static Element amphoraDoorR00;
    public static Element amphoraDoorL00;
    /// <summary>
    /// Unlike Pot10, this parent's children carry the full two-digit prefix, so Pot12_List holds
    /// Pot12_0 to Pot12_2.
    /// </summary>
    public static Element Pot12;
    public static Element Pot12_0;
    public static Element Pot12_1; 
    public static Element Pot12_2; 
    /// <summary>
    /// note1 is nested under Pot12 and takes index 0 of noteList.
    /// </summary>
    public static Element note1;
    public static Element Pot21;
    public static Element Pot21_0;
    public static Element Pot21_1;
    public static Element Pot21_2;
    public static Element Pot21_3;
    /// <summary>
    /// Pot40 has children _0, _1 and _3 only, so Pot40_List index 2 holds Pot40_3.
    /// </summary>
    public static Element Pot40; 
    public static Element Pot40_0;
    public static Element Pot40_1;
    public static Element Pot40_3;
    public static Element Pot41; 
    public static Element Pot41_0;
    public static Element Pot41_1; 
    public static Element Pot41_2; 
    public static Element Pot41_3; 


    /// <summary>
    /// Each zoom target is paired with a cam_ element of the same suffix.
    /// </summary>
    public static Element cam_zoomTemple1;
    public static Element zoomTemple1;

    public static Element cam_zoomTemple1Door;
    public static Element zoomTemple1Door;

    /// <summary>
    /// These two Temple2 amphora zoom pairs are placed in no array.
    /// </summary>
    public static Element cam_zoomTemple2amphoraR;
    public static Element cam_zoomTemple2amphoraL;
    public static Element zoomTemple2amphoraR;
    public static Element zoomTemple2amphoraL;
    public static Element cam_zoomTemple2;
    public static Element zoomTemple2;
    public static Element cam_zoomTemple2Door;

    public static Element cam_zoomPortal;
    public static Element zoomPortal;

    /// <summary>
    /// camVia_zoomTemple3 is the only entry of camVia_zoomTempleList, so index 0 of that array
    /// corresponds to Temple3, not Temple1.
    /// </summary>
    public static Element camVia_zoomTemple3;
    public static Element cam_zoomTemple3;
    public static Element zoomTemple3;

    public static Element cam_zoomTemple3Door;
    public static Element zoomTemple3Door;

    /// <summary>
    /// The panel zoom pair is registered at the root rather than under templeMove.
    /// </summary>
    public static Element cam_zoomPanel;
    public static Element zoomPanel;

    /// <summary>
    /// camMain and the three cliffs are registered at the root. BigCliffList orders the cliffs 0,
    /// 1, 2, even though they are registered as 1, 2, 0.
    /// </summary>
    public static Element camMain;
    public static Element BigCliff1;
    public static Element BigCliff2;
    public static Element BigCliff0;

    /// <summary>
    /// SpadeInventory is registered at the root and placed in no array.
    /// </summary>
    public static Element SpadeInventory;

    /// <summary>
    /// Each array below is filled only at the end of initLevel. Reading one earlier gives its
    /// default value, not an empty array.
    /// </summary>
    public static Element[] keyPlacedList;
    /// <summary>
    /// Several of these arrays hold a single element, but they are still arrays, so code written
    /// for several entries can iterate them unchanged.
    /// </summary>
    public static Element[] amphoraSlideMidList;
    public static Element[] amphoraList;
    /// <summary>
    /// PotList holds only the nine parent pots, sorted by name across all three floors. Their
    /// children are kept in the per-pot _List arrays.
    /// </summary>
    public static Element[] PotList;
    public static Element[] ColumnList;
    public static Element[] amphoraPrisonList;
    public static Element[] handleList;
    public static Element[] Pot11_List;
    public static Element[] MerlonList;
    public static Element[] amphoraSlideTopList;
    public static Element[] amphoraBreak03_List;
    public static Element[] SupportList;
    public static Element[] Pot31_List;
    public static Element[] amphoraRList;
    public static Element[] amphoraStandList;
    public static Element[] cam_zoomTempleList;
    public static Element[] amphoraPrisonBarsList;
    public static Element[] Pot12_List;
    public static Element[] zoomTempleList;
    public static Element[] GardenList;
    public static Element[] amphoraSlideBotList;
    public static Element[] amphoraDoorRList;
    public static Element[] gardenNoteList;
    public static Element[] keyPickUpList;
    public static Element[] amphoraBreak01_List;
    public static Element[] Pot1_List;
    public static Element[] amphoraBreak02_List;
    public static Element[] amphoraDoorLList;
    public static Element[] amphoraBreak04_List;
    public static Element[] Pot41_List;
    public static Element[] keyTargetList;
    public static Element[] BigCliffList;
    public static Element[] Pot40_List;
    public static Element[] Pot21_List;
    public static Element[] noteList;
    public static Element[] amphoraBreak05_List;
    public static Element[] amphoraBreak06_List;
    public static Element[] Pot2_List;
    public static Element[] camVia_zoomTempleList;
    public static Element[] SupportInList;
    public static Element[] amphoraLList;
    public static Element[] PanelLockList;
    public static Element[] Pot3_List;


	/// <summary>
	/// Registers every element, then builds the arrays from the fields just assigned. Calling it
	/// again reassigns every field and replaces every array with a new one, and any reference kept
	/// to an older array stays on that older array.
	/// </summary>
	public static void initLevel () {

        // A child is registered right after its parent, and its path repeats the parent's path as
        // a prefix.
        note3Area = CameraControls.registerElement("note3Area");
        note3 = CameraControls.registerElement("note3Area.note3");

        // camCinemaTemple's path has no templeMove prefix, unlike camCinema further down.
        camCinemaTemple = CameraControls.registerElement("camCinemaTemple");

        // Plane and Cube are top-level paths with no parent segment.
        Plane = CameraControls.registerElement("Plane");
        Cube = CameraControls.registerElement("Cube");


		// keyPlaced03 is two levels below treeRight: the tree, then keyTarget03, then keyPlaced03.
		treeRight = CameraControls.registerElement("treeRight");
        keyTarget03 = CameraControls.registerElement("treeRight.keyTarget03");
        keyPlaced03 = CameraControls.registerElement("treeRight.keyTarget03.keyPlaced03");
        colliderRight = CameraControls.registerElement("treeRight.colliderRight");

        // The left tree registers its collider before its key slot, the opposite of the right
        // tree. Each line only assigns its own field, so this order changes no array content.
        treeLeft = CameraControls.registerElement("treeLeft");
        colliderLeft = CameraControls.registerElement("treeLeft.colliderLeft");
        keyTarget04 = CameraControls.registerElement("treeLeft.keyTarget04");
        keyPlaced04 = CameraControls.registerElement("treeLeft.keyTarget04.keyPlaced04");

        // All panel paths begin with MainPanelPedastal.MainPanel, except the pedestal itself.
        MainPanelPedastal = CameraControls.registerElement("MainPanelPedastal");
        MainPanel = CameraControls.registerElement("MainPanelPedastal.MainPanel");
        PanelLock2 = CameraControls.registerElement("MainPanelPedastal.MainPanel.PanelLock2");
        PanelLock1 = CameraControls.registerElement("MainPanelPedastal.MainPanel.PanelLock1");
        // The slots are registered in the order 00, 02, 01. keyTargetList and keyPlacedList are
        // built later in 00, 01, 02 order, so index i still matches slot i.
        keyTarget00 = CameraControls.registerElement("MainPanelPedastal.MainPanel.keyTarget00");
        keyPlaced00 = CameraControls.registerElement("MainPanelPedastal.MainPanel.keyTarget00.keyPlaced00");
        keyTarget02 = CameraControls.registerElement("MainPanelPedastal.MainPanel.keyTarget02");
        keyPlaced02 = CameraControls.registerElement("MainPanelPedastal.MainPanel.keyTarget02.keyPlaced02");
        keyTarget01 = CameraControls.registerElement("MainPanelPedastal.MainPanel.keyTarget01");
        keyPlaced01 = CameraControls.registerElement("MainPanelPedastal.MainPanel.keyTarget01.keyPlaced01");
        // handle00 is a direct child of MainPanel, not of a key slot.
        handle00 = CameraControls.registerElement("MainPanelPedastal.MainPanel.handle00");

        // Everything from here to the Temple3 door zoom target is registered under the templeMove
        // prefix.
        templeMove = CameraControls.registerElement("templeMove");
        camFloor2LCinema = CameraControls.registerElement("templeMove.camFloor2LCinema");
        camFloor2RCinema = CameraControls.registerElement("templeMove.camFloor2RCinema");
        camThroughPortal = CameraControls.registerElement("templeMove.camThroughPortal");
        zoomTemple2Door = CameraControls.registerElement("templeMove.zoomTemple2Door");


        // Basement2Floor's children follow. The amphora break groups are three levels deep:
        // templeMove, floor, then group parent.
        Basement2Floor = CameraControls.registerElement("templeMove.Basement2Floor");

        // SupportIn elements are registered from 2 down to 0. SupportInList at the end puts them
        // in ascending order.
        SupportIn2 = CameraControls.registerElement("templeMove.Basement2Floor.SupportIn2");
        SupportIn1 = CameraControls.registerElement("templeMove.Basement2Floor.SupportIn1");
        SupportIn0 = CameraControls.registerElement("templeMove.Basement2Floor.SupportIn0");

        Support3 = CameraControls.registerElement("templeMove.Basement2Floor.Support3");
        Support2 = CameraControls.registerElement("templeMove.Basement2Floor.Support2");
        Support1 = CameraControls.registerElement("templeMove.Basement2Floor.Support1");
        Support0 = CameraControls.registerElement("templeMove.Basement2Floor.Support0");

        // Within each break group the children are registered in the order 3, 1, 2, 4 or 4, 2, 1,
        // 3. The list built later puts them in order 0 to 4.
        amphoraBreak05_0 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak05_0");
        amphoraBreak05_3 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak05_0.amphoraBreak05_3");
        amphoraBreak05_1 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak05_0.amphoraBreak05_1");
        amphoraBreak05_2 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak05_0.amphoraBreak05_2");
        amphoraBreak05_4 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak05_0.amphoraBreak05_4");
        amphoraBreak01_0 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak01_0");
        amphoraBreak01_4 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak01_0.amphoraBreak01_4");
        amphoraBreak01_2 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak01_0.amphoraBreak01_2");
        amphoraBreak01_1 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak01_0.amphoraBreak01_1");
        amphoraBreak01_3 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak01_0.amphoraBreak01_3");
        amphoraBreak04_0 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak04_0");
        amphoraBreak04_3 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak04_0.amphoraBreak04_3");
        amphoraBreak04_1 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak04_0.amphoraBreak04_1");
        amphoraBreak04_2 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak04_0.amphoraBreak04_2");
        amphoraBreak04_4 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak04_0.amphoraBreak04_4");
        amphoraBreak03_0 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak03_0");
        amphoraBreak03_4 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak03_0.amphoraBreak03_4");
        amphoraBreak03_2 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak03_0.amphoraBreak03_2");
        amphoraBreak03_1 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak03_0.amphoraBreak03_1");
        amphoraBreak03_3 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak03_0.amphoraBreak03_3");
        amphoraBreak06_0 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak06_0");
        amphoraBreak06_3 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak06_0.amphoraBreak06_3");
        amphoraBreak06_1 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak06_0.amphoraBreak06_1");
        amphoraBreak06_2 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak06_0.amphoraBreak06_2");
        amphoraBreak06_4 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak06_0.amphoraBreak06_4");
        // The handle path extends the door path, so the handle is nested one level below the door.
        temple3Door = CameraControls.registerElement("templeMove.Basement2Floor.temple3Door");
        temple3DoorHandle = CameraControls.registerElement("templeMove.Basement2Floor.temple3Door.temple3DoorHandle");
        amphoraPrison01 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraPrison01");
        // These paths must keep the amhpora spelling, because the field names and the registered
        // names match it.
        amhporaResetR = CameraControls.registerElement("templeMove.Basement2Floor.amhporaResetR");
        amhporaResetL = CameraControls.registerElement("templeMove.Basement2Floor.amhporaResetL");
        amphoraBreak02_0 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak02_0");
        amphoraBreak02_4 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak02_0.amphoraBreak02_4");
        amphoraBreak02_2 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak02_0.amphoraBreak02_2");
        amphoraBreak02_1 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak02_0.amphoraBreak02_1");
        amphoraBreak02_3 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraBreak02_0.amphoraBreak02_3");
        Column5 = CameraControls.registerElement("templeMove.Basement2Floor.Column5");
        Column2 = CameraControls.registerElement("templeMove.Basement2Floor.Column2");
        Column0 = CameraControls.registerElement("templeMove.Basement2Floor.Column0");
        amphoraPrisonBars01 = CameraControls.registerElement("templeMove.Basement2Floor.amphoraPrisonBars01");
        // All three portal children extend the portal path. The portal key target and placed
        // element sit side by side, not nested like the panel slots.
        portal = CameraControls.registerElement("templeMove.Basement2Floor.portal");
        portalEnergy = CameraControls.registerElement("templeMove.Basement2Floor.portal.portalEnergy");
        portalKeyPlaced = CameraControls.registerElement("templeMove.Basement2Floor.portal.portalKeyPlaced");
        portalKeyTarget = CameraControls.registerElement("templeMove.Basement2Floor.portal.portalKeyTarget");
        // Pot31 is the only pot on Basement2Floor.
        Pot31 = CameraControls.registerElement("templeMove.Basement2Floor.Pot31");
        Pot31_0 = CameraControls.registerElement("templeMove.Basement2Floor.Pot31.Pot31_0");
        Pot31_1 = CameraControls.registerElement("templeMove.Basement2Floor.Pot31.Pot31_1");
        Pot31_2 = CameraControls.registerElement("templeMove.Basement2Floor.Pot31.Pot31_2");



        // Basement1Floor's elements are registered below. The path prefix changes from
        // Basement2Floor to Basement1Floor.
        Basement1Floor = CameraControls.registerElement("templeMove.Basement1Floor");
        note2 = CameraControls.registerElement("templeMove.Basement1Floor.note2");
        Garden1 = CameraControls.registerElement("templeMove.Basement1Floor.Garden1");

        // camFloor2Cinema is registered as a child of camCinema, not as a direct child of the
        // floor.
        camCinema = CameraControls.registerElement("templeMove.Basement1Floor.camCinema");
        camFloor2Cinema = CameraControls.registerElement("templeMove.Basement1Floor.camCinema.camFloor2Cinema");
        Merlon4 = CameraControls.registerElement("templeMove.Basement1Floor.Merlon4");
        // Everything from temp to portalKeyPickUp shares the amphoraStand02 prefix.
        amphoraStand02 = CameraControls.registerElement("templeMove.Basement1Floor.amphoraStand02");
        temp = CameraControls.registerElement("templeMove.Basement1Floor.amphoraStand02.temp");
        amphoraR0 = CameraControls.registerElement("templeMove.Basement1Floor.amphoraStand02.amphoraR0");
        amphoraR1 = CameraControls.registerElement("templeMove.Basement1Floor.amphoraStand02.amphoraR1");
        amphoraR2 = CameraControls.registerElement("templeMove.Basement1Floor.amphoraStand02.amphoraR2");
        amphoraDoorR02 = CameraControls.registerElement("templeMove.Basement1Floor.amphoraStand02.amphoraDoorR02");
        amphoraDoorL02 = CameraControls.registerElement("templeMove.Basement1Floor.amphoraStand02.amphoraDoorL02");
        portalKeyPickUp = CameraControls.registerElement("templeMove.Basement1Floor.amphoraStand02.portalKeyPickUp");
        // amphoraL1 is registered before amphoraL0. amphoraLList later orders them 0, 1, 2.
        amphoraStand01 = CameraControls.registerElement("templeMove.Basement1Floor.amphoraStand01");
        keyPickUp01 = CameraControls.registerElement("templeMove.Basement1Floor.amphoraStand01.keyPickUp01");
        amphoraL1 = CameraControls.registerElement("templeMove.Basement1Floor.amphoraStand01.amphoraL1");
        amphoraL0 = CameraControls.registerElement("templeMove.Basement1Floor.amphoraStand01.amphoraL0");
        amphoraL2 = CameraControls.registerElement("templeMove.Basement1Floor.amphoraStand01.amphoraL2");
        amphoraDoorR01 = CameraControls.registerElement("templeMove.Basement1Floor.amphoraStand01.amphoraDoorR01");
        amphoraDoorL01 = CameraControls.registerElement("templeMove.Basement1Floor.amphoraStand01.amphoraDoorL01");
        // The prison bars path extends the prison path, the same nesting used for prison 01 on the
        // lower floor, where bars 01 is registered as a sibling instead.
        amphoraPrison00 = CameraControls.registerElement("templeMove.Basement1Floor.amphoraPrison00");
        amphoraPrisonBars00 = CameraControls.registerElement("templeMove.Basement1Floor.amphoraPrison00.amphoraPrisonBars00");
        Column8 = CameraControls.registerElement("templeMove.Basement1Floor.Column8");
        Column9 = CameraControls.registerElement("templeMove.Basement1Floor.Column9");
        // The child paths go through Pot10, while the child names drop the trailing 0. The parent
        // Pot10 goes into PotList, and the children go into Pot1_List.
        Pot10 = CameraControls.registerElement("templeMove.Basement1Floor.Pot10");
        Pot1_0 = CameraControls.registerElement("templeMove.Basement1Floor.Pot10.Pot1_0");
        Pot1_1 = CameraControls.registerElement("templeMove.Basement1Floor.Pot10.Pot1_1");
        Pot1_2 = CameraControls.registerElement("templeMove.Basement1Floor.Pot10.Pot1_2");
        Pot11 = CameraControls.registerElement("templeMove.Basement1Floor.Pot11");
        Pot11_0 = CameraControls.registerElement("templeMove.Basement1Floor.Pot11.Pot11_0");
        Pot11_1 = CameraControls.registerElement("templeMove.Basement1Floor.Pot11.Pot11_1");
        Pot11_2 = CameraControls.registerElement("templeMove.Basement1Floor.Pot11.Pot11_2");
        // Pot20 has four children, so Pot2_List has four entries.
        Pot20 = CameraControls.registerElement("templeMove.Basement1Floor.Pot20");
        Pot2_0 = CameraControls.registerElement("templeMove.Basement1Floor.Pot20.Pot2_0");
        Pot2_1 = CameraControls.registerElement("templeMove.Basement1Floor.Pot20.Pot2_1");
        Pot2_2 = CameraControls.registerElement("templeMove.Basement1Floor.Pot20.Pot2_2");
        Pot2_3 = CameraControls.registerElement("templeMove.Basement1Floor.Pot20.Pot2_3");
        Pot30 = CameraControls.registerElement("templeMove.Basement1Floor.Pot30");
        Pot3_0 = CameraControls.registerElement("templeMove.Basement1Floor.Pot30.Pot3_0");
        Pot3_1 = CameraControls.registerElement("templeMove.Basement1Floor.Pot30.Pot3_1");
        Pot3_2 = CameraControls.registerElement("templeMove.Basement1Floor.Pot30.Pot3_2");
        // gardenNote2 is the only entry of gardenNoteList and is separate from noteList.
        gardenNote2 = CameraControls.registerElement("templeMove.Basement1Floor.gardenNote2");





        // The TopFloor block registers stand 00 and its pots.
        TopFloor = CameraControls.registerElement("templeMove.TopFloor");
        amphoraStand00 = CameraControls.registerElement("templeMove.TopFloor.amphoraStand00");
        key00PickUp = CameraControls.registerElement("templeMove.TopFloor.amphoraStand00.key00PickUp");
        amphora00 = CameraControls.registerElement("templeMove.TopFloor.amphoraStand00.amphora00");
        // The slide paths are one level deeper than the doors, because they nest under amphora00
        // rather than directly under the stand.
        amphoraSlideTop00 = CameraControls.registerElement("templeMove.TopFloor.amphoraStand00.amphora00.amphoraSlideTop00");
        amphoraSlideMid00 = CameraControls.registerElement("templeMove.TopFloor.amphoraStand00.amphora00.amphoraSlideMid00");
        amphoraSlideBot00 = CameraControls.registerElement("templeMove.TopFloor.amphoraStand00.amphora00.amphoraSlideBot00");
        amphoraDoorR00 = CameraControls.registerElement("templeMove.TopFloor.amphoraStand00.amphoraDoorR00");
        amphoraDoorL00 = CameraControls.registerElement("templeMove.TopFloor.amphoraStand00.amphoraDoorL00");
        // The Pot12 children keep the parent's full name, unlike the Pot10 family.
        Pot12 = CameraControls.registerElement("templeMove.TopFloor.Pot12");
        Pot12_0 = CameraControls.registerElement("templeMove.TopFloor.Pot12.Pot12_0"); 
        Pot12_1 = CameraControls.registerElement("templeMove.TopFloor.Pot12.Pot12_1"); 
        Pot12_2 = CameraControls.registerElement("templeMove.TopFloor.Pot12.Pot12_2"); 
        // note1 is nested inside Pot12 rather than being a direct child of TopFloor.
        note1 = CameraControls.registerElement("templeMove.TopFloor.Pot12.note1");
        Pot21 = CameraControls.registerElement("templeMove.TopFloor.Pot21");
        Pot21_0 = CameraControls.registerElement("templeMove.TopFloor.Pot21.Pot21_0");
        Pot21_1 = CameraControls.registerElement("templeMove.TopFloor.Pot21.Pot21_1");
        Pot21_2 = CameraControls.registerElement("templeMove.TopFloor.Pot21.Pot21_2");
        Pot21_3 = CameraControls.registerElement("templeMove.TopFloor.Pot21.Pot21_3");
        // No Pot40_2 is registered, and the array later skips from Pot40_1 to Pot40_3.
        Pot40 = CameraControls.registerElement("templeMove.TopFloor.Pot40");
        Pot40_0 = CameraControls.registerElement("templeMove.TopFloor.Pot40.Pot40_0");
        Pot40_1 = CameraControls.registerElement("templeMove.TopFloor.Pot40.Pot40_1");
        Pot40_3 = CameraControls.registerElement("templeMove.TopFloor.Pot40.Pot40_3");
        Pot41 = CameraControls.registerElement("templeMove.TopFloor.Pot41");
        Pot41_0 = CameraControls.registerElement("templeMove.TopFloor.Pot41.Pot41_0");
        Pot41_1 = CameraControls.registerElement("templeMove.TopFloor.Pot41.Pot41_1");
        Pot41_2 = CameraControls.registerElement("templeMove.TopFloor.Pot41.Pot41_2");
        Pot41_3 = CameraControls.registerElement("templeMove.TopFloor.Pot41.Pot41_3");



        // The zoom targets and their cameras are direct children of templeMove, so they sit
        // outside all three floor prefixes.
        cam_zoomTemple1 = CameraControls.registerElement("templeMove.cam_zoomTemple1");
        zoomTemple1 = CameraControls.registerElement("templeMove.zoomTemple1");

        cam_zoomTemple1Door = CameraControls.registerElement("templeMove.cam_zoomTemple1Door");
        zoomTemple1Door = CameraControls.registerElement("templeMove.zoomTemple1Door");

        cam_zoomTemple2amphoraR = CameraControls.registerElement("templeMove.cam_zoomTemple2amphoraR");
        cam_zoomTemple2amphoraL = CameraControls.registerElement("templeMove.cam_zoomTemple2amphoraL");
        zoomTemple2amphoraR = CameraControls.registerElement("templeMove.zoomTemple2amphoraR");
        zoomTemple2amphoraL = CameraControls.registerElement("templeMove.zoomTemple2amphoraL");
        cam_zoomTemple2 = CameraControls.registerElement("templeMove.cam_zoomTemple2");
        zoomTemple2 = CameraControls.registerElement("templeMove.zoomTemple2");
        cam_zoomTemple2Door = CameraControls.registerElement("templeMove.cam_zoomTemple2Door");

        cam_zoomPortal = CameraControls.registerElement("templeMove.cam_zoomPortal");
        zoomPortal = CameraControls.registerElement("templeMove.zoomPortal");

        // Only Temple3 has a camVia element.
        camVia_zoomTemple3 = CameraControls.registerElement("templeMove.camVia_zoomTemple3");
        cam_zoomTemple3 = CameraControls.registerElement("templeMove.cam_zoomTemple3");
        zoomTemple3 = CameraControls.registerElement("templeMove.zoomTemple3");

        cam_zoomTemple3Door = CameraControls.registerElement("templeMove.cam_zoomTemple3Door");
        zoomTemple3Door = CameraControls.registerElement("templeMove.zoomTemple3Door");

        // These two paths are top-level, with no templeMove prefix, unlike the temple zoom pairs
        // above.
        cam_zoomPanel = CameraControls.registerElement("cam_zoomPanel");
        zoomPanel = CameraControls.registerElement("zoomPanel");

        // The cliffs are registered in the order 1, 2, 0.
        camMain = CameraControls.registerElement("camMain");
        BigCliff1 = CameraControls.registerElement("BigCliff1");
        BigCliff2 = CameraControls.registerElement("BigCliff2");
        BigCliff0 = CameraControls.registerElement("BigCliff0");

        // SpadeInventory is the last element registered before the arrays are built.
        SpadeInventory = CameraControls.registerElement("SpadeInventory");

        // The arrays are built only now, after every field has been assigned, so each entry
        // captures the value its field currently holds. Index i of keyPlacedList and keyTargetList
        // refers to slot i; for example, index 3 is the right tree's slot.
        keyPlacedList = new Element[] {keyPlaced00, keyPlaced01, keyPlaced02, keyPlaced03, keyPlaced04};
        amphoraSlideMidList = new Element[] {amphoraSlideMid00};
        amphoraList = new Element[] {amphora00};
        // PotList has nine entries in the order 10, 11, 12, 20, 21, 30, 31, 40, 41, mixing floors.
        // Index 6 is Pot31, the only Basement2Floor pot.
        PotList = new Element[] {Pot10, Pot11, Pot12, Pot20, Pot21, Pot30, Pot31, Pot40, Pot41};
        // Index 2 here is Column5, not Column2.
        ColumnList = new Element[] {Column0, Column2, Column5, Column8, Column9};
        amphoraPrisonList = new Element[] {amphoraPrison00, amphoraPrison01};
        handleList = new Element[] {handle00};
        Pot11_List = new Element[] {Pot11_0, Pot11_1, Pot11_2};
        MerlonList = new Element[] { Merlon4 };
        amphoraSlideTopList = new Element[] {amphoraSlideTop00};
        // The group parent amphoraBreak03_0 comes first, followed by its four children in numeric
        // order.
        amphoraBreak03_List = new Element[] {amphoraBreak03_0, amphoraBreak03_1, amphoraBreak03_2, amphoraBreak03_3, amphoraBreak03_4};
        SupportList = new Element[] {Support0, Support1, Support2, Support3};
        Pot31_List = new Element[] {Pot31_0, Pot31_1, Pot31_2};
        amphoraRList = new Element[] {amphoraR0, amphoraR1, amphoraR2};
        // The stand, right-door and left-door arrays share index order 00, 01, 02, so index i
        // refers to the same stand in all three.
        amphoraStandList = new Element[] {amphoraStand00, amphoraStand01, amphoraStand02};
        // These two arrays line up by index: index 0 is Temple1, 1 is Temple2 and 2 is Temple3.
        cam_zoomTempleList = new Element[] {cam_zoomTemple1, cam_zoomTemple2, cam_zoomTemple3};
        amphoraPrisonBarsList = new Element[] {amphoraPrisonBars00, amphoraPrisonBars01};
        Pot12_List = new Element[] {Pot12_0, Pot12_1, Pot12_2};
        zoomTempleList = new Element[] {zoomTemple1, zoomTemple2, zoomTemple3};
        GardenList = new Element[] {Garden1};
        amphoraSlideBotList = new Element[] {amphoraSlideBot00};
        // amphoraDoorRList and amphoraDoorLList below line up with amphoraStandList by index.
        amphoraDoorRList = new Element[] {amphoraDoorR00, amphoraDoorR01, amphoraDoorR02};
        gardenNoteList = new Element[] { gardenNote2};
        keyPickUpList = new Element[] {keyPickUp01};
        amphoraBreak01_List = new Element[] {amphoraBreak01_0,amphoraBreak01_1,amphoraBreak01_2,amphoraBreak01_3,amphoraBreak01_4};
        Pot1_List = new Element[] {Pot1_0, Pot1_1, Pot1_2};
        amphoraBreak02_List = new Element[] {amphoraBreak02_0,amphoraBreak02_1,amphoraBreak02_2,amphoraBreak02_3,amphoraBreak02_4};
        amphoraDoorLList = new Element[] {amphoraDoorL00, amphoraDoorL01, amphoraDoorL02};
        amphoraBreak04_List = new Element[] {amphoraBreak04_0,amphoraBreak04_1,amphoraBreak04_2,amphoraBreak04_3,amphoraBreak04_4};
        // Pot41 has four children, indexed 0 to 3, matching their names.
        Pot41_List = new Element[] {Pot41_0, Pot41_1, Pot41_2, Pot41_3 };
        keyTargetList = new Element[] {keyTarget00, keyTarget01, keyTarget02, keyTarget03, keyTarget04};
        BigCliffList = new Element[] {BigCliff0, BigCliff1, BigCliff2};
        // Three entries: index 0 is Pot40_0, index 1 is Pot40_1 and index 2 is Pot40_3.
        Pot40_List = new Element[] {Pot40_0, Pot40_1, Pot40_3};
        Pot21_List = new Element[] {Pot21_0, Pot21_1, Pot21_2, Pot21_3};
        // noteList orders the notes 1, 2, 3, which puts the TopFloor note first and the root note3
        // last.
        noteList = new Element[] { note1, note2, note3 };
        amphoraBreak05_List = new Element[] {amphoraBreak05_0,amphoraBreak05_1,amphoraBreak05_2,amphoraBreak05_3,amphoraBreak05_4};
        amphoraBreak06_List = new Element[] {amphoraBreak06_0,amphoraBreak06_1,amphoraBreak06_2,amphoraBreak06_3,amphoraBreak06_4};
        Pot2_List = new Element[] {Pot2_0, Pot2_1, Pot2_2, Pot2_3};
        // A single entry: index 0 is camVia_zoomTemple3.
        camVia_zoomTempleList = new Element[] {camVia_zoomTemple3};
        SupportInList = new Element[] {SupportIn0, SupportIn1, SupportIn2};
        amphoraLList = new Element[] {amphoraL0, amphoraL1, amphoraL2};
        // Index 0 is PanelLock1 and index 1 is PanelLock2, even though PanelLock2 was registered
        // first.
        PanelLockList = new Element[] {PanelLock1, PanelLock2};
        Pot3_List = new Element[] {Pot3_0, Pot3_1, Pot3_2 };
        
    }
}
