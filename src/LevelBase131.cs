/*
 * Passes a name or dotted path for each element of this level to CameraControls.registerElement,
 * stores every returned Element in a static field of LevelBase131, and then gathers related fields
 * into static Element arrays. All of this state is static, so the constructor plays no part in it.
 * The fields and arrays keep their default values until initLevel runs, and any code that reads
 * them must run after that call. Inside initLevel every single registration comes first and all
 * array building comes last, because each array initializer reads the fields as they stand at the
 * moment it runs.
 */
using UnityEngine;

public class LevelBase131 : LevelBase
{
	/// <summary>
	/// One static field per registered element, filled only by initLevel. The declaration order
	/// here follows neither the registration order in initLevel nor the numeric order of the
	/// suffixes (Fbutton02 is declared before Fbutton00), so nothing should depend on position in
	/// this list. Several fields go into no array and are reached only through their own names,
	/// among them camA, zoomA, camMain and the three Decimate trees.
	/// </summary>
	public static Element note2rockHandle, note2rockDebris, note2rock, note2, camEcinematic, camCcinematic, WaterfallAnimated3, WaterfallAnimatedDoor4, WaterfallAnimatedDoor5, WaterfallAnimated2, WaterfallAnimatedDoor2, WaterfallAnimatedDoor3, WaterfallAnimated1, WaterfallAnimatedDoor1, WaterfallAnimatedDoor0, Pot13, Pot13_2, Pot13_1, Pot13_0, Pot42, Pot42_3, Pot42_2, Pot42_1, Pot42_0, Pot32, Pot32_2, Pot32_1, Pot32_0, Belevatorhint1, camG, zoomBlift, camBroom, zoomDlift, waterfall3R, waterfall3L, waterfall2, waterfall2L, waterfall2R, water1Center, waterfall1R, waterfall1L, waterfall1, water0, water1, water2, Fframe, F, Fbutton02, Fline24, Fline25, Fline26, Fline27, Fline20, Fline19, Fline18, Fline17, Fline10, Fline11, Fline12, Fline13, Fline06, Fline05, Fline04, Fline03, Fline30, Fline29, Fline28, Fline21, Fline22, Fline23, Fline16, Fline15, Fline14, Fline07, Fline08, Fline09, Fline02, Fline01, Fbutton20, Fbutton21, Fbutton22, Fbutton23, Fbutton12, Fbutton13, Fbutton14, Fbutton15, Fbutton11, Fbutton10, Fbutton09, Fbutton08, Fbutton04, Fbutton05, Fbutton06, Fbutton07, Fbutton03, Fbutton01, Fline00, Fbutton00, WaterSeparator4, Dframe, D, Dbutton04, Dline18, Dline19, Dline17, Dline22, Dline21, Dbutton01, Dbutton13, Dbutton00, Dbutton14, Dline14, Dline07, Dline01, Dline15, Dline08, Dline10, Dline12, Dline11, Dline03, Dline05, Dline04, Dline00, Dbutton06, Dbutton09, Dbutton05, Dbutton02, Dbutton10, Dbutton08, Dbutton12, WaterSeparator2, elevator2, Gframe, Gplate21, Gplate22, Gplate23, Gplate20, Gplate16, Gplate19, Gplate18, Gplate17, Gplate13, Gplate14, Gplate15, Gplate12, Gplate08, Gplate11, Gplate10, Gplate09, Gplate05, Gplate06, Gplate07, Gplate03, Gplate02, Gplate01, Gplate04, Gplate00, portalKeyPickUp, FelevatorPuzzle, FelevatorButton8, FelevatorButton5, FelevatorButton4, FelevatorButton2, FelevatorButton7, FelevatorButton3, FelevatorButton1, FelevatorButton6, FelevatorButton0, zoomG, camFlift, Pot22, Pot22_3, Pot22_2, Pot22_1, Pot22_0, elevator1, camDlift, DelevatorPuzzle, DelevatorButton4, DelevatorButton3, DelevatorButton1, DelevatorButton0, DelevatorButton8, DelevatorButton7, DelevatorButton5, DelevatorButton2, DelevatorButton6, NoteHatch, note3, elevator0, BelevatorPuzzle, BelevatorButton01, BelevatorButton06, BelevatorButton02, BelevatorButton05, BelevatorButton07, BelevatorButton08, BelevatorButton00, BelevatorButton03, BelevatorButton04, camBlift, Belevatorhint0, zoomPortal, camAcinematic, zoomFlever, camFlever, zoomFlift, zoomDroom, zoomBroom, zoomE, zoomFdoor, zoomC, zoomDdoor, zoomBdoor, zoomA, zoomPlateau00, camFdoor, camE, camPlateau02, camDroom, camC, camDdoor, camPlateau01, camBdoor, camA, camPlateau00, E, Eplate08, Eplate11, Eplate10, Eplate07, Eplate06, Eplate03, Eplate04, Eplate05, Eplate00, Eplate01, Eplate09, WaterSeparator3, Eplate02, C, Cplate7, Cplate6, Cplate4, Cplate5, Cplate3, Cplate2, Cplate0, Cplate1, A, Aplate5, Aplate4, Aplate3, Aplate2, Aplate0, WaterSeparator1, Aplate1, Bframe, B, Bline10, Bline01, Bline07, Bline09, Bline02, Bline04, Bbutton2, Bbutton5, Bbutton8, Bbutton7, Bbutton6, Bbutton3, Bbutton0, Bbutton1, WaterSeparator0, rock0, BigCliff01, treeWhite04Decimate, treeWhite10Decimate, treeWhiteL11Decimate, treeWhiteL11, treeWhite10, treeWhite04, landMass02, landMass05, heap0, camMain, rockSmall, PaintGrassLP0, PaintGrass0, leaves1, SpearPlant0, SpearPlantPot0, ForestBall1, portal, viaPortal1, viaPortal0, camPortal, camThroughPortal, portalEnergy, portalKeyPlaced, portalKeyTarget, leverStand, leverBase, handleFw, leverHandlePlaced, leverHandlePickup, handlePickupCol, Pot11, Pot11_0, Pot11_1, Pot11_2, Pot12, Pot12_0, Pot12_1, Pot12_2, Pot21, Pot21_0, Pot21_1, Pot21_2, Pot21_3, Pot30, Pot3_0, Pot3_1, Pot3_2, Pot31, Pot31_0, Pot31_1, Pot31_2, Pot41, Pot41_0, Pot41_1, Pot41_2, Pot41_3, WaterfallAnimated0, note1, SpadeInventory;
	/// <summary>
	/// Group arrays built at the end of initLevel from the fields above. Each is ordered by the
	/// numeric suffix of its members, not by registration order. Several skip numbers, so an index
	/// is not always the suffix: DlineList[2] is Dline03 because there is no Dline02. Sizes range
	/// from one entry (rockList, heapList and other single-member groups) to 31 entries in
	/// FlineList. Assigning a new value to a field later does not change the array slot that was
	/// filled from it.
	/// </summary>
	public static Element[]	Pot13_List, rockList, waterList, Pot22_List, viaPortalList, Pot11_List, waterfallList, WaterSeparatorList, Pot41_List, WaterfallAnimatedDoorList, Pot31_List, WaterfallAnimatedList, elevatorList, treeWhiteLList, treeWhiteList, PaintGrassLPList, AplateList, BigCliffList, Pot21_List, SpearPlantList, Pot42_List, noteList, FelevatorButtonList, PaintGrassList, BelevatorButtonList, PotList, DlineList, FlineList, BelevatorhintList, Pot32_List, FbuttonList, BlineList, camPlateauList, Pot12_List, leavesList, DelevatorButtonList, ForestBallList, BbuttonList, landMassList, DbuttonList, CplateList, SpearPlantPotList, zoomPlateauList, EplateList, GplateList, Pot3_List, heapList;

	/// <summary>
	/// Only forwards to LevelBase's constructor. It touches none of the static fields, so creating
	/// an instance neither registers elements nor resets them.
	/// </summary>
	public LevelBase131 () : base () {}

	/// <summary>
	/// Fills all static fields first and then all arrays. Each call repeats every registration and
	/// assigns freshly built arrays to the array fields, so a caller still holding an array from an
	/// earlier call keeps the old one. Every registerElement result is stored as returned, with no
	/// check in this method.
	/// </summary>
	public static void			initLevel ()
	{
		// The dotted strings nest: each child's string begins with the exact string used for its
		// parent. Here note2rockDebris, note2rock and note2 all extend "note2rockHandle", and
		// note2 sits two levels down at note2rockHandle.note2rock.note2. Renaming a parent string
		// means changing the prefix of every child string under it.
		note2rockHandle = CameraControls.registerElement("note2rockHandle");
		note2rockDebris = CameraControls.registerElement("note2rockHandle.note2rockDebris");
		note2rock = CameraControls.registerElement("note2rockHandle.note2rock");
		// note2 is one of the three notes later gathered in noteList. The other two, note1 and
		// note3, are registered under different prefixes, so the notes share no common parent
		// string.
		note2 = CameraControls.registerElement("note2rockHandle.note2rock.note2");
		camEcinematic = CameraControls.registerElement("camEcinematic");
		camCcinematic = CameraControls.registerElement("camCcinematic");
		// The animated waterfalls and their doors are registered out of numeric order
		// (WaterfallAnimated3, then doors 4 and 5, then WaterfallAnimated2, and so on). They only
		// reach sorted order when WaterfallAnimatedList and WaterfallAnimatedDoorList are built.
		// WaterfallAnimated0 is registered much later, near the end of the method.
		WaterfallAnimated3 = CameraControls.registerElement("WaterfallAnimated3");
		WaterfallAnimatedDoor4 = CameraControls.registerElement("WaterfallAnimatedDoor4");
		WaterfallAnimatedDoor5 = CameraControls.registerElement("WaterfallAnimatedDoor5");
		WaterfallAnimated2 = CameraControls.registerElement("WaterfallAnimated2");
		WaterfallAnimatedDoor2 = CameraControls.registerElement("WaterfallAnimatedDoor2");
		WaterfallAnimatedDoor3 = CameraControls.registerElement("WaterfallAnimatedDoor3");
		WaterfallAnimated1 = CameraControls.registerElement("WaterfallAnimated1");
		WaterfallAnimatedDoor1 = CameraControls.registerElement("WaterfallAnimatedDoor1");
		WaterfallAnimatedDoor0 = CameraControls.registerElement("WaterfallAnimatedDoor0");
		// Each pot has a parent string and child strings of the form parent.parent_n. Pot13 has
		// three children, Pot42 four and Pot32 three, which matches the sizes of their per-pot
		// arrays. The pot parents go into PotList, and the children go into the matching
		// PotNN_List.
		Pot13 = CameraControls.registerElement("Pot13");
		Pot13_2 = CameraControls.registerElement("Pot13.Pot13_2");
		Pot13_1 = CameraControls.registerElement("Pot13.Pot13_1");
		Pot13_0 = CameraControls.registerElement("Pot13.Pot13_0");
		Pot42 = CameraControls.registerElement("Pot42");
		Pot42_3 = CameraControls.registerElement("Pot42.Pot42_3");
		Pot42_2 = CameraControls.registerElement("Pot42.Pot42_2");
		Pot42_1 = CameraControls.registerElement("Pot42.Pot42_1");
		Pot42_0 = CameraControls.registerElement("Pot42.Pot42_0");
		Pot32 = CameraControls.registerElement("Pot32");
		Pot32_2 = CameraControls.registerElement("Pot32.Pot32_2");
		Pot32_1 = CameraControls.registerElement("Pot32.Pot32_1");
		Pot32_0 = CameraControls.registerElement("Pot32.Pot32_0");
		// Belevatorhint1 is registered here at top level, while Belevatorhint0 comes much later.
		// BelevatorhintList puts them back in 0, 1 order.
		Belevatorhint1 = CameraControls.registerElement("Belevatorhint1");
		camG = CameraControls.registerElement("camG");
		zoomBlift = CameraControls.registerElement("zoomBlift");
		camBroom = CameraControls.registerElement("camBroom");
		zoomDlift = CameraControls.registerElement("zoomDlift");
		// Of the waterfall elements, only waterfall1 and waterfall2 go into waterfallList. The L
		// and R variants, waterfall3L, waterfall3R and water1Center stay individual fields only.
		// water0 to water2 form waterList.
		waterfall3R = CameraControls.registerElement("waterfall3R");
		waterfall3L = CameraControls.registerElement("waterfall3L");
		waterfall2 = CameraControls.registerElement("waterfall2");
		waterfall2L = CameraControls.registerElement("waterfall2L");
		waterfall2R = CameraControls.registerElement("waterfall2R");
		water1Center = CameraControls.registerElement("water1Center");
		waterfall1R = CameraControls.registerElement("waterfall1R");
		waterfall1L = CameraControls.registerElement("waterfall1L");
		waterfall1 = CameraControls.registerElement("waterfall1");
		water0 = CameraControls.registerElement("water0");
		water1 = CameraControls.registerElement("water1");
		water2 = CameraControls.registerElement("water2");
		// The F group nests three deep: Fframe holds F, and every Fline and Fbutton string starts
		// with "Fframe.F.". WaterSeparator4 is the one child of Fframe that is not under F.
		Fframe = CameraControls.registerElement("Fframe");
		F = CameraControls.registerElement("Fframe.F");
		Fbutton02 = CameraControls.registerElement("Fframe.F.Fbutton02");
		Fline24 = CameraControls.registerElement("Fframe.F.Fline24");
		Fline25 = CameraControls.registerElement("Fframe.F.Fline25");
		Fline26 = CameraControls.registerElement("Fframe.F.Fline26");
		Fline27 = CameraControls.registerElement("Fframe.F.Fline27");
		Fline20 = CameraControls.registerElement("Fframe.F.Fline20");
		Fline19 = CameraControls.registerElement("Fframe.F.Fline19");
		Fline18 = CameraControls.registerElement("Fframe.F.Fline18");
		Fline17 = CameraControls.registerElement("Fframe.F.Fline17");
		Fline10 = CameraControls.registerElement("Fframe.F.Fline10");
		Fline11 = CameraControls.registerElement("Fframe.F.Fline11");
		Fline12 = CameraControls.registerElement("Fframe.F.Fline12");
		Fline13 = CameraControls.registerElement("Fframe.F.Fline13");
		Fline06 = CameraControls.registerElement("Fframe.F.Fline06");
		Fline05 = CameraControls.registerElement("Fframe.F.Fline05");
		Fline04 = CameraControls.registerElement("Fframe.F.Fline04");
		Fline03 = CameraControls.registerElement("Fframe.F.Fline03");
		// Fline30 is the highest line number. Together with Fline00, registered further down, the
		// lines run 00 to 30 with no gaps. That gives FlineList 31 entries, and FlineList[i] is
		// the line with suffix i.
		Fline30 = CameraControls.registerElement("Fframe.F.Fline30");
		Fline29 = CameraControls.registerElement("Fframe.F.Fline29");
		Fline28 = CameraControls.registerElement("Fframe.F.Fline28");
		Fline21 = CameraControls.registerElement("Fframe.F.Fline21");
		Fline22 = CameraControls.registerElement("Fframe.F.Fline22");
		Fline23 = CameraControls.registerElement("Fframe.F.Fline23");
		Fline16 = CameraControls.registerElement("Fframe.F.Fline16");
		Fline15 = CameraControls.registerElement("Fframe.F.Fline15");
		Fline14 = CameraControls.registerElement("Fframe.F.Fline14");
		Fline07 = CameraControls.registerElement("Fframe.F.Fline07");
		Fline08 = CameraControls.registerElement("Fframe.F.Fline08");
		Fline09 = CameraControls.registerElement("Fframe.F.Fline09");
		Fline02 = CameraControls.registerElement("Fframe.F.Fline02");
		Fline01 = CameraControls.registerElement("Fframe.F.Fline01");
		// F buttons are numbered 00–15 and 20–23, with nothing from 16 to 19, so FbuttonList has
		// 20 entries. From index 16 onward the index is four less than the suffix: FbuttonList[16]
		// is Fbutton20 and FbuttonList[19] is Fbutton23.
		Fbutton20 = CameraControls.registerElement("Fframe.F.Fbutton20");
		Fbutton21 = CameraControls.registerElement("Fframe.F.Fbutton21");
		Fbutton22 = CameraControls.registerElement("Fframe.F.Fbutton22");
		Fbutton23 = CameraControls.registerElement("Fframe.F.Fbutton23");
		Fbutton12 = CameraControls.registerElement("Fframe.F.Fbutton12");
		Fbutton13 = CameraControls.registerElement("Fframe.F.Fbutton13");
		Fbutton14 = CameraControls.registerElement("Fframe.F.Fbutton14");
		Fbutton15 = CameraControls.registerElement("Fframe.F.Fbutton15");
		Fbutton11 = CameraControls.registerElement("Fframe.F.Fbutton11");
		Fbutton10 = CameraControls.registerElement("Fframe.F.Fbutton10");
		Fbutton09 = CameraControls.registerElement("Fframe.F.Fbutton09");
		Fbutton08 = CameraControls.registerElement("Fframe.F.Fbutton08");
		Fbutton04 = CameraControls.registerElement("Fframe.F.Fbutton04");
		Fbutton05 = CameraControls.registerElement("Fframe.F.Fbutton05");
		Fbutton06 = CameraControls.registerElement("Fframe.F.Fbutton06");
		Fbutton07 = CameraControls.registerElement("Fframe.F.Fbutton07");
		Fbutton03 = CameraControls.registerElement("Fframe.F.Fbutton03");
		Fbutton01 = CameraControls.registerElement("Fframe.F.Fbutton01");
		// Fline00 and Fbutton00 are registered last in their group. Their place here has no effect
		// on FlineList or FbuttonList, which both list them first.
		Fline00 = CameraControls.registerElement("Fframe.F.Fline00");
		Fbutton00 = CameraControls.registerElement("Fframe.F.Fbutton00");
		WaterSeparator4 = CameraControls.registerElement("Fframe.WaterSeparator4");
		// The D group has the same layout as F: Dframe holds D and WaterSeparator2, and each Dline
		// and Dbutton string begins with "Dframe.D.".
		Dframe = CameraControls.registerElement("Dframe");
		D = CameraControls.registerElement("Dframe.D");
		// D buttons use suffixes 00–14 with 03, 07 and 11 missing, 12 buttons in all. In
		// DbuttonList, indexes 0–2 are 00–02, index 3 is Dbutton04, index 6 is Dbutton08, index 9
		// is Dbutton12 and index 11 is Dbutton14.
		Dbutton04 = CameraControls.registerElement("Dframe.D.Dbutton04");
		// D lines use suffixes 00–22 with 02, 06, 09, 13, 16 and 20 absent, which gives DlineList
		// 17 entries. Its last entry, index 16, is Dline22.
		Dline18 = CameraControls.registerElement("Dframe.D.Dline18");
		Dline19 = CameraControls.registerElement("Dframe.D.Dline19");
		Dline17 = CameraControls.registerElement("Dframe.D.Dline17");
		Dline22 = CameraControls.registerElement("Dframe.D.Dline22");
		Dline21 = CameraControls.registerElement("Dframe.D.Dline21");
		Dbutton01 = CameraControls.registerElement("Dframe.D.Dbutton01");
		Dbutton13 = CameraControls.registerElement("Dframe.D.Dbutton13");
		Dbutton00 = CameraControls.registerElement("Dframe.D.Dbutton00");
		Dbutton14 = CameraControls.registerElement("Dframe.D.Dbutton14");
		Dline14 = CameraControls.registerElement("Dframe.D.Dline14");
		Dline07 = CameraControls.registerElement("Dframe.D.Dline07");
		Dline01 = CameraControls.registerElement("Dframe.D.Dline01");
		Dline15 = CameraControls.registerElement("Dframe.D.Dline15");
		Dline08 = CameraControls.registerElement("Dframe.D.Dline08");
		Dline10 = CameraControls.registerElement("Dframe.D.Dline10");
		Dline12 = CameraControls.registerElement("Dframe.D.Dline12");
		Dline11 = CameraControls.registerElement("Dframe.D.Dline11");
		Dline03 = CameraControls.registerElement("Dframe.D.Dline03");
		Dline05 = CameraControls.registerElement("Dframe.D.Dline05");
		Dline04 = CameraControls.registerElement("Dframe.D.Dline04");
		Dline00 = CameraControls.registerElement("Dframe.D.Dline00");
		Dbutton06 = CameraControls.registerElement("Dframe.D.Dbutton06");
		Dbutton09 = CameraControls.registerElement("Dframe.D.Dbutton09");
		Dbutton05 = CameraControls.registerElement("Dframe.D.Dbutton05");
		Dbutton02 = CameraControls.registerElement("Dframe.D.Dbutton02");
		Dbutton10 = CameraControls.registerElement("Dframe.D.Dbutton10");
		Dbutton08 = CameraControls.registerElement("Dframe.D.Dbutton08");
		Dbutton12 = CameraControls.registerElement("Dframe.D.Dbutton12");
		WaterSeparator2 = CameraControls.registerElement("Dframe.WaterSeparator2");
		// elevator2 is the parent string for the G plates, portalKeyPickUp, the F elevator puzzle
		// and its buttons, zoomG and camFlift, so all of these strings start with "elevator2.".
		// The G plates and portalKeyPickUp go one level deeper, under Gframe.
		elevator2 = CameraControls.registerElement("elevator2");
		Gframe = CameraControls.registerElement("elevator2.Gframe");
		// G plates run 00–23 with no gaps, so GplateList has 24 entries and GplateList[i] is the
		// plate with suffix i. portalKeyPickUp shares Gframe's prefix but is not in GplateList.
		Gplate21 = CameraControls.registerElement("elevator2.Gframe.Gplate21");
		Gplate22 = CameraControls.registerElement("elevator2.Gframe.Gplate22");
		Gplate23 = CameraControls.registerElement("elevator2.Gframe.Gplate23");
		Gplate20 = CameraControls.registerElement("elevator2.Gframe.Gplate20");
		Gplate16 = CameraControls.registerElement("elevator2.Gframe.Gplate16");
		Gplate19 = CameraControls.registerElement("elevator2.Gframe.Gplate19");
		Gplate18 = CameraControls.registerElement("elevator2.Gframe.Gplate18");
		Gplate17 = CameraControls.registerElement("elevator2.Gframe.Gplate17");
		Gplate13 = CameraControls.registerElement("elevator2.Gframe.Gplate13");
		Gplate14 = CameraControls.registerElement("elevator2.Gframe.Gplate14");
		Gplate15 = CameraControls.registerElement("elevator2.Gframe.Gplate15");
		Gplate12 = CameraControls.registerElement("elevator2.Gframe.Gplate12");
		Gplate08 = CameraControls.registerElement("elevator2.Gframe.Gplate08");
		Gplate11 = CameraControls.registerElement("elevator2.Gframe.Gplate11");
		Gplate10 = CameraControls.registerElement("elevator2.Gframe.Gplate10");
		Gplate09 = CameraControls.registerElement("elevator2.Gframe.Gplate09");
		Gplate05 = CameraControls.registerElement("elevator2.Gframe.Gplate05");
		Gplate06 = CameraControls.registerElement("elevator2.Gframe.Gplate06");
		Gplate07 = CameraControls.registerElement("elevator2.Gframe.Gplate07");
		Gplate03 = CameraControls.registerElement("elevator2.Gframe.Gplate03");
		Gplate02 = CameraControls.registerElement("elevator2.Gframe.Gplate02");
		Gplate01 = CameraControls.registerElement("elevator2.Gframe.Gplate01");
		Gplate04 = CameraControls.registerElement("elevator2.Gframe.Gplate04");
		Gplate00 = CameraControls.registerElement("elevator2.Gframe.Gplate00");
		portalKeyPickUp = CameraControls.registerElement("elevator2.Gframe.portalKeyPickUp");
		// The F puzzle here and the D puzzle under elevator1 both have buttons 0–8 with no gaps.
		// FelevatorButtonList and DelevatorButtonList therefore have nine entries each, with index
		// equal to suffix. Registration order is scrambled (8, 5, 4, 2, ...) and does not affect
		// either array.
		FelevatorPuzzle = CameraControls.registerElement("elevator2.FelevatorPuzzle");
		FelevatorButton8 = CameraControls.registerElement("elevator2.FelevatorPuzzle.FelevatorButton8");
		FelevatorButton5 = CameraControls.registerElement("elevator2.FelevatorPuzzle.FelevatorButton5");
		FelevatorButton4 = CameraControls.registerElement("elevator2.FelevatorPuzzle.FelevatorButton4");
		FelevatorButton2 = CameraControls.registerElement("elevator2.FelevatorPuzzle.FelevatorButton2");
		FelevatorButton7 = CameraControls.registerElement("elevator2.FelevatorPuzzle.FelevatorButton7");
		FelevatorButton3 = CameraControls.registerElement("elevator2.FelevatorPuzzle.FelevatorButton3");
		FelevatorButton1 = CameraControls.registerElement("elevator2.FelevatorPuzzle.FelevatorButton1");
		FelevatorButton6 = CameraControls.registerElement("elevator2.FelevatorPuzzle.FelevatorButton6");
		FelevatorButton0 = CameraControls.registerElement("elevator2.FelevatorPuzzle.FelevatorButton0");
		zoomG = CameraControls.registerElement("elevator2.zoomG");
		camFlift = CameraControls.registerElement("elevator2.camFlift");
		// Pot22 is registered between two elevators, and its four children make up Pot22_List.
		Pot22 = CameraControls.registerElement("Pot22");
		Pot22_3 = CameraControls.registerElement("Pot22.Pot22_3");
		Pot22_2 = CameraControls.registerElement("Pot22.Pot22_2");
		Pot22_1 = CameraControls.registerElement("Pot22.Pot22_1");
		Pot22_0 = CameraControls.registerElement("Pot22.Pot22_0");
		// elevator1 prefixes camDlift and the D elevator puzzle. The puzzle string in turn
		// prefixes its nine buttons and NoteHatch, and note3 sits four levels deep under
		// NoteHatch.
		elevator1 = CameraControls.registerElement("elevator1");
		camDlift = CameraControls.registerElement("elevator1.camDlift");
		DelevatorPuzzle = CameraControls.registerElement("elevator1.DelevatorPuzzle");
		DelevatorButton4 = CameraControls.registerElement("elevator1.DelevatorPuzzle.DelevatorButton4");
		DelevatorButton3 = CameraControls.registerElement("elevator1.DelevatorPuzzle.DelevatorButton3");
		DelevatorButton1 = CameraControls.registerElement("elevator1.DelevatorPuzzle.DelevatorButton1");
		DelevatorButton0 = CameraControls.registerElement("elevator1.DelevatorPuzzle.DelevatorButton0");
		DelevatorButton8 = CameraControls.registerElement("elevator1.DelevatorPuzzle.DelevatorButton8");
		DelevatorButton7 = CameraControls.registerElement("elevator1.DelevatorPuzzle.DelevatorButton7");
		DelevatorButton5 = CameraControls.registerElement("elevator1.DelevatorPuzzle.DelevatorButton5");
		DelevatorButton2 = CameraControls.registerElement("elevator1.DelevatorPuzzle.DelevatorButton2");
		DelevatorButton6 = CameraControls.registerElement("elevator1.DelevatorPuzzle.DelevatorButton6");
		NoteHatch = CameraControls.registerElement("elevator1.DelevatorPuzzle.NoteHatch");
		note3 = CameraControls.registerElement("elevator1.DelevatorPuzzle.NoteHatch.note3");
		// elevator0 holds the B elevator puzzle, whose buttons use two-digit suffixes 00–08, and
		// camBlift. BelevatorButtonList takes the nine buttons in suffix order.
		elevator0 = CameraControls.registerElement("elevator0");
		BelevatorPuzzle = CameraControls.registerElement("elevator0.BelevatorPuzzle");
		BelevatorButton01 = CameraControls.registerElement("elevator0.BelevatorPuzzle.BelevatorButton01");
		BelevatorButton06 = CameraControls.registerElement("elevator0.BelevatorPuzzle.BelevatorButton06");
		BelevatorButton02 = CameraControls.registerElement("elevator0.BelevatorPuzzle.BelevatorButton02");
		BelevatorButton05 = CameraControls.registerElement("elevator0.BelevatorPuzzle.BelevatorButton05");
		BelevatorButton07 = CameraControls.registerElement("elevator0.BelevatorPuzzle.BelevatorButton07");
		BelevatorButton08 = CameraControls.registerElement("elevator0.BelevatorPuzzle.BelevatorButton08");
		BelevatorButton00 = CameraControls.registerElement("elevator0.BelevatorPuzzle.BelevatorButton00");
		BelevatorButton03 = CameraControls.registerElement("elevator0.BelevatorPuzzle.BelevatorButton03");
		BelevatorButton04 = CameraControls.registerElement("elevator0.BelevatorPuzzle.BelevatorButton04");
		camBlift = CameraControls.registerElement("elevator0.camBlift");
		Belevatorhint0 = CameraControls.registerElement("Belevatorhint0");
		// The cam and zoom elements registered in this run have no dotted prefix. Apart from
		// camPlateau00–02 and zoomPlateau00, which go into camPlateauList and zoomPlateauList,
		// they appear in no array.
		zoomPortal = CameraControls.registerElement("zoomPortal");
		camAcinematic = CameraControls.registerElement("camAcinematic");
		zoomFlever = CameraControls.registerElement("zoomFlever");
		camFlever = CameraControls.registerElement("camFlever");
		zoomFlift = CameraControls.registerElement("zoomFlift");
		zoomDroom = CameraControls.registerElement("zoomDroom");
		zoomBroom = CameraControls.registerElement("zoomBroom");
		zoomE = CameraControls.registerElement("zoomE");
		zoomFdoor = CameraControls.registerElement("zoomFdoor");
		zoomC = CameraControls.registerElement("zoomC");
		zoomDdoor = CameraControls.registerElement("zoomDdoor");
		zoomBdoor = CameraControls.registerElement("zoomBdoor");
		zoomA = CameraControls.registerElement("zoomA");
		zoomPlateau00 = CameraControls.registerElement("zoomPlateau00");
		camFdoor = CameraControls.registerElement("camFdoor");
		camE = CameraControls.registerElement("camE");
		camPlateau02 = CameraControls.registerElement("camPlateau02");
		camDroom = CameraControls.registerElement("camDroom");
		camC = CameraControls.registerElement("camC");
		camDdoor = CameraControls.registerElement("camDdoor");
		camPlateau01 = CameraControls.registerElement("camPlateau01");
		camBdoor = CameraControls.registerElement("camBdoor");
		camA = CameraControls.registerElement("camA");
		camPlateau00 = CameraControls.registerElement("camPlateau00");
		// E has no frame element: its plates and WaterSeparator3 are direct children of "E". The
		// plates run 00–11 with no gaps, so EplateList has 12 entries indexed by suffix.
		E = CameraControls.registerElement("E");
		Eplate08 = CameraControls.registerElement("E.Eplate08");
		Eplate11 = CameraControls.registerElement("E.Eplate11");
		Eplate10 = CameraControls.registerElement("E.Eplate10");
		Eplate07 = CameraControls.registerElement("E.Eplate07");
		Eplate06 = CameraControls.registerElement("E.Eplate06");
		Eplate03 = CameraControls.registerElement("E.Eplate03");
		Eplate04 = CameraControls.registerElement("E.Eplate04");
		Eplate05 = CameraControls.registerElement("E.Eplate05");
		Eplate00 = CameraControls.registerElement("E.Eplate00");
		Eplate01 = CameraControls.registerElement("E.Eplate01");
		Eplate09 = CameraControls.registerElement("E.Eplate09");
		WaterSeparator3 = CameraControls.registerElement("E.WaterSeparator3");
		Eplate02 = CameraControls.registerElement("E.Eplate02");
		// C plates are single-digit 0–7, all present, which gives CplateList eight entries. C has
		// no separator child.
		C = CameraControls.registerElement("C");
		Cplate7 = CameraControls.registerElement("C.Cplate7");
		Cplate6 = CameraControls.registerElement("C.Cplate6");
		Cplate4 = CameraControls.registerElement("C.Cplate4");
		Cplate5 = CameraControls.registerElement("C.Cplate5");
		Cplate3 = CameraControls.registerElement("C.Cplate3");
		Cplate2 = CameraControls.registerElement("C.Cplate2");
		Cplate0 = CameraControls.registerElement("C.Cplate0");
		Cplate1 = CameraControls.registerElement("C.Cplate1");
		// A plates run 0–5, with WaterSeparator1 registered between Aplate0 and Aplate1.
		// AplateList keeps only the six plates, in suffix order.
		A = CameraControls.registerElement("A");
		Aplate5 = CameraControls.registerElement("A.Aplate5");
		Aplate4 = CameraControls.registerElement("A.Aplate4");
		Aplate3 = CameraControls.registerElement("A.Aplate3");
		Aplate2 = CameraControls.registerElement("A.Aplate2");
		Aplate0 = CameraControls.registerElement("A.Aplate0");
		WaterSeparator1 = CameraControls.registerElement("A.WaterSeparator1");
		Aplate1 = CameraControls.registerElement("A.Aplate1");
		// B has the same layout as F and D, with Bframe holding B and WaterSeparator0. B lines are
		// only 01, 02, 04, 07, 09 and 10, so BlineList[3] is Bline07. B buttons are 0–8 without 4,
		// so BbuttonList[4] is Bbutton5 and BbuttonList[7] is Bbutton8.
		Bframe = CameraControls.registerElement("Bframe");
		B = CameraControls.registerElement("Bframe.B");
		Bline10 = CameraControls.registerElement("Bframe.B.Bline10");
		Bline01 = CameraControls.registerElement("Bframe.B.Bline01");
		Bline07 = CameraControls.registerElement("Bframe.B.Bline07");
		Bline09 = CameraControls.registerElement("Bframe.B.Bline09");
		Bline02 = CameraControls.registerElement("Bframe.B.Bline02");
		Bline04 = CameraControls.registerElement("Bframe.B.Bline04");
		Bbutton2 = CameraControls.registerElement("Bframe.B.Bbutton2");
		Bbutton5 = CameraControls.registerElement("Bframe.B.Bbutton5");
		Bbutton8 = CameraControls.registerElement("Bframe.B.Bbutton8");
		Bbutton7 = CameraControls.registerElement("Bframe.B.Bbutton7");
		Bbutton6 = CameraControls.registerElement("Bframe.B.Bbutton6");
		Bbutton3 = CameraControls.registerElement("Bframe.B.Bbutton3");
		Bbutton0 = CameraControls.registerElement("Bframe.B.Bbutton0");
		Bbutton1 = CameraControls.registerElement("Bframe.B.Bbutton1");
		WaterSeparator0 = CameraControls.registerElement("Bframe.WaterSeparator0");
		// Scenery elements registered at top level. The three Decimate trees go into no array.
		// treeWhiteList holds treeWhite04 and treeWhite10, while treeWhiteL11 goes into its own
		// single-entry treeWhiteLList.
		rock0 = CameraControls.registerElement("rock0");
		BigCliff01 = CameraControls.registerElement("BigCliff01");
		treeWhite04Decimate = CameraControls.registerElement("treeWhite04Decimate");
		treeWhite10Decimate = CameraControls.registerElement("treeWhite10Decimate");
		treeWhiteL11Decimate = CameraControls.registerElement("treeWhiteL11Decimate");
		treeWhiteL11 = CameraControls.registerElement("treeWhiteL11");
		treeWhite10 = CameraControls.registerElement("treeWhite10");
		treeWhite04 = CameraControls.registerElement("treeWhite04");
		landMass02 = CameraControls.registerElement("landMass02");
		landMass05 = CameraControls.registerElement("landMass05");
		heap0 = CameraControls.registerElement("heap0");
		camMain = CameraControls.registerElement("camMain");
		rockSmall = CameraControls.registerElement("rockSmall");
		PaintGrassLP0 = CameraControls.registerElement("PaintGrassLP0");
		PaintGrass0 = CameraControls.registerElement("PaintGrass0");
		leaves1 = CameraControls.registerElement("leaves1");
		SpearPlant0 = CameraControls.registerElement("SpearPlant0");
		SpearPlantPot0 = CameraControls.registerElement("SpearPlantPot0");
		ForestBall1 = CameraControls.registerElement("ForestBall1");
		// portal prefixes the two viaPortal elements (gathered in viaPortalList), its two cameras,
		// portalEnergy, portalKeyPlaced and portalKeyTarget. portalKeyPickUp is registered under
		// elevator2 instead, so the key's pickup and placed elements have different parent
		// strings.
		portal = CameraControls.registerElement("portal");
		viaPortal1 = CameraControls.registerElement("portal.viaPortal1");
		viaPortal0 = CameraControls.registerElement("portal.viaPortal0");
		camPortal = CameraControls.registerElement("portal.camPortal");
		camThroughPortal = CameraControls.registerElement("portal.camThroughPortal");
		portalEnergy = CameraControls.registerElement("portal.portalEnergy");
		portalKeyPlaced = CameraControls.registerElement("portal.portalKeyPlaced");
		portalKeyTarget = CameraControls.registerElement("portal.portalKeyTarget");
		// leverStand nests leverBase, and leverBase nests handleFw and leverHandlePlaced.
		// leverHandlePickup is a separate top-level element with handlePickupCol beneath it, so
		// the handle's placed and pickup forms sit under different prefixes.
		leverStand = CameraControls.registerElement("leverStand");
		leverBase = CameraControls.registerElement("leverStand.leverBase");
		handleFw = CameraControls.registerElement("leverStand.leverBase.handleFw");
		leverHandlePlaced = CameraControls.registerElement("leverStand.leverBase.leverHandlePlaced");
		leverHandlePickup = CameraControls.registerElement("leverHandlePickup");
		handlePickupCol = CameraControls.registerElement("leverHandlePickup.handlePickupCol");
		// Pot11 and Pot12 have three children each and Pot21 has four. Every pot's child strings
		// follow the parent.parent_n pattern except Pot30's.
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
		// Pot30's children are named Pot3_0 to Pot3_2 rather than Pot30_n, so their fields are
		// Pot3_0 to Pot3_2 and their array is Pot3_List. The parent still appears as Pot30 in
		// PotList.
		Pot30 = CameraControls.registerElement("Pot30");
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
		// WaterfallAnimated0 is registered here, after the other three animated waterfalls, and
		// becomes index 0 of WaterfallAnimatedList.
		WaterfallAnimated0 = CameraControls.registerElement("WaterfallAnimated0");
		// note1 is the only note registered at top level, and it becomes index 0 of noteList.
		note1 = CameraControls.registerElement("note1");
		SpadeInventory = CameraControls.registerElement("SpadeInventory");
		// Array building starts here and must stay after every registration above. Each
		// initializer reads the fields at this moment, so moving an array above a field it uses
		// would fill that slot with the field's default value.
		Pot13_List = new Element[] {Pot13_0, Pot13_1, Pot13_2};
		rockList = new Element[] {rock0};
		waterList = new Element[] {water0, water1, water2};
		Pot22_List = new Element[] {Pot22_0, Pot22_1, Pot22_2, Pot22_3};
		viaPortalList = new Element[] {viaPortal0, viaPortal1};
		Pot11_List = new Element[] {Pot11_0, Pot11_1, Pot11_2};
		waterfallList = new Element[] {waterfall1, waterfall2};
		// WaterSeparatorList draws its five entries from five different parents: Bframe (index 0),
		// A (1), Dframe (2), E (3) and Fframe (4).
		WaterSeparatorList = new Element[] {WaterSeparator0, WaterSeparator1, WaterSeparator2, WaterSeparator3, WaterSeparator4};
		Pot41_List = new Element[] {Pot41_0, Pot41_1, Pot41_2, Pot41_3};
		WaterfallAnimatedDoorList = new Element[] {WaterfallAnimatedDoor0, WaterfallAnimatedDoor1, WaterfallAnimatedDoor2, WaterfallAnimatedDoor3, WaterfallAnimatedDoor4, WaterfallAnimatedDoor5};
		Pot31_List = new Element[] {Pot31_0, Pot31_1, Pot31_2};
		WaterfallAnimatedList = new Element[] {WaterfallAnimated0, WaterfallAnimated1, WaterfallAnimated2, WaterfallAnimated3};
		// elevatorList is ordered elevator0, elevator1, elevator2, the reverse of the order in
		// which they were registered.
		elevatorList = new Element[] {elevator0, elevator1, elevator2};
		treeWhiteLList = new Element[] {treeWhiteL11};
		treeWhiteList = new Element[] {treeWhite04, treeWhite10};
		PaintGrassLPList = new Element[] {PaintGrassLP0};
		AplateList = new Element[] {Aplate0, Aplate1, Aplate2, Aplate3, Aplate4, Aplate5};
		BigCliffList = new Element[] {BigCliff01};
		Pot21_List = new Element[] {Pot21_0, Pot21_1, Pot21_2, Pot21_3};
		SpearPlantList = new Element[] {SpearPlant0};
		Pot42_List = new Element[] {Pot42_0, Pot42_1, Pot42_2, Pot42_3};
		// noteList combines notes with unrelated prefixes. Index 0 is top-level note1, index 1 is
		// note2 under note2rockHandle.note2rock, and index 2 is note3 under the D elevator
		// puzzle's NoteHatch.
		noteList = new Element[] {note1, note2, note3};
		FelevatorButtonList = new Element[] {FelevatorButton0, FelevatorButton1, FelevatorButton2, FelevatorButton3, FelevatorButton4, FelevatorButton5, FelevatorButton6, FelevatorButton7, FelevatorButton8};
		PaintGrassList = new Element[] {PaintGrass0};
		BelevatorButtonList = new Element[] {BelevatorButton00, BelevatorButton01, BelevatorButton02, BelevatorButton03, BelevatorButton04, BelevatorButton05, BelevatorButton06, BelevatorButton07, BelevatorButton08};
		// PotList holds the ten pot parents, not their children, sorted by number: Pot11, Pot12,
		// Pot13, Pot21, Pot22, Pot30, Pot31, Pot32, Pot41, Pot42. Index 5 is Pot30, whose children
		// are in Pot3_List.
		PotList = new Element[] {Pot11, Pot12, Pot13, Pot21, Pot22, Pot30, Pot31, Pot32, Pot41, Pot42};
		DlineList = new Element[] {Dline00, Dline01, Dline03, Dline04, Dline05, Dline07, Dline08, Dline10, Dline11, Dline12, Dline14, Dline15, Dline17, Dline18, Dline19, Dline21, Dline22};
		FlineList = new Element[] {Fline00, Fline01, Fline02, Fline03, Fline04, Fline05, Fline06, Fline07, Fline08, Fline09, Fline10, Fline11, Fline12, Fline13, Fline14, Fline15, Fline16, Fline17, Fline18, Fline19, Fline20, Fline21, Fline22, Fline23, Fline24, Fline25, Fline26, Fline27, Fline28, Fline29, Fline30};
		BelevatorhintList = new Element[] {Belevatorhint0, Belevatorhint1};
		Pot32_List = new Element[] {Pot32_0, Pot32_1, Pot32_2};
		FbuttonList = new Element[] {Fbutton00, Fbutton01, Fbutton02, Fbutton03, Fbutton04, Fbutton05, Fbutton06, Fbutton07, Fbutton08, Fbutton09, Fbutton10, Fbutton11, Fbutton12, Fbutton13, Fbutton14, Fbutton15, Fbutton20, Fbutton21, Fbutton22, Fbutton23};
		BlineList = new Element[] {Bline01, Bline02, Bline04, Bline07, Bline09, Bline10};
		camPlateauList = new Element[] {camPlateau00, camPlateau01, camPlateau02};
		Pot12_List = new Element[] {Pot12_0, Pot12_1, Pot12_2};
		leavesList = new Element[] {leaves1};
		DelevatorButtonList = new Element[] {DelevatorButton0, DelevatorButton1, DelevatorButton2, DelevatorButton3, DelevatorButton4, DelevatorButton5, DelevatorButton6, DelevatorButton7, DelevatorButton8};
		ForestBallList = new Element[] {ForestBall1};
		BbuttonList = new Element[] {Bbutton0, Bbutton1, Bbutton2, Bbutton3, Bbutton5, Bbutton6, Bbutton7, Bbutton8};
		landMassList = new Element[] {landMass02, landMass05};
		DbuttonList = new Element[] {Dbutton00, Dbutton01, Dbutton02, Dbutton04, Dbutton05, Dbutton06, Dbutton08, Dbutton09, Dbutton10, Dbutton12, Dbutton13, Dbutton14};
		CplateList = new Element[] {Cplate0, Cplate1, Cplate2, Cplate3, Cplate4, Cplate5, Cplate6, Cplate7};
		SpearPlantPotList = new Element[] {SpearPlantPot0};
		zoomPlateauList = new Element[] {zoomPlateau00};
		EplateList = new Element[] {Eplate00, Eplate01, Eplate02, Eplate03, Eplate04, Eplate05, Eplate06, Eplate07, Eplate08, Eplate09, Eplate10, Eplate11};
		GplateList = new Element[] {Gplate00, Gplate01, Gplate02, Gplate03, Gplate04, Gplate05, Gplate06, Gplate07, Gplate08, Gplate09, Gplate10, Gplate11, Gplate12, Gplate13, Gplate14, Gplate15, Gplate16, Gplate17, Gplate18, Gplate19, Gplate20, Gplate21, Gplate22, Gplate23};
		Pot3_List = new Element[] {Pot3_0, Pot3_1, Pot3_2};
		// heapList, built last, holds only heap0. rockList, BigCliffList, leavesList,
		// ForestBallList and several others likewise have a single entry each.
		heapList = new Element[] {heap0};
	}
}
