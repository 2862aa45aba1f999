/*
 * Registers one level's named scene elements through CameraControls.registerElement and keeps each
 * returned Element in a public static field, then groups numbered siblings into static arrays. The
 * whole job happens in initLevel, which runs in two phases: first one registerElement call per
 * name in a fixed order, then the arrays built from the fields just assigned. Names containing
 * dots always start with a name registered on an earlier line of the same method. All state is
 * static and shared with any code that reads these fields, so they must be read only after
 * initLevel has run; before that every field and array is null.
 */
using UnityEngine;

/// <summary>
/// Holds only static members, so there is one copy of every field per program rather than one per
/// instance. The fields are public and not readonly, so an assignment anywhere else replaces what
/// initLevel stored, and arrays already built keep pointing at the old Element.
/// </summary>
public class LevelBase121 : LevelBase
{
	/// <summary>
	/// Each Element field below stays null until initLevel assigns it the value returned by
	/// CameraControls.registerElement for the matching name. The field name always equals the last
	/// dotted segment of the registered string, except in two cases further down where that segment
	/// repeats.
	/// </summary>
	public static Element note3Rock;
	public static Element note3Col;
	/// <summary>
	/// note3 is registered under the name "note3Rock.note3" and is later placed at index 2 of
	/// noteList, after note1 from doorTriR and note2 from pillarL.
	/// </summary>
	public static Element note3;
	public static Element camTriPuzzleCinemaR;
	public static Element camTriPuzzleCinemaL;
	public static Element Rock01;
	public static Element LaserSphere;
	/// <summary>
	/// laserBeam0 is registered under LaserSphere, while laserBeam1 and laserBeam2 sit under the
	/// left and right crystal chains. laserBeamList puts the three side by side by their numbers,
	/// not by where they are nested.
	/// </summary>
	public static Element laserBeam0;
	public static Element Cube;
	public static Element Pot32;
	/// <summary>
	/// Pot31_3, Pot31_4 and Pot31_5 are registered under Pot32, not under Pot31, yet Pot31_List
	/// groups them with Pot31_0 to Pot31_2 from Pot31. This is because the arrays are built from
	/// the name's number, not from the prefix.
	/// </summary>
	public static Element Pot31_4;
	public static Element Pot31_3;
	public static Element Pot31_5;
	public static Element Pot13;
	/// <summary>
	/// The children of Pot13 are Pot11_1, Pot11_3 and Pot11_4; there is no Pot11_2 field. As a
	/// result, Pot11_List has three entries and index 1 holds Pot11_3.
	/// </summary>
	public static Element Pot11_3;
	public static Element Pot11_1;
	public static Element Pot11_4;
	public static Element camPortalKeyCinematic;
	/// <summary>
	/// Registered in descending order, 3 down to 0, but weightResetTargetList stores them ascending
	/// from 0. It is the one weight list whose numbering starts at zero, so
	/// weightResetTargetList[0] is weightResetTarget0 while weightResetList[0] is weightReset1.
	/// </summary>
	public static Element weightResetTarget3;
	public static Element weightResetTarget2;
	public static Element weightResetTarget1;
	public static Element weightResetTarget0;
	public static Element wheelFrameR;
	public static Element winchHandleR;
	public static Element camLpuzzleCinematicL3L4;
	public static Element camLpuzzleCinematicL1L2;
	public static Element camRpuzzleCinematic;
	public static Element puzzleRfrontFlap;
	public static Element puzzleRbackFlap;
	public static Element Rock02;
	public static Element Rock03;
	public static Element Rock04;
	public static Element Rock05;
	public static Element Rock06;
	public static Element Rock07;
	/// <summary>
	/// spinnerStand, spinner and the two handles form a three-level chain of names. Both handles
	/// carry the prefix "spinnerStand.spinner", so they are siblings of each other rather than
	/// nested one inside the other.
	/// </summary>
	public static Element spinnerStand;
	public static Element spinner;
	public static Element sliderHandle;
	public static Element spinnerHandle;
	public static Element Rock08;
	public static Element Rock09;
	public static Element Rock10;
	public static Element Rock11;
	public static Element Rock12;
	public static Element Rock13;
	public static Element zoomLpuzzle;
	public static Element zoomRpuzzle;
	public static Element zoomRpillar;
	public static Element zoomLpillar;
	public static Element PillarGateL;
	public static Element zoomTriPuzzle;
	public static Element camTriPuzzle;
	public static Element viaTriRoom1;
	public static Element Cliff01;
	public static Element Rock14;
	public static Element Tree01;
	public static Element Tree02;
	public static Element Rock15;
	public static Element Tree03;
	public static Element Tree04;
	public static Element Tree05;
	public static Element Tree06;
	public static Element viaLroom1;
	public static Element viaRroom1;
	public static Element zoomLroom;
	public static Element zoomRroom;
	public static Element zoomPortal;
	public static Element viaPortal1;
	public static Element viaPortal2;
	public static Element viaPortal3;
	public static Element doorTriR;
	public static Element note1Col;
	public static Element note1;
	public static Element doorTriL;
	public static Element doorTriM;
	public static Element Rock16;
	public static Element Cliff02;
	public static Element Cliff03;
	public static Element Cliff04;
	public static Element Cliff05;
	public static Element Cliff06;
	public static Element Cliff07;
	public static Element Cliff08;
	public static Element zoomPortalKey;
	public static Element zoomLaser;
	public static Element zoomTriRoom;
	public static Element standR;
	public static Element pillarFrameR;
	public static Element pillarR;
	public static Element CrystalR;
	public static Element laserBeam2;
	public static Element pillarCrystalR;
	public static Element Column1;
	public static Element Tree07;
	public static Element Cliff09;
	public static Element camRpuzzle;
	public static Element camRpillar;
	public static Element camRroom;
	public static Element camLroom;
	public static Element camLpillar;
	public static Element camLpuzzle;
	public static Element camPortalKey;
	public static Element camLaser;
	public static Element camTriRoom;
	public static Element Tree08;
	public static Element Rock17;
	public static Element Rock18;
	public static Element Rock19;
	public static Element Cliff10;
	public static Element pillarL1frame;
	public static Element pillarL1;
	public static Element pillarL2frame;
	public static Element pillarL2;
	public static Element pillarL3frame;
	public static Element pillarL3;
	public static Element pillarL4frame;
	public static Element pillarL4;
	public static Element doorR;
	public static Element doorRhint3;
	public static Element doorRhint2;
	public static Element doorRhint1;
	public static Element camAportalKeyCinematic;
	public static Element pillarFrameL;
	public static Element pillarL;
	public static Element Note2RubbleTarget;
	public static Element pillarL_1;
	public static Element pillarL_2;
	public static Element CrystalL;
	public static Element laserBeam1;
	public static Element pillarCrystalL;
	public static Element note2;
	public static Element pillarFrameD;
	public static Element pillarD;
	public static Element pillarCrystalD;
	public static Element standD;
	public static Element frameD;
	public static Element wheelD;
	/// <summary>
	/// The last segment of these two names is leverWheelD, which appears twice in the registered
	/// path. A field named leverWheelD would be ambiguous, so each field spells out the whole path
	/// with underscores in place of dots.
	/// </summary>
	public static Element standD_frameD_wheelD_leverWheelD;
	public static Element standD_frameD_wheelD_leverWheelD_leverWheelD;
	public static Element zoomBpuzzle;
	public static Element camBpuzzle;
	public static Element zoomCpuzzle;
	public static Element camCpuzzle;
	public static Element Column2;
	public static Element portalKeyChestFrame;
	public static Element standL;
	public static Element wheelFrameL;
	public static Element winchHandleL;
	public static Element weightPickUp2;
	public static Element weightPickUp4;
	public static Element weightPickUp3;
	public static Element weightPickUp1;
	public static Element viaDB3;
	public static Element viaBD3;
	public static Element viaDC3;
	public static Element viaCA3;
	public static Element viaAC3;
	public static Element viaLaserR3;
	public static Element viaLaserL2;
	public static Element viaLaserL3;
	public static Element viaLaserL1;
	public static Element viaLaserR1;
	public static Element viaLaserR2;
	public static Element viaBA4;
	public static Element viaBA3;
	public static Element viaAB4;
	public static Element zoomDwinch;
	public static Element camDwinch;
	public static Element zoomLaserR;
	public static Element zoomDisland2;
	public static Element zoomLaserL;
	public static Element zoomDisland1;
	public static Element camDb;
	public static Element camDc;
	public static Element zoomAportalKey;
	public static Element camAportalKey;
	public static Element zoomCwinch;
	public static Element camCwinch;
	/// <summary>
	/// puzzleR is the root of the deepest group in the level. It has four weightPlaced children,
	/// three puzzleRpillar children each holding a weightPillarTarget and four weightPlaced
	/// entries, and four weightReset children.
	/// </summary>
	public static Element puzzleR;
	public static Element weightPlaced1;
	public static Element weightPlaced2;
	public static Element weightPlaced3;
	public static Element weightPlaced4;
	public static Element puzzleRpillar3;
	public static Element weightPillarTarget3;
	public static Element weightPlaced3_4;
	public static Element weightPlaced3_3;
	public static Element weightPlaced3_2;
	public static Element weightPlaced3_1;
	public static Element puzzleRpillar2;
	public static Element weightPillarTarget2;
	public static Element weightPlaced2_1;
	public static Element weightPlaced2_2;
	public static Element weightPlaced2_3;
	public static Element weightPlaced2_4;
	public static Element puzzleRpillar1;
	public static Element weightPillarTarget1;
	public static Element weightPlaced1_4;
	public static Element weightPlaced1_3;
	public static Element weightPlaced1_2;
	public static Element weightPlaced1_1;
	public static Element weightReset4;
	public static Element weightReset3;
	public static Element weightReset2;
	public static Element weightReset1;
	public static Element viaAB2;
	public static Element viaDB1;
	public static Element viaDB2;
	public static Element viaBD1;
	public static Element viaBD2;
	public static Element viaAC2;
	public static Element viaAC1;
	public static Element viaCA2;
	public static Element viaCA1;
	public static Element viaDC1;
	public static Element viaDC2;
	public static Element viaCD1;
	public static Element viaCD2;
	public static Element viaAB3;
	public static Element viaAB1;
	public static Element viaBA2;
	public static Element viaBA1;
	public static Element zoomCisland2;
	public static Element zoomCisland1;
	public static Element zoomBisland1;
	public static Element zoomAisland2;
	public static Element camDisland;
	public static Element zoomDb;
	public static Element zoomDc;
	public static Element camBisland;
	public static Element camCisland;
	public static Element zoomBisland2;
	public static Element zoomAisland1;
	public static Element Plane;
	public static Element camMain;
	public static Element Laser;
	public static Element LaserPlatformL02;
	/// <summary>
	/// LaserPlatoeL02 and LaserPlatformL02 are separate names, each registered on its own and each
	/// given its own one-element array.
	/// </summary>
	public static Element LaserPlatoeL02;
	public static Element doorL;
	/// <summary>
	/// The ten buttons are declared and registered in the order 05, 04, 03, 02, 01, 07, 08, 09, 10,
	/// 06. doorLbuttonList reorders them by number.
	/// </summary>
	public static Element doorLbutton05;
	public static Element doorLbutton04;
	public static Element doorLbutton03;
	public static Element doorLbutton02;
	public static Element doorLbutton01;
	public static Element doorLbutton07;
	public static Element doorLbutton08;
	public static Element doorLbutton09;
	public static Element doorLbutton10;
	public static Element doorLbutton06;
	public static Element doorLrotate1;
	public static Element doorLrotate2;
	public static Element doorLrotate3;
	public static Element doorLrotate4;
	public static Element doorLrotate5;
	public static Element portalKeyChest;
	public static Element portalKeyPickUp;
	public static Element chestDoor;
	public static Element ReceiverLens;
	public static Element ReceiverTrigger;
	public static Element Cliff11;
	public static Element Cliff12;
	public static Element Cliff13;
	public static Element Cliff14;
	public static Element Cliff15;
	public static Element Cliff16;
	public static Element Cliff17;
	public static Element Cliff18;
	public static Element Cliff19;
	public static Element Cliff20;
	public static Element Cliff21;
	public static Element camHut;
	public static Element camPuzzle1;
	public static Element camPuzzle2;
	public static Element camSlider;
	public static Element camSliderCinema;
	public static Element Puzzle1Zoom;
	public static Element Puzzle2Zoom;
	/// <summary>
	/// SlidderWall, puzzle3 and the four puzzle3slider fields form a three-level name chain.
	/// puzzleList holds only puzzle3, not the wall or the sliders.
	/// </summary>
	public static Element SlidderWall;
	public static Element puzzle3;
	public static Element puzzle3slider1;
	public static Element puzzle3slider2;
	public static Element puzzle3slider3;
	public static Element puzzle3slider4;
	public static Element SliderZoom;
	public static Element SupportInHut;
	public static Element Rock20;
	public static Element Rock21;
	public static Element Rock22;
	public static Element Rock23;
	public static Element Rock24;
	public static Element Rock25;
	public static Element Rock26;
	public static Element Rock27;
	public static Element Rock28;
	public static Element Rock29;
	public static Element Rock30;
	public static Element Rock31;
	/// <summary>
	/// Rock_M01 is kept out of RockList and gets its own single-entry Rock_MList, so code walking
	/// RockList never reaches it.
	/// </summary>
	public static Element Rock_M01;
	public static Element Tree09;
	public static Element Tree10;
	public static Element Tree11;
	public static Element Tree12;
	public static Element Tree13;
	public static Element Tree14;
	public static Element Tree15;
	public static Element Tree16;
	public static Element Tree17;
	public static Element Tree18;
	public static Element Tree19;
	public static Element camPortal;
	public static Element camThroughPortal;
	/// <summary>
	/// portal has three children, portalEnergy, portalKeyPlaced and portalKeyTarget. None of them
	/// is in an array, so each is reached only through its own field.
	/// </summary>
	public static Element portal;
	public static Element portalEnergy;
	public static Element portalKeyPlaced;
	public static Element portalKeyTarget;
	/// <summary>
	/// Each PotN0/PotN1 root has children named PotN_k or PotNN_k. The roots go into PotList and
	/// each child set into its own array.
	/// </summary>
	public static Element Pot30;
	public static Element Pot3_0;
	public static Element Pot3_1;
	public static Element Pot3_2;
	public static Element Pot31;
	public static Element Pot31_0;
	public static Element Pot31_1;
	public static Element Pot31_2;
	public static Element Pot41;
	public static Element Pot41_0;
	public static Element Pot41_1;
	public static Element Pot41_2;
	public static Element Pot41_3;
	public static Element Pot10;
	public static Element Pot1_0;
	public static Element Pot1_1;
	public static Element Pot1_2;
	public static Element Pot20;
	public static Element Pot2_0;
	public static Element Pot2_1;
	public static Element Pot2_2;
	public static Element Pot2_3;
	public static Element Pot40;
	public static Element Pot40_0;
	public static Element Pot40_1;
	public static Element Pot40_2;
	public static Element Pot40_3;
	public static Element SpadeInventory;

	/// <summary>
	/// The arrays are assigned only at the end of initLevel. Until then they are null, and reading
	/// Length or any index of one throws a NullReferenceException. Each array copies the references
	/// in its fields at the moment it is created.
	/// </summary>
	public static Element[] PotList;
	public static Element[] viaRroomList;
	public static Element[] viaLaserLList;
	public static Element[] doorLrotateList;
	public static Element[] pillarLList;
	public static Element[] viaBAList;
	public static Element[] puzzleRpillarList;
	public static Element[] zoomAislandList;
	public static Element[] zoomDislandList;
	public static Element[] weightPlaced3_List;
	public static Element[] RockList;
	public static Element[] Rock_MList;
	public static Element[] doorLbuttonList;
	public static Element[] viaACList;
	public static Element[] viaLroomList;
	public static Element[] viaDBList;
	public static Element[] weightResetList;
	public static Element[] Pot11_List;
	public static Element[] camPuzzleList;
	public static Element[] weightPlacedList;
	public static Element[] puzzle3sliderList;
	public static Element[] weightPlaced1_List;
	public static Element[] viaCAList;
	public static Element[] laserBeamList;
	public static Element[] doorRhintList;
	public static Element[] LaserPlatformLList;
	public static Element[] viaDCList;
	public static Element[] noteList;
	public static Element[] viaBDList;
	public static Element[] viaTriRoomList;
	public static Element[] weightResetTargetList;
	public static Element[] weightPickUpList;
	public static Element[] weightPillarTargetList;
	public static Element[] pillarL_List;
	public static Element[] viaPortalList;
	/// <summary>
	/// The field names camLpuzzleCinematicL1LList and camLpuzzleCinematicL3LList are derived from
	/// the shared prefix of the element names. Each array holds exactly one element,
	/// camLpuzzleCinematicL1L2 or camLpuzzleCinematicL3L4.
	/// </summary>
	public static Element[] camLpuzzleCinematicL1LList;
	public static Element[] Pot40_List;
	public static Element[] zoomBislandList;
	public static Element[] viaLaserRList;
	public static Element[] Pot1_List;
	public static Element[] viaCDList;
	public static Element[] Pot31_List;
	public static Element[] TreeList;
	public static Element[] Pot2_List;
	public static Element[] CliffList;
	public static Element[] puzzleList;
	public static Element[] ColumnList;
	public static Element[] Pot3_List;
	public static Element[] viaABList;
	public static Element[] LaserPlatoeLList;
	public static Element[] Pot41_List;
	public static Element[] zoomCislandList;
	public static Element[] weightPlaced2_List;
	public static Element[] camLpuzzleCinematicL3LList;

	/// <summary>
	/// initLevel has no parameters and no return value, and it works only through the static
	/// fields. Every call makes a fresh registerElement call per name and creates new arrays.
	/// Calling it twice therefore replaces every field and array, and any array saved from the
	/// first call still holds the first call's Elements. Any failure thrown by registerElement
	/// stops the method partway: the fields above that point are set, the rest keep their old
	/// values, and no array is rebuilt.
	/// </summary>
	public static void initLevel()
	{
		// The registrations run in the same order as the field declarations above, one call per
		// field.
		note3Rock = CameraControls.registerElement("note3Rock");
		// A dotted name here starts with a name already registered on an earlier line, like
		// "note3Rock" on the line above. Every nested name in this method keeps that order, with
		// the prefix registered first. New nested names should be added after their prefix to stay
		// consistent.
		note3Col = CameraControls.registerElement("note3Rock.note3Col");
		note3 = CameraControls.registerElement("note3Rock.note3");
		camTriPuzzleCinemaR = CameraControls.registerElement("camTriPuzzleCinemaR");
		camTriPuzzleCinemaL = CameraControls.registerElement("camTriPuzzleCinemaL");
		Rock01 = CameraControls.registerElement("Rock01");
		LaserSphere = CameraControls.registerElement("LaserSphere");
		// laserBeam0 goes under "LaserSphere", registered on the previous line, and becomes index
		// 0 of laserBeamList.
		laserBeam0 = CameraControls.registerElement("LaserSphere.laserBeam0");
		Cube = CameraControls.registerElement("Cube");
		Pot32 = CameraControls.registerElement("Pot32");
		// The prefix here is "Pot32", although these fields are later listed in Pot31_List at
		// indexes 4, 3 and 5 by their numbers.
		Pot31_4 = CameraControls.registerElement("Pot32.Pot31_4");
		Pot31_3 = CameraControls.registerElement("Pot32.Pot31_3");
		Pot31_5 = CameraControls.registerElement("Pot32.Pot31_5");
		Pot13 = CameraControls.registerElement("Pot13");
		// Registered as 3, 1, 4. Pot11_List later stores them as 1, 3, 4, so Pot11_List[2] is
		// Pot11_4.
		Pot11_3 = CameraControls.registerElement("Pot13.Pot11_3");
		Pot11_1 = CameraControls.registerElement("Pot13.Pot11_1");
		Pot11_4 = CameraControls.registerElement("Pot13.Pot11_4");
		camPortalKeyCinematic = CameraControls.registerElement("camPortalKeyCinematic");
		// These four are registered from 3 down to 0. Their order here has no effect on
		// weightResetTargetList, which the array step builds from 0 up.
		weightResetTarget3 = CameraControls.registerElement("weightResetTarget3");
		weightResetTarget2 = CameraControls.registerElement("weightResetTarget2");
		weightResetTarget1 = CameraControls.registerElement("weightResetTarget1");
		weightResetTarget0 = CameraControls.registerElement("weightResetTarget0");
		wheelFrameR = CameraControls.registerElement("wheelFrameR");
		winchHandleR = CameraControls.registerElement("wheelFrameR.winchHandleR");
		camLpuzzleCinematicL3L4 = CameraControls.registerElement("camLpuzzleCinematicL3L4");
		camLpuzzleCinematicL1L2 = CameraControls.registerElement("camLpuzzleCinematicL1L2");
		camRpuzzleCinematic = CameraControls.registerElement("camRpuzzleCinematic");
		puzzleRfrontFlap = CameraControls.registerElement("puzzleRfrontFlap");
		puzzleRbackFlap = CameraControls.registerElement("puzzleRbackFlap");
		Rock02 = CameraControls.registerElement("Rock02");
		Rock03 = CameraControls.registerElement("Rock03");
		Rock04 = CameraControls.registerElement("Rock04");
		Rock05 = CameraControls.registerElement("Rock05");
		Rock06 = CameraControls.registerElement("Rock06");
		Rock07 = CameraControls.registerElement("Rock07");
		spinnerStand = CameraControls.registerElement("spinnerStand");
		// The names go two levels deep here. "spinnerStand.spinner" is itself a dotted name
		// registered on this line, and the two handles on the next lines extend it.
		spinner = CameraControls.registerElement("spinnerStand.spinner");
		sliderHandle = CameraControls.registerElement("spinnerStand.spinner.sliderHandle");
		spinnerHandle = CameraControls.registerElement("spinnerStand.spinner.spinnerHandle");
		Rock08 = CameraControls.registerElement("Rock08");
		Rock09 = CameraControls.registerElement("Rock09");
		Rock10 = CameraControls.registerElement("Rock10");
		Rock11 = CameraControls.registerElement("Rock11");
		Rock12 = CameraControls.registerElement("Rock12");
		Rock13 = CameraControls.registerElement("Rock13");
		zoomLpuzzle = CameraControls.registerElement("zoomLpuzzle");
		zoomRpuzzle = CameraControls.registerElement("zoomRpuzzle");
		zoomRpillar = CameraControls.registerElement("zoomRpillar");
		zoomLpillar = CameraControls.registerElement("zoomLpillar");
		PillarGateL = CameraControls.registerElement("PillarGateL");
		zoomTriPuzzle = CameraControls.registerElement("zoomTriPuzzle");
		camTriPuzzle = CameraControls.registerElement("camTriPuzzle");
		viaTriRoom1 = CameraControls.registerElement("viaTriRoom1");
		Cliff01 = CameraControls.registerElement("Cliff01");
		Rock14 = CameraControls.registerElement("Rock14");
		Tree01 = CameraControls.registerElement("Tree01");
		Tree02 = CameraControls.registerElement("Tree02");
		Rock15 = CameraControls.registerElement("Rock15");
		Tree03 = CameraControls.registerElement("Tree03");
		Tree04 = CameraControls.registerElement("Tree04");
		Tree05 = CameraControls.registerElement("Tree05");
		Tree06 = CameraControls.registerElement("Tree06");
		viaLroom1 = CameraControls.registerElement("viaLroom1");
		viaRroom1 = CameraControls.registerElement("viaRroom1");
		zoomLroom = CameraControls.registerElement("zoomLroom");
		zoomRroom = CameraControls.registerElement("zoomRroom");
		zoomPortal = CameraControls.registerElement("zoomPortal");
		viaPortal1 = CameraControls.registerElement("viaPortal1");
		viaPortal2 = CameraControls.registerElement("viaPortal2");
		viaPortal3 = CameraControls.registerElement("viaPortal3");
		doorTriR = CameraControls.registerElement("doorTriR");
		note1Col = CameraControls.registerElement("doorTriR.note1Col");
		note1 = CameraControls.registerElement("doorTriR.note1");
		doorTriL = CameraControls.registerElement("doorTriL");
		doorTriM = CameraControls.registerElement("doorTriM");
		Rock16 = CameraControls.registerElement("Rock16");
		Cliff02 = CameraControls.registerElement("Cliff02");
		Cliff03 = CameraControls.registerElement("Cliff03");
		Cliff04 = CameraControls.registerElement("Cliff04");
		Cliff05 = CameraControls.registerElement("Cliff05");
		Cliff06 = CameraControls.registerElement("Cliff06");
		Cliff07 = CameraControls.registerElement("Cliff07");
		Cliff08 = CameraControls.registerElement("Cliff08");
		zoomPortalKey = CameraControls.registerElement("zoomPortalKey");
		zoomLaser = CameraControls.registerElement("zoomLaser");
		zoomTriRoom = CameraControls.registerElement("zoomTriRoom");
		standR = CameraControls.registerElement("standR");
		pillarFrameR = CameraControls.registerElement("pillarFrameR");
		// A four-segment chain is built one level per line: pillarFrameR, then pillarR, then
		// CrystalR, then laserBeam2. pillarCrystalR, three lines down, branches from pillarR
		// rather than from CrystalR.
		pillarR = CameraControls.registerElement("pillarFrameR.pillarR");
		CrystalR = CameraControls.registerElement("pillarFrameR.pillarR.CrystalR");
		laserBeam2 = CameraControls.registerElement("pillarFrameR.pillarR.CrystalR.laserBeam2");
		pillarCrystalR = CameraControls.registerElement("pillarFrameR.pillarR.pillarCrystalR");
		Column1 = CameraControls.registerElement("Column1");
		Tree07 = CameraControls.registerElement("Tree07");
		Cliff09 = CameraControls.registerElement("Cliff09");
		camRpuzzle = CameraControls.registerElement("camRpuzzle");
		camRpillar = CameraControls.registerElement("camRpillar");
		camRroom = CameraControls.registerElement("camRroom");
		camLroom = CameraControls.registerElement("camLroom");
		camLpillar = CameraControls.registerElement("camLpillar");
		camLpuzzle = CameraControls.registerElement("camLpuzzle");
		camPortalKey = CameraControls.registerElement("camPortalKey");
		camLaser = CameraControls.registerElement("camLaser");
		camTriRoom = CameraControls.registerElement("camTriRoom");
		Tree08 = CameraControls.registerElement("Tree08");
		Rock17 = CameraControls.registerElement("Rock17");
		Rock18 = CameraControls.registerElement("Rock18");
		Rock19 = CameraControls.registerElement("Rock19");
		Cliff10 = CameraControls.registerElement("Cliff10");
		// The four left pillars follow the pattern frame first, then pillar. Only the inner
		// pillarL1 to pillarL4 fields go into pillarLList; the frame fields stay outside any
		// array.
		pillarL1frame = CameraControls.registerElement("pillarL1frame");
		pillarL1 = CameraControls.registerElement("pillarL1frame.pillarL1");
		pillarL2frame = CameraControls.registerElement("pillarL2frame");
		pillarL2 = CameraControls.registerElement("pillarL2frame.pillarL2");
		pillarL3frame = CameraControls.registerElement("pillarL3frame");
		pillarL3 = CameraControls.registerElement("pillarL3frame.pillarL3");
		pillarL4frame = CameraControls.registerElement("pillarL4frame");
		pillarL4 = CameraControls.registerElement("pillarL4frame.pillarL4");
		doorR = CameraControls.registerElement("doorR");
		doorRhint3 = CameraControls.registerElement("doorR.doorRhint3");
		doorRhint2 = CameraControls.registerElement("doorR.doorRhint2");
		doorRhint1 = CameraControls.registerElement("doorR.doorRhint1");
		camAportalKeyCinematic = CameraControls.registerElement("camAportalKeyCinematic");
		// pillarFrameL.pillarL has the most direct children of any name here: Note2RubbleTarget,
		// pillarL_1, pillarL_2, CrystalL, pillarCrystalL and note2. Only pillarL_1 and pillarL_2
		// end up in pillarL_List.
		pillarFrameL = CameraControls.registerElement("pillarFrameL");
		pillarL = CameraControls.registerElement("pillarFrameL.pillarL");
		Note2RubbleTarget = CameraControls.registerElement("pillarFrameL.pillarL.Note2RubbleTarget");
		pillarL_1 = CameraControls.registerElement("pillarFrameL.pillarL.pillarL_1");
		pillarL_2 = CameraControls.registerElement("pillarFrameL.pillarL.pillarL_2");
		CrystalL = CameraControls.registerElement("pillarFrameL.pillarL.CrystalL");
		laserBeam1 = CameraControls.registerElement("pillarFrameL.pillarL.CrystalL.laserBeam1");
		pillarCrystalL = CameraControls.registerElement("pillarFrameL.pillarL.pillarCrystalL");
		note2 = CameraControls.registerElement("pillarFrameL.pillarL.note2");
		pillarFrameD = CameraControls.registerElement("pillarFrameD");
		pillarD = CameraControls.registerElement("pillarFrameD.pillarD");
		pillarCrystalD = CameraControls.registerElement("pillarFrameD.pillarD.pillarCrystalD");
		standD = CameraControls.registerElement("standD");
		frameD = CameraControls.registerElement("standD.frameD");
		wheelD = CameraControls.registerElement("standD.frameD.wheelD");
		// The next two lines register names ending in the same segment, leverWheelD, at two
		// depths. The second name extends the first by one more leverWheelD.
		standD_frameD_wheelD_leverWheelD = CameraControls.registerElement("standD.frameD.wheelD.leverWheelD");
		standD_frameD_wheelD_leverWheelD_leverWheelD = CameraControls.registerElement("standD.frameD.wheelD.leverWheelD.leverWheelD");
		zoomBpuzzle = CameraControls.registerElement("zoomBpuzzle");
		camBpuzzle = CameraControls.registerElement("camBpuzzle");
		zoomCpuzzle = CameraControls.registerElement("zoomCpuzzle");
		camCpuzzle = CameraControls.registerElement("camCpuzzle");
		Column2 = CameraControls.registerElement("Column2");
		portalKeyChestFrame = CameraControls.registerElement("portalKeyChestFrame");
		standL = CameraControls.registerElement("standL");
		wheelFrameL = CameraControls.registerElement("standL.wheelFrameL");
		winchHandleL = CameraControls.registerElement("standL.wheelFrameL.winchHandleL");
		weightPickUp2 = CameraControls.registerElement("weightPickUp2");
		weightPickUp4 = CameraControls.registerElement("weightPickUp4");
		weightPickUp3 = CameraControls.registerElement("weightPickUp3");
		weightPickUp1 = CameraControls.registerElement("weightPickUp1");
		viaDB3 = CameraControls.registerElement("viaDB3");
		viaBD3 = CameraControls.registerElement("viaBD3");
		viaDC3 = CameraControls.registerElement("viaDC3");
		viaCA3 = CameraControls.registerElement("viaCA3");
		viaAC3 = CameraControls.registerElement("viaAC3");
		viaLaserR3 = CameraControls.registerElement("viaLaserR3");
		viaLaserL2 = CameraControls.registerElement("viaLaserL2");
		viaLaserL3 = CameraControls.registerElement("viaLaserL3");
		viaLaserL1 = CameraControls.registerElement("viaLaserL1");
		viaLaserR1 = CameraControls.registerElement("viaLaserR1");
		viaLaserR2 = CameraControls.registerElement("viaLaserR2");
		viaBA4 = CameraControls.registerElement("viaBA4");
		viaBA3 = CameraControls.registerElement("viaBA3");
		viaAB4 = CameraControls.registerElement("viaAB4");
		zoomDwinch = CameraControls.registerElement("zoomDwinch");
		camDwinch = CameraControls.registerElement("camDwinch");
		zoomLaserR = CameraControls.registerElement("zoomLaserR");
		zoomDisland2 = CameraControls.registerElement("zoomDisland2");
		zoomLaserL = CameraControls.registerElement("zoomLaserL");
		zoomDisland1 = CameraControls.registerElement("zoomDisland1");
		camDb = CameraControls.registerElement("camDb");
		camDc = CameraControls.registerElement("camDc");
		zoomAportalKey = CameraControls.registerElement("zoomAportalKey");
		camAportalKey = CameraControls.registerElement("camAportalKey");
		zoomCwinch = CameraControls.registerElement("zoomCwinch");
		camCwinch = CameraControls.registerElement("camCwinch");
		puzzleR = CameraControls.registerElement("puzzleR");
		// Every name from here down to weightReset1 starts with "puzzleR", so puzzleR must be
		// registered first, as it is on the line above.
		weightPlaced1 = CameraControls.registerElement("puzzleR.weightPlaced1");
		weightPlaced2 = CameraControls.registerElement("puzzleR.weightPlaced2");
		weightPlaced3 = CameraControls.registerElement("puzzleR.weightPlaced3");
		weightPlaced4 = CameraControls.registerElement("puzzleR.weightPlaced4");
		puzzleRpillar3 = CameraControls.registerElement("puzzleR.puzzleRpillar3");
		// Each pillar is registered right before its own target and weights. So
		// puzzleRpillarList[i] and weightPillarTargetList[i] always refer to the same pillar; for
		// i = 2 these are puzzleRpillar3 and weightPillarTarget3.
		weightPillarTarget3 = CameraControls.registerElement("puzzleR.puzzleRpillar3.weightPillarTarget3");
		// Pillar 3's weights are registered from 4 down to 1 and pillar 2's from 1 up to 4. Each
		// weightPlacedN_List sorts them ascending, so weightPlaced3_List[0] is weightPlaced3_1 in
		// both cases.
		weightPlaced3_4 = CameraControls.registerElement("puzzleR.puzzleRpillar3.weightPlaced3_4");
		weightPlaced3_3 = CameraControls.registerElement("puzzleR.puzzleRpillar3.weightPlaced3_3");
		weightPlaced3_2 = CameraControls.registerElement("puzzleR.puzzleRpillar3.weightPlaced3_2");
		weightPlaced3_1 = CameraControls.registerElement("puzzleR.puzzleRpillar3.weightPlaced3_1");
		puzzleRpillar2 = CameraControls.registerElement("puzzleR.puzzleRpillar2");
		weightPillarTarget2 = CameraControls.registerElement("puzzleR.puzzleRpillar2.weightPillarTarget2");
		weightPlaced2_1 = CameraControls.registerElement("puzzleR.puzzleRpillar2.weightPlaced2_1");
		weightPlaced2_2 = CameraControls.registerElement("puzzleR.puzzleRpillar2.weightPlaced2_2");
		weightPlaced2_3 = CameraControls.registerElement("puzzleR.puzzleRpillar2.weightPlaced2_3");
		weightPlaced2_4 = CameraControls.registerElement("puzzleR.puzzleRpillar2.weightPlaced2_4");
		puzzleRpillar1 = CameraControls.registerElement("puzzleR.puzzleRpillar1");
		weightPillarTarget1 = CameraControls.registerElement("puzzleR.puzzleRpillar1.weightPillarTarget1");
		weightPlaced1_4 = CameraControls.registerElement("puzzleR.puzzleRpillar1.weightPlaced1_4");
		weightPlaced1_3 = CameraControls.registerElement("puzzleR.puzzleRpillar1.weightPlaced1_3");
		weightPlaced1_2 = CameraControls.registerElement("puzzleR.puzzleRpillar1.weightPlaced1_2");
		weightPlaced1_1 = CameraControls.registerElement("puzzleR.puzzleRpillar1.weightPlaced1_1");
		weightReset4 = CameraControls.registerElement("puzzleR.weightReset4");
		weightReset3 = CameraControls.registerElement("puzzleR.weightReset3");
		weightReset2 = CameraControls.registerElement("puzzleR.weightReset2");
		weightReset1 = CameraControls.registerElement("puzzleR.weightReset1");
		// The via names pair two letters with a number. The array for each pair comes later, in
		// ascending order. For example viaAB2 is registered before viaAB3 and viaAB1 but ends up
		// at index 1 of viaABList.
		viaAB2 = CameraControls.registerElement("viaAB2");
		viaDB1 = CameraControls.registerElement("viaDB1");
		viaDB2 = CameraControls.registerElement("viaDB2");
		viaBD1 = CameraControls.registerElement("viaBD1");
		viaBD2 = CameraControls.registerElement("viaBD2");
		viaAC2 = CameraControls.registerElement("viaAC2");
		viaAC1 = CameraControls.registerElement("viaAC1");
		viaCA2 = CameraControls.registerElement("viaCA2");
		viaCA1 = CameraControls.registerElement("viaCA1");
		viaDC1 = CameraControls.registerElement("viaDC1");
		viaDC2 = CameraControls.registerElement("viaDC2");
		viaCD1 = CameraControls.registerElement("viaCD1");
		viaCD2 = CameraControls.registerElement("viaCD2");
		viaAB3 = CameraControls.registerElement("viaAB3");
		viaAB1 = CameraControls.registerElement("viaAB1");
		viaBA2 = CameraControls.registerElement("viaBA2");
		viaBA1 = CameraControls.registerElement("viaBA1");
		zoomCisland2 = CameraControls.registerElement("zoomCisland2");
		zoomCisland1 = CameraControls.registerElement("zoomCisland1");
		zoomBisland1 = CameraControls.registerElement("zoomBisland1");
		zoomAisland2 = CameraControls.registerElement("zoomAisland2");
		camDisland = CameraControls.registerElement("camDisland");
		zoomDb = CameraControls.registerElement("zoomDb");
		zoomDc = CameraControls.registerElement("zoomDc");
		camBisland = CameraControls.registerElement("camBisland");
		camCisland = CameraControls.registerElement("camCisland");
		zoomBisland2 = CameraControls.registerElement("zoomBisland2");
		zoomAisland1 = CameraControls.registerElement("zoomAisland1");
		Plane = CameraControls.registerElement("Plane");
		camMain = CameraControls.registerElement("camMain");
		Laser = CameraControls.registerElement("Laser");
		LaserPlatformL02 = CameraControls.registerElement("LaserPlatformL02");
		LaserPlatoeL02 = CameraControls.registerElement("LaserPlatoeL02");
		doorL = CameraControls.registerElement("doorL");
		// All ten buttons and five rotate entries start with "doorL", registered on the line
		// above. Only the buttons are registered out of number order.
		doorLbutton05 = CameraControls.registerElement("doorL.doorLbutton05");
		doorLbutton04 = CameraControls.registerElement("doorL.doorLbutton04");
		doorLbutton03 = CameraControls.registerElement("doorL.doorLbutton03");
		doorLbutton02 = CameraControls.registerElement("doorL.doorLbutton02");
		doorLbutton01 = CameraControls.registerElement("doorL.doorLbutton01");
		doorLbutton07 = CameraControls.registerElement("doorL.doorLbutton07");
		doorLbutton08 = CameraControls.registerElement("doorL.doorLbutton08");
		doorLbutton09 = CameraControls.registerElement("doorL.doorLbutton09");
		doorLbutton10 = CameraControls.registerElement("doorL.doorLbutton10");
		doorLbutton06 = CameraControls.registerElement("doorL.doorLbutton06");
		doorLrotate1 = CameraControls.registerElement("doorL.doorLrotate1");
		doorLrotate2 = CameraControls.registerElement("doorL.doorLrotate2");
		doorLrotate3 = CameraControls.registerElement("doorL.doorLrotate3");
		doorLrotate4 = CameraControls.registerElement("doorL.doorLrotate4");
		doorLrotate5 = CameraControls.registerElement("doorL.doorLrotate5");
		portalKeyChest = CameraControls.registerElement("portalKeyChest");
		// portalKeyPickUp, chestDoor and ReceiverLens are children of portalKeyChest.
		// ReceiverTrigger goes one level deeper under ReceiverLens, which is registered on the
		// line just before it.
		portalKeyPickUp = CameraControls.registerElement("portalKeyChest.portalKeyPickUp");
		chestDoor = CameraControls.registerElement("portalKeyChest.chestDoor");
		ReceiverLens = CameraControls.registerElement("portalKeyChest.ReceiverLens");
		ReceiverTrigger = CameraControls.registerElement("portalKeyChest.ReceiverLens.ReceiverTrigger");
		Cliff11 = CameraControls.registerElement("Cliff11");
		Cliff12 = CameraControls.registerElement("Cliff12");
		Cliff13 = CameraControls.registerElement("Cliff13");
		Cliff14 = CameraControls.registerElement("Cliff14");
		Cliff15 = CameraControls.registerElement("Cliff15");
		Cliff16 = CameraControls.registerElement("Cliff16");
		Cliff17 = CameraControls.registerElement("Cliff17");
		Cliff18 = CameraControls.registerElement("Cliff18");
		Cliff19 = CameraControls.registerElement("Cliff19");
		Cliff20 = CameraControls.registerElement("Cliff20");
		Cliff21 = CameraControls.registerElement("Cliff21");
		camHut = CameraControls.registerElement("camHut");
		camPuzzle1 = CameraControls.registerElement("camPuzzle1");
		camPuzzle2 = CameraControls.registerElement("camPuzzle2");
		camSlider = CameraControls.registerElement("camSlider");
		camSliderCinema = CameraControls.registerElement("camSliderCinema");
		Puzzle1Zoom = CameraControls.registerElement("Puzzle1Zoom");
		Puzzle2Zoom = CameraControls.registerElement("Puzzle2Zoom");
		SlidderWall = CameraControls.registerElement("SlidderWall");
		// SlidderWall is registered on the line above and puzzle3 extends it. The four sliders
		// then extend "SlidderWall.puzzle3".
		puzzle3 = CameraControls.registerElement("SlidderWall.puzzle3");
		puzzle3slider1 = CameraControls.registerElement("SlidderWall.puzzle3.puzzle3slider1");
		puzzle3slider2 = CameraControls.registerElement("SlidderWall.puzzle3.puzzle3slider2");
		puzzle3slider3 = CameraControls.registerElement("SlidderWall.puzzle3.puzzle3slider3");
		puzzle3slider4 = CameraControls.registerElement("SlidderWall.puzzle3.puzzle3slider4");
		SliderZoom = CameraControls.registerElement("SliderZoom");
		SupportInHut = CameraControls.registerElement("SupportInHut");
		Rock20 = CameraControls.registerElement("Rock20");
		Rock21 = CameraControls.registerElement("Rock21");
		Rock22 = CameraControls.registerElement("Rock22");
		Rock23 = CameraControls.registerElement("Rock23");
		Rock24 = CameraControls.registerElement("Rock24");
		Rock25 = CameraControls.registerElement("Rock25");
		Rock26 = CameraControls.registerElement("Rock26");
		Rock27 = CameraControls.registerElement("Rock27");
		Rock28 = CameraControls.registerElement("Rock28");
		Rock29 = CameraControls.registerElement("Rock29");
		Rock30 = CameraControls.registerElement("Rock30");
		Rock31 = CameraControls.registerElement("Rock31");
		Rock_M01 = CameraControls.registerElement("Rock_M01");
		Tree09 = CameraControls.registerElement("Tree09");
		Tree10 = CameraControls.registerElement("Tree10");
		Tree11 = CameraControls.registerElement("Tree11");
		Tree12 = CameraControls.registerElement("Tree12");
		Tree13 = CameraControls.registerElement("Tree13");
		Tree14 = CameraControls.registerElement("Tree14");
		Tree15 = CameraControls.registerElement("Tree15");
		Tree16 = CameraControls.registerElement("Tree16");
		Tree17 = CameraControls.registerElement("Tree17");
		Tree18 = CameraControls.registerElement("Tree18");
		Tree19 = CameraControls.registerElement("Tree19");
		camPortal = CameraControls.registerElement("camPortal");
		camThroughPortal = CameraControls.registerElement("camThroughPortal");
		portal = CameraControls.registerElement("portal");
		// portalEnergy, portalKeyPlaced and portalKeyTarget all share the prefix "portal",
		// registered on the line before.
		portalEnergy = CameraControls.registerElement("portal.portalEnergy");
		portalKeyPlaced = CameraControls.registerElement("portal.portalKeyPlaced");
		portalKeyTarget = CameraControls.registerElement("portal.portalKeyTarget");
		Pot30 = CameraControls.registerElement("Pot30");
		// Each pot root is followed directly by its children. The child numbering restarts at 0
		// under each root, while the roots are numbered 30, 31, 41, 10, 20, 40.
		Pot3_0 = CameraControls.registerElement("Pot30.Pot3_0");
		Pot3_1 = CameraControls.registerElement("Pot30.Pot3_1");
		Pot3_2 = CameraControls.registerElement("Pot30.Pot3_2");
		Pot31 = CameraControls.registerElement("Pot31");
		Pot31_0 = CameraControls.registerElement("Pot31.Pot31_0");
		Pot31_1 = CameraControls.registerElement("Pot31.Pot31_1");
		Pot31_2 = CameraControls.registerElement("Pot31.Pot31_2");
		Pot41 = CameraControls.registerElement("Pot41");
		Pot41_0 = CameraControls.registerElement("Pot41.Pot41_0");
		Pot41_1 = CameraControls.registerElement("Pot41.Pot41_1");
		Pot41_2 = CameraControls.registerElement("Pot41.Pot41_2");
		Pot41_3 = CameraControls.registerElement("Pot41.Pot41_3");
		Pot10 = CameraControls.registerElement("Pot10");
		Pot1_0 = CameraControls.registerElement("Pot10.Pot1_0");
		Pot1_1 = CameraControls.registerElement("Pot10.Pot1_1");
		Pot1_2 = CameraControls.registerElement("Pot10.Pot1_2");
		Pot20 = CameraControls.registerElement("Pot20");
		Pot2_0 = CameraControls.registerElement("Pot20.Pot2_0");
		Pot2_1 = CameraControls.registerElement("Pot20.Pot2_1");
		Pot2_2 = CameraControls.registerElement("Pot20.Pot2_2");
		Pot2_3 = CameraControls.registerElement("Pot20.Pot2_3");
		Pot40 = CameraControls.registerElement("Pot40");
		Pot40_0 = CameraControls.registerElement("Pot40.Pot40_0");
		Pot40_1 = CameraControls.registerElement("Pot40.Pot40_1");
		Pot40_2 = CameraControls.registerElement("Pot40.Pot40_2");
		Pot40_3 = CameraControls.registerElement("Pot40.Pot40_3");
		// SpadeInventory is the last registration. From here on every Element field has its value
		// for this call, which is needed by the array step that follows.
		SpadeInventory = CameraControls.registerElement("SpadeInventory");

		// The arrays are built only after all registrations, because each initializer copies
		// whatever reference its fields hold at that moment. Moved above the registrations, an
		// array would hold nulls, or on a second call the previous call's Elements. PotList holds
		// the eight roots by ascending number, so PotList[5] is Pot32.
		PotList = new Element[]{Pot10,Pot13,Pot20,Pot30,Pot31,Pot32,Pot40,Pot41};
		// Several arrays hold a single element, such as this one with viaRroom1 at index 0. Code
		// that loops over them runs once.
		viaRroomList = new Element[]{viaRroom1};
		viaLaserLList = new Element[]{viaLaserL1,viaLaserL2,viaLaserL3};
		// The five rotate entries are in number order, so doorLrotateList[i] is doorLrotate(i+1);
		// for example index 4 is doorLrotate5.
		doorLrotateList = new Element[]{doorLrotate1,doorLrotate2,doorLrotate3,doorLrotate4,doorLrotate5};
		pillarLList = new Element[]{pillarL1,pillarL2,pillarL3,pillarL4};
		viaBAList = new Element[]{viaBA1,viaBA2,viaBA3,viaBA4};
		puzzleRpillarList = new Element[]{puzzleRpillar1,puzzleRpillar2,puzzleRpillar3};
		zoomAislandList = new Element[]{zoomAisland1,zoomAisland2};
		zoomDislandList = new Element[]{zoomDisland1,zoomDisland2};
		weightPlaced3_List = new Element[]{weightPlaced3_1,weightPlaced3_2,weightPlaced3_3,weightPlaced3_4};
		// RockList holds Rock01 through Rock31 in order, 31 entries, so RockList[i] is Rock number
		// i+1. Rock_M01 is left out.
		RockList = new Element[]{Rock01,Rock02,Rock03,Rock04,Rock05,Rock06,Rock07,Rock08,Rock09,Rock10,Rock11,Rock12,Rock13,Rock14,Rock15,Rock16,Rock17,Rock18,Rock19,Rock20,Rock21,Rock22,Rock23,Rock24,Rock25,Rock26,Rock27,Rock28,Rock29,Rock30,Rock31};
		Rock_MList = new Element[]{Rock_M01};
		// The buttons are listed by number even though registration started at 05.
		// doorLbuttonList[4] is doorLbutton05 and doorLbuttonList[9] is doorLbutton10.
		doorLbuttonList = new Element[]{doorLbutton01,doorLbutton02,doorLbutton03,doorLbutton04,doorLbutton05,doorLbutton06,doorLbutton07,doorLbutton08,doorLbutton09,doorLbutton10};
		viaACList = new Element[]{viaAC1,viaAC2,viaAC3};
		viaLroomList = new Element[]{viaLroom1};
		viaDBList = new Element[]{viaDB1,viaDB2,viaDB3};
		// weightResetList starts at weightReset1, so the same index refers to different numbers
		// here and in weightResetTargetList. Index 0 gives weightReset1 in one and
		// weightResetTarget0 in the other.
		weightResetList = new Element[]{weightReset1,weightReset2,weightReset3,weightReset4};
		// Pot11_List skips the number 2 because no Pot11_2 field exists. Its indexes 0, 1 and 2
		// hold Pot11_1, Pot11_3 and Pot11_4.
		Pot11_List = new Element[]{Pot11_1,Pot11_3,Pot11_4};
		camPuzzleList = new Element[]{camPuzzle1,camPuzzle2};
		// weightPlacedList holds the four weights registered directly under puzzleR, not the
		// per-pillar weights, which have their own arrays weightPlaced1_List to
		// weightPlaced3_List.
		weightPlacedList = new Element[]{weightPlaced1,weightPlaced2,weightPlaced3,weightPlaced4};
		puzzle3sliderList = new Element[]{puzzle3slider1,puzzle3slider2,puzzle3slider3,puzzle3slider4};
		weightPlaced1_List = new Element[]{weightPlaced1_1,weightPlaced1_2,weightPlaced1_3,weightPlaced1_4};
		viaCAList = new Element[]{viaCA1,viaCA2,viaCA3};
		// The three beams come from three different prefixes: LaserSphere, the left crystal chain
		// and the right crystal chain. laserBeamList[1] is the one under
		// pillarFrameL.pillarL.CrystalL.
		laserBeamList = new Element[]{laserBeam0,laserBeam1,laserBeam2};
		doorRhintList = new Element[]{doorRhint1,doorRhint2,doorRhint3};
		LaserPlatformLList = new Element[]{LaserPlatformL02};
		viaDCList = new Element[]{viaDC1,viaDC2,viaDC3};
		// noteList puts note1 from doorTriR, note2 from pillarL and note3 from note3Rock in number
		// order. The note1Col and note3Col fields are not included.
		noteList = new Element[]{note1,note2,note3};
		viaBDList = new Element[]{viaBD1,viaBD2,viaBD3};
		viaTriRoomList = new Element[]{viaTriRoom1};
		// This is the one zero-based weight list: weightResetTargetList[3] is weightResetTarget3,
		// but weightResetList[3] is weightReset4.
		weightResetTargetList = new Element[]{weightResetTarget0,weightResetTarget1,weightResetTarget2,weightResetTarget3};
		weightPickUpList = new Element[]{weightPickUp1,weightPickUp2,weightPickUp3,weightPickUp4};
		// Same length and number order as puzzleRpillarList. Index i picks a pillar and the target
		// registered under that pillar's name.
		weightPillarTargetList = new Element[]{weightPillarTarget1,weightPillarTarget2,weightPillarTarget3};
		pillarL_List = new Element[]{pillarL_1,pillarL_2};
		viaPortalList = new Element[]{viaPortal1,viaPortal2,viaPortal3};
		// A single-element array holding camLpuzzleCinematicL1L2. The matching L3L4 element gets
		// its own array on the last line.
		camLpuzzleCinematicL1LList = new Element[]{camLpuzzleCinematicL1L2};
		Pot40_List = new Element[]{Pot40_0,Pot40_1,Pot40_2,Pot40_3};
		zoomBislandList = new Element[]{zoomBisland1,zoomBisland2};
		viaLaserRList = new Element[]{viaLaserR1,viaLaserR2,viaLaserR3};
		Pot1_List = new Element[]{Pot1_0,Pot1_1,Pot1_2};
		// viaCDList has only two entries, while viaAB and viaBA have four and the other via pairs
		// three.
		viaCDList = new Element[]{viaCD1,viaCD2};
		// Six entries spanning two roots: indexes 0 to 2 are registered under Pot31 and indexes 3
		// to 5 under Pot32. For example Pot31_List[4] is the element registered as
		// "Pot32.Pot31_4".
		Pot31_List = new Element[]{Pot31_0,Pot31_1,Pot31_2,Pot31_3,Pot31_4,Pot31_5};
		// TreeList holds Tree01 through Tree19 in order, 19 entries. CliffList below holds Cliff01
		// through Cliff21, 21 entries.
		TreeList = new Element[]{Tree01,Tree02,Tree03,Tree04,Tree05,Tree06,Tree07,Tree08,Tree09,Tree10,Tree11,Tree12,Tree13,Tree14,Tree15,Tree16,Tree17,Tree18,Tree19};
		Pot2_List = new Element[]{Pot2_0,Pot2_1,Pot2_2,Pot2_3};
		CliffList = new Element[]{Cliff01,Cliff02,Cliff03,Cliff04,Cliff05,Cliff06,Cliff07,Cliff08,Cliff09,Cliff10,Cliff11,Cliff12,Cliff13,Cliff14,Cliff15,Cliff16,Cliff17,Cliff18,Cliff19,Cliff20,Cliff21};
		// puzzleList holds puzzle3 only; its sliders are in puzzle3sliderList and SlidderWall is
		// in no array.
		puzzleList = new Element[]{puzzle3};
		ColumnList = new Element[]{Column1,Column2};
		Pot3_List = new Element[]{Pot3_0,Pot3_1,Pot3_2};
		viaABList = new Element[]{viaAB1,viaAB2,viaAB3,viaAB4};
		LaserPlatoeLList = new Element[]{LaserPlatoeL02};
		Pot41_List = new Element[]{Pot41_0,Pot41_1,Pot41_2,Pot41_3};
		zoomCislandList = new Element[]{zoomCisland1,zoomCisland2};
		weightPlaced2_List = new Element[]{weightPlaced2_1,weightPlaced2_2,weightPlaced2_3,weightPlaced2_4};
		// This is the last assignment. Once initLevel returns, every field and array declared in
		// the class holds a value from this call.
		camLpuzzleCinematicL3LList = new Element[]{camLpuzzleCinematicL3L4};

	}
		
}
