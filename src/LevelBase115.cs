/*
 * Binds the scene objects of one level to static Element fields by passing name strings to
 * CameraControls.registerElement, then groups related fields into arrays for indexed access.
 * Everything happens in initLevel. It first assigns every individual field, using either a bare
 * name or a dotted chain that starts with the names of the elements registered above it. Only
 * afterwards does it build the arrays from those fields. Because each array is filled with the
 * values its fields hold at that moment, the two phases must stay in this order. Until initLevel
 * runs, every field and array keeps its default value, and one static copy is shared by all code
 * that uses the class.
 */
using UnityEngine;

/// <summary>
/// Declares no instance members of its own; every field and the one method are static, so callers
/// reach these elements through the type name, not through an object of this class.
/// </summary>
public class LevelBase115 : LevelBase
{
	
	//location names

	public static Element cam_templeDviaR01;
	public static Element cam_templeBswordCinema;
	public static Element cam_templeBrightCinema;
	/// <summary>
	/// note3 is registered under a bare name, but noteList places it last, after note1 and note2,
	/// so its index there is 2.
	/// </summary>
	public static Element note3;
	public static Element templeBLock;
	public static Element cam_templeCCinema;
	/// <summary>
	/// Pot32 is the parent of the three fields below it. They are declared in descending order,
	/// while Pot32_List stores them ascending, from Pot32_0 to Pot32_2.
	/// </summary>
	public static Element Pot32;
	public static Element Pot32_2;
	public static Element Pot32_1;
	public static Element Pot32_0;
	public static Element Cube;
	/// <summary>
	/// rockNote3 is the parent of two doors and two targets. Only rockNote3 itself goes into
	/// rockNoteList, and only the two doors go into rockNote3DoorList.
	/// </summary>
	public static Element rockNote3;
	public static Element rockNote3Door1;
	public static Element rockNote3Door2;
	public static Element note3Target;
	public static Element note3SwordTarget;
	public static Element cam_RockCinema;
	public static Element portalRockCrack;
	public static Element RockMover;
	public static Element RopeCut_Target;
	public static Element templeDrope;
	public static Element portalRock;
	/// <summary>
	/// The shard fields are declared in the order 7, 5, 6, 4, 3, 2, 1, but portalRock_shardList
	/// stores them 1 through 7. Index i therefore holds shard i+1, e.g. index 0 is shard1 and index
	/// 6 is shard7.
	/// </summary>
	public static Element portalRock_shard7;
	public static Element portalRock_shard5;
	public static Element portalRock_shard6;
	public static Element portalRock_shard4;
	public static Element portalRock_shard3;
	public static Element portalRock_shard2;
	public static Element portalRock_shard1;
	/// <summary>
	/// portalRock_hook and portalKeyPickUp are also children of portalRock, but they are not in
	/// portalRock_shardList, so a loop over that list never reaches them.
	/// </summary>
	public static Element portalRock_hook;
	public static Element portalKeyPickUp;
	public static Element templeBswordStandBase;
	public static Element templeBswordStand;
	public static Element sword;
	public static Element swordPlacedNote3;
	public static Element cam_templeBright;
	public static Element cam_templeBleft;
	public static Element zoomTempleBright;
	public static Element zoomTempleBleft;
	public static Element templeBhandlesR;
	public static Element Traveler;
	public static Element Wheel2;
	public static Element Wheel1;
	public static Element templeBhandlesL;
	public static Element handle01;
	public static Element handle00;
	public static Element cam_templeBinside;
	public static Element zoomTempleBinside;
	public static Element cam_templeCpuzzle;
	public static Element zoomTempleCpuzzle;
	public static Element templeCpuzzle;
	public static Element templeCpuzzlePillar;
	public static Element templeBshieldPickUp;
	public static Element shieldPuzzle03;
	public static Element shieldPuzzle04;
	public static Element shieldPuzzle05;
	public static Element shieldPuzzle02;
	public static Element shieldPuzzle01;
	public static Element shieldPuzzle00;
	public static Element cam_templeCinside;
	public static Element zoomTempleCinside;
	public static Element cam_templeDviaR02;
	public static Element cam_templeDviaL02;
	public static Element cam_templeDviaL01;
	public static Element cam_templeDviaR00;
	public static Element cam_templeDviaL00;
	public static Element cam_templeDmid;
	public static Element cam_templeDfloorMid;
	public static Element zoomTempleDleft;
	public static Element zoomTempleDright;
	public static Element zoomTempleDfloor;
	public static Element cam_templeDvia02;
	public static Element templeDroof;
	public static Element templeB;
	public static Element templeC;
	public static Element templeCdoor;
	public static Element templeCshield;
	public static Element templeCSpearL;
	public static Element templeCSpearLTarget;
	public static Element templeCSpearR;
	public static Element templeCSpearRTarget;
	public static Element templeCroof;
	public static Element templeBroof;
	public static Element cam_templeBvia02;
	public static Element zoomTempleD;
	public static Element cam_templeDvia01;
	public static Element cam_templeD;
	public static Element cam_templeCvia01;
	public static Element cam_templeC;
	public static Element cam_road02;
	public static Element zoomTempleC;
	public static Element templeD;
	public static Element hillTempleC;
	public static Element cam_templeBvia01;
	public static Element templeBdoor;
	public static Element templeBdoorLock2;
	public static Element templeBdoorLock1;
	public static Element templeBshieldBase;
	public static Element SpearLockMover;
	public static Element templeBSpearR;
	public static Element templeBSpearRTarget;
	public static Element templeBSpearL;
	public static Element templeBSpearLTarget;
	public static Element templeBshieldPlaced;
	public static Element hillTempleB;
	public static Element pathwayStone00;
	public static Element cam_Portal;
	public static Element zoomPortal;
	public static Element zoomRoad03;
	public static Element cam_road03;
	public static Element zoomRoad02;
	public static Element cam_templeB;
	public static Element zoomTempleB;
	public static Element zoomRoad01;
	public static Element cam_road01;
	public static Element cam_firstGate;
	public static Element firstGate;
	public static Element firstWall;
	public static Element firstDoor;
	public static Element firstDoorShield;
	public static Element firstDoorSpearL;
	public static Element firstDoorSpearLTarget;
	public static Element firstDoorSpearR;
	public static Element firstDoorSpearRTarget;
	public static Element camMain;
	public static Element camThroughPortal;
	public static Element portal;
	public static Element portalEnergy;
	public static Element portalKeyPlaced;
	public static Element portalKeyTarget;
	public static Element Pillar;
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
	public static Element note1;
	public static Element note2;
	public static Element SpadeInventory;
	
	//location names list
	public static Element[] portalRock_shardList;
	public static Element[] Pot12_List;
	public static Element[] cam_templeCviaList;
	public static Element[] handleList;
	public static Element[] cam_templeDviaList;
	public static Element[] rockNoteList;
	public static Element[] cam_roadList;
	public static Element[] cam_templeBviaList;
	public static Element[] Pot2_List;
	public static Element[] shieldPuzzleList;
	public static Element[] cam_templeDviaRList;
	public static Element[] rockNote3DoorList;
	public static Element[] zoomRoadList;
	public static Element[] swordPlacedNoteList;
	public static Element[] pathwayStoneList;
	public static Element[] Pot21_List;
	public static Element[] PotList;
	public static Element[] Pot40_List;
	public static Element[] noteList;
	public static Element[] WheelList;
	public static Element[] Pot1_List;
	public static Element[] Pot32_List;
	public static Element[] Pot11_List;
	public static Element[] Pot31_List;
	public static Element[] cam_templeDviaLList;
	public static Element[] templeBdoorLockList;
	public static Element[] Pot41_List;
	public static Element[] Pot3_List;

	/// <summary>
	/// Runs in two phases: registration of every single field, then construction of every array.
	/// Calling it again reassigns every field and allocates new arrays. Any reference to an old
	/// array held elsewhere keeps its earlier contents.
	/// </summary>
	public static void initLevel()
	{
		// Registration order here matches neither the arrays nor any numbering, and no index
		// depends on it. These lines can be reordered as long as all of them stay above the
		// array-building lines from the shard list onward.
		cam_templeDviaR01 = CameraControls.registerElement("cam_templeDviaR01");
		cam_templeBswordCinema = CameraControls.registerElement("cam_templeBswordCinema");
		cam_templeBrightCinema = CameraControls.registerElement("cam_templeBrightCinema");
		note3 = CameraControls.registerElement("note3");
		templeBLock = CameraControls.registerElement("templeBLock");
		cam_templeCCinema = CameraControls.registerElement("cam_templeCCinema");
		Pot32 = CameraControls.registerElement("Pot32");
		// The children of Pot32 are registered in the order 2, 1, 0 under the prefix of their
		// parent. Pot32_List restores the order 0, 1, 2.
		Pot32_2 = CameraControls.registerElement("Pot32.Pot32_2");
		Pot32_1 = CameraControls.registerElement("Pot32.Pot32_1");
		Pot32_0 = CameraControls.registerElement("Pot32.Pot32_0");
		Cube = CameraControls.registerElement("Cube");
		rockNote3 = CameraControls.registerElement("rockNote3");
		rockNote3Door1 = CameraControls.registerElement("rockNote3.rockNote3Door1");
		rockNote3Door2 = CameraControls.registerElement("rockNote3.rockNote3Door2");
		note3Target = CameraControls.registerElement("rockNote3.note3Target");
		note3SwordTarget = CameraControls.registerElement("rockNote3.note3SwordTarget");
		cam_RockCinema = CameraControls.registerElement("cam_RockCinema");
		portalRockCrack = CameraControls.registerElement("portalRockCrack");
		RockMover = CameraControls.registerElement("RockMover");
		RopeCut_Target = CameraControls.registerElement("RopeCut_Target");
		templeDrope = CameraControls.registerElement("templeDrope");
		portalRock = CameraControls.registerElement("portalRock");
		// Each shard string is prefixed with portalRock, which is registered on the previous line.
		portalRock_shard7 = CameraControls.registerElement("portalRock.portalRock_shard7");
		portalRock_shard5 = CameraControls.registerElement("portalRock.portalRock_shard5");
		portalRock_shard6 = CameraControls.registerElement("portalRock.portalRock_shard6");
		portalRock_shard4 = CameraControls.registerElement("portalRock.portalRock_shard4");
		portalRock_shard3 = CameraControls.registerElement("portalRock.portalRock_shard3");
		portalRock_shard2 = CameraControls.registerElement("portalRock.portalRock_shard2");
		portalRock_shard1 = CameraControls.registerElement("portalRock.portalRock_shard1");
		portalRock_hook = CameraControls.registerElement("portalRock.portalRock_hook");
		portalKeyPickUp = CameraControls.registerElement("portalRock.portalKeyPickUp");
		templeBswordStandBase = CameraControls.registerElement("templeBswordStandBase");
		// This is a three-level chain: the sword string on the next line contains both of its
		// ancestors, templeBswordStandBase and templeBswordStand, and each is registered just
		// before it.
		templeBswordStand = CameraControls.registerElement("templeBswordStandBase.templeBswordStand");
		sword = CameraControls.registerElement("templeBswordStandBase.templeBswordStand.sword");
		swordPlacedNote3 = CameraControls.registerElement("swordPlacedNote3");
		cam_templeBright = CameraControls.registerElement("cam_templeBright");
		cam_templeBleft = CameraControls.registerElement("cam_templeBleft");
		zoomTempleBright = CameraControls.registerElement("zoomTempleBright");
		zoomTempleBleft = CameraControls.registerElement("zoomTempleBleft");
		templeBhandlesR = CameraControls.registerElement("templeBhandlesR");
		// Traveler, Wheel2 and Wheel1 share the prefix templeBhandlesR. WheelList holds only
		// Wheel1 and Wheel2, in that order, so Traveler is reached only through its own field.
		Traveler = CameraControls.registerElement("templeBhandlesR.Traveler");
		Wheel2 = CameraControls.registerElement("templeBhandlesR.Wheel2");
		Wheel1 = CameraControls.registerElement("templeBhandlesR.Wheel1");
		templeBhandlesL = CameraControls.registerElement("templeBhandlesL");
		// The two handles are registered as 01 then 00 under templeBhandlesL. handleList stores
		// handle00 at index 0 and handle01 at index 1.
		handle01 = CameraControls.registerElement("templeBhandlesL.handle01");
		handle00 = CameraControls.registerElement("templeBhandlesL.handle00");
		cam_templeBinside = CameraControls.registerElement("cam_templeBinside");
		zoomTempleBinside = CameraControls.registerElement("zoomTempleBinside");
		cam_templeCpuzzle = CameraControls.registerElement("cam_templeCpuzzle");
		zoomTempleCpuzzle = CameraControls.registerElement("zoomTempleCpuzzle");
		templeCpuzzle = CameraControls.registerElement("templeCpuzzle");
		templeCpuzzlePillar = CameraControls.registerElement("templeCpuzzle.templeCpuzzlePillar");
		// Although its name starts with templeB, this element's string places it three levels deep
		// under templeCpuzzle and templeCpuzzlePillar.
		templeBshieldPickUp = CameraControls.registerElement("templeCpuzzle.templeCpuzzlePillar.templeBshieldPickUp");
		// The shield puzzle pieces are registered as 03, 04, 05, 02, 01, 00. shieldPuzzleList
		// orders them 00 to 05, so each index equals its suffix, e.g. index 3 is shieldPuzzle03.
		shieldPuzzle03 = CameraControls.registerElement("templeCpuzzle.shieldPuzzle03");
		shieldPuzzle04 = CameraControls.registerElement("templeCpuzzle.shieldPuzzle04");
		shieldPuzzle05 = CameraControls.registerElement("templeCpuzzle.shieldPuzzle05");
		shieldPuzzle02 = CameraControls.registerElement("templeCpuzzle.shieldPuzzle02");
		shieldPuzzle01 = CameraControls.registerElement("templeCpuzzle.shieldPuzzle01");
		shieldPuzzle00 = CameraControls.registerElement("templeCpuzzle.shieldPuzzle00");
		cam_templeCinside = CameraControls.registerElement("cam_templeCinside");
		zoomTempleCinside = CameraControls.registerElement("zoomTempleCinside");
		cam_templeDviaR02 = CameraControls.registerElement("cam_templeDviaR02");
		cam_templeDviaL02 = CameraControls.registerElement("cam_templeDviaL02");
		cam_templeDviaL01 = CameraControls.registerElement("cam_templeDviaL01");
		cam_templeDviaR00 = CameraControls.registerElement("cam_templeDviaR00");
		cam_templeDviaL00 = CameraControls.registerElement("cam_templeDviaL00");
		cam_templeDmid = CameraControls.registerElement("cam_templeDmid");
		cam_templeDfloorMid = CameraControls.registerElement("cam_templeDfloorMid");
		zoomTempleDleft = CameraControls.registerElement("zoomTempleDleft");
		zoomTempleDright = CameraControls.registerElement("zoomTempleDright");
		zoomTempleDfloor = CameraControls.registerElement("zoomTempleDfloor");
		cam_templeDvia02 = CameraControls.registerElement("cam_templeDvia02");
		templeDroof = CameraControls.registerElement("templeDroof");
		templeB = CameraControls.registerElement("templeB");
		templeC = CameraControls.registerElement("templeC");
		// This is the templeC subtree. The door, shield and both spears all sit under templeCdoor,
		// and each spear target string extends its spear's string by one segment.
		templeCdoor = CameraControls.registerElement("templeC.templeCdoor");
		templeCshield = CameraControls.registerElement("templeC.templeCdoor.templeCshield");
		templeCSpearL = CameraControls.registerElement("templeC.templeCdoor.templeCSpearL");
		templeCSpearLTarget = CameraControls.registerElement("templeC.templeCdoor.templeCSpearL.templeCSpearLTarget");
		templeCSpearR = CameraControls.registerElement("templeC.templeCdoor.templeCSpearR");
		templeCSpearRTarget = CameraControls.registerElement("templeC.templeCdoor.templeCSpearR.templeCSpearRTarget");
		templeCroof = CameraControls.registerElement("templeCroof");
		templeBroof = CameraControls.registerElement("templeBroof");
		cam_templeBvia02 = CameraControls.registerElement("cam_templeBvia02");
		zoomTempleD = CameraControls.registerElement("zoomTempleD");
		cam_templeDvia01 = CameraControls.registerElement("cam_templeDvia01");
		cam_templeD = CameraControls.registerElement("cam_templeD");
		cam_templeCvia01 = CameraControls.registerElement("cam_templeCvia01");
		cam_templeC = CameraControls.registerElement("cam_templeC");
		cam_road02 = CameraControls.registerElement("cam_road02");
		zoomTempleC = CameraControls.registerElement("zoomTempleC");
		templeD = CameraControls.registerElement("templeD");
		hillTempleC = CameraControls.registerElement("hillTempleC");
		cam_templeBvia01 = CameraControls.registerElement("cam_templeBvia01");
		templeBdoor = CameraControls.registerElement("templeBdoor");
		// templeBdoorLock2 is registered before templeBdoorLock1. templeBdoorLockList still puts
		// Lock1 at index 0 and Lock2 at index 1.
		templeBdoorLock2 = CameraControls.registerElement("templeBdoor.templeBdoorLock2");
		templeBdoorLock1 = CameraControls.registerElement("templeBdoor.templeBdoorLock1");
		templeBshieldBase = CameraControls.registerElement("templeBdoor.templeBshieldBase");
		// These are the deepest chains in the level. templeBSpearRTarget has five segments:
		// templeBdoor, templeBshieldBase, SpearLockMover, templeBSpearR and then the target
		// itself.
		SpearLockMover = CameraControls.registerElement("templeBdoor.templeBshieldBase.SpearLockMover");
		templeBSpearR = CameraControls.registerElement("templeBdoor.templeBshieldBase.SpearLockMover.templeBSpearR");
		templeBSpearRTarget = CameraControls.registerElement("templeBdoor.templeBshieldBase.SpearLockMover.templeBSpearR.templeBSpearRTarget");
		templeBSpearL = CameraControls.registerElement("templeBdoor.templeBshieldBase.SpearLockMover.templeBSpearL");
		templeBSpearLTarget = CameraControls.registerElement("templeBdoor.templeBshieldBase.SpearLockMover.templeBSpearL.templeBSpearLTarget");
		templeBshieldPlaced = CameraControls.registerElement("templeBdoor.templeBshieldBase.templeBshieldPlaced");
		hillTempleB = CameraControls.registerElement("hillTempleB");
		pathwayStone00 = CameraControls.registerElement("pathwayStone00");
		cam_Portal = CameraControls.registerElement("cam_Portal");
		zoomPortal = CameraControls.registerElement("zoomPortal");
		zoomRoad03 = CameraControls.registerElement("zoomRoad03");
		cam_road03 = CameraControls.registerElement("cam_road03");
		zoomRoad02 = CameraControls.registerElement("zoomRoad02");
		cam_templeB = CameraControls.registerElement("cam_templeB");
		zoomTempleB = CameraControls.registerElement("zoomTempleB");
		zoomRoad01 = CameraControls.registerElement("zoomRoad01");
		cam_road01 = CameraControls.registerElement("cam_road01");
		cam_firstGate = CameraControls.registerElement("cam_firstGate");
		firstGate = CameraControls.registerElement("firstGate");
		firstWall = CameraControls.registerElement("firstWall");
		firstDoor = CameraControls.registerElement("firstWall.firstDoor");
		firstDoorShield = CameraControls.registerElement("firstWall.firstDoor.firstDoorShield");
		// The first door's spears sit under firstDoorShield, one level deeper than the templeC
		// spears, which hang directly under templeCdoor. The two patterns have different depths
		// and are not interchangeable.
		firstDoorSpearL = CameraControls.registerElement("firstWall.firstDoor.firstDoorShield.firstDoorSpearL");
		firstDoorSpearLTarget = CameraControls.registerElement("firstWall.firstDoor.firstDoorShield.firstDoorSpearL.firstDoorSpearLTarget");
		firstDoorSpearR = CameraControls.registerElement("firstWall.firstDoor.firstDoorShield.firstDoorSpearR");
		firstDoorSpearRTarget = CameraControls.registerElement("firstWall.firstDoor.firstDoorShield.firstDoorSpearR.firstDoorSpearRTarget");
		camMain = CameraControls.registerElement("camMain");
		camThroughPortal = CameraControls.registerElement("camThroughPortal");
		portal = CameraControls.registerElement("portal");
		// The energy, the placed key and the key target are all children of portal. None of them
		// is collected into an array.
		portalEnergy = CameraControls.registerElement("portal.portalEnergy");
		portalKeyPlaced = CameraControls.registerElement("portal.portalKeyPlaced");
		portalKeyTarget = CameraControls.registerElement("portal.portalKeyTarget");
		Pillar = CameraControls.registerElement("Pillar");
		// The children of Pot10, Pot20 and Pot30 use shortened names such as Pot1_0, Pot2_0 and
		// Pot3_0. The children of the other pots repeat the full parent name, and the array names
		// follow the child names.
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
		// Pot20, Pot21 and Pot40 each have four children, numbered _0 to _3. Every other pot has
		// three, numbered _0 to _2.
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
		note1 = CameraControls.registerElement("note1");
		note2 = CameraControls.registerElement("note2");
		SpadeInventory = CameraControls.registerElement("SpadeInventory");
		// From here on, every array is built from fields already assigned above. Moving any of
		// these lines earlier would fill its slots with default values.
		portalRock_shardList = new Element[]{portalRock_shard1, portalRock_shard2, portalRock_shard3, portalRock_shard4, portalRock_shard5, portalRock_shard6, portalRock_shard7};
		// Each child list of a pot stores the children in ascending suffix order, so index i holds
		// the child ending in _i.
		Pot12_List = new Element[]{Pot12_0, Pot12_1, Pot12_2};
		// This list, like rockNoteList, swordPlacedNoteList and pathwayStoneList, has length 1, so
		// index 0 is its only valid position.
		cam_templeCviaList = new Element[]{cam_templeCvia01};
		handleList = new Element[]{handle00, handle01};
		// This list holds only Dvia01 and Dvia02, so index 0 is Dvia01. The left and right
		// approach cameras are kept in their own lists.
		cam_templeDviaList = new Element[]{cam_templeDvia01, cam_templeDvia02};
		rockNoteList = new Element[]{rockNote3};
		// cam_roadList and zoomRoadList each have three entries numbered 01 to 03. The same index
		// therefore pairs the camera and zoom with the same suffix, e.g. index 1 holds cam_road02
		// and zoomRoad02.
		cam_roadList = new Element[]{cam_road01, cam_road02, cam_road03};
		cam_templeBviaList = new Element[]{cam_templeBvia01, cam_templeBvia02};
		// Pot2_List holds the four children of Pot20 in order 0 to 3.
		Pot2_List = new Element[]{Pot2_0, Pot2_1, Pot2_2, Pot2_3};
		shieldPuzzleList = new Element[]{shieldPuzzle00, shieldPuzzle01, shieldPuzzle02, shieldPuzzle03, shieldPuzzle04, shieldPuzzle05};
		// The right-hand cameras are numbered from 00, so each index equals its suffix.
		// cam_templeDviaLList orders the left-hand cameras the same way.
		cam_templeDviaRList = new Element[]{cam_templeDviaR00, cam_templeDviaR01, cam_templeDviaR02};
		rockNote3DoorList = new Element[]{rockNote3Door1, rockNote3Door2};
		zoomRoadList = new Element[]{zoomRoad01, zoomRoad02, zoomRoad03};
		swordPlacedNoteList = new Element[]{swordPlacedNote3};
		pathwayStoneList = new Element[]{pathwayStone00};
		Pot21_List = new Element[]{Pot21_0, Pot21_1, Pot21_2, Pot21_3};
		// PotList holds only the ten parent pots, in ascending number order: index 0 is Pot10,
		// index 7 is Pot32 and index 9 is Pot41. Their children are reached through the per-pot
		// lists.
		PotList = new Element[]{Pot10, Pot11, Pot12, Pot20, Pot21, Pot30, Pot31, Pot32, Pot40, Pot41};
		Pot40_List = new Element[]{Pot40_0, Pot40_1, Pot40_2, Pot40_3};
		// noteList runs from note1 to note3, so index i holds note i+1 even though note3 was
		// registered first.
		noteList = new Element[]{note1, note2, note3};
		// WheelList stores Wheel1 at index 0, the reverse of the order in which the two wheels are
		// registered.
		WheelList = new Element[]{Wheel1, Wheel2};
		Pot1_List = new Element[]{Pot1_0, Pot1_1, Pot1_2};
		Pot32_List = new Element[]{Pot32_0, Pot32_1, Pot32_2};
		Pot11_List = new Element[]{Pot11_0, Pot11_1, Pot11_2};
		Pot31_List = new Element[]{Pot31_0, Pot31_1, Pot31_2};
		// The left-hand cameras are registered as 02, 01, 00, but this list orders them 00 to 02,
		// matching the right-hand list.
		cam_templeDviaLList = new Element[]{cam_templeDviaL00, cam_templeDviaL01, cam_templeDviaL02};
		templeBdoorLockList = new Element[]{templeBdoorLock1, templeBdoorLock2};
		Pot41_List = new Element[]{Pot41_0, Pot41_1, Pot41_2};
		// This is the final array. A new element that belongs in a list must be registered above
		// the array lines and then added here.
		Pot3_List = new Element[]{Pot3_0, Pot3_1, Pot3_2};
	}


}
