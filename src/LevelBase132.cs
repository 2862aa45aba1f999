/*
 * Looks up each named scene element of this level through CameraControls.registerElement, keeps
 * each returned handle in a static field, and then groups related handles into static arrays.
 * Everything is static, so one set of handles is shared by all code that reads LevelBase132.
 * initLevel must run before any field or array is read. Until then each field and array still
 * holds its default value.
 */
using UnityEngine;

/// <summary>
/// Subclass of LevelBase whose shown members are all static, so they are used through the class
/// name rather than through an instance.
/// </summary>
public class LevelBase132 : LevelBase {
	/// <summary>
	/// Each handle is assigned only inside initLevel, from a string equal to the field name except
	/// the three portal children.
	/// </summary>
	public static Element note6;
	public static Element note5;
	public static Element note4;
	public static Element note3;
	public static Element lava2;
	public static Element note2;
	public static Element lava1;
	public static Element viaPortal0;
	public static Element stonesFrame;
	public static Element zoomPortal;
	public static Element camPillars;
	public static Element zoomPillars;
	public static Element camRocks;
	public static Element zoomRocks;
	public static Element viaPortal1;
	public static Element ground;
	public static Element viaCam4_1;
	public static Element viaCam4_0;
	public static Element camCam4;
	public static Element zoomCam4;
	public static Element camCam3;
	public static Element zoomCam3;
	public static Element viaCam3;
	public static Element camCam1;
	public static Element portalBig;
	public static Element water1Center;
	public static Element water0;
	public static Element water1;
	public static Element water2;
	public static Element zoomCam1;
	public static Element rock0;
	public static Element BigCliff01;
	public static Element treeWhite04Decimate;
	public static Element treeWhite10Decimate;
	public static Element treeWhiteL11Decimate;
	public static Element treeWhiteL11;
	public static Element treeWhite10;
	public static Element treeWhite04;
	public static Element landMass02;
	public static Element landMass05;
	public static Element heap0;
	public static Element camMain;
	public static Element rockSmall;
	public static Element PaintGrassLP0;
	public static Element PaintGrass0;
	public static Element leaves1;
	public static Element SpearPlant0;
	public static Element SpearPlantPot0;
	public static Element ForestBall1;
	public static Element portal;
	public static Element camPortal;
	public static Element camThroughPortal;
	public static Element portalEnergy;
	public static Element Vulcano2;
	public static Element FlowingLava;
	public static Element note1;
	/// <summary>
	/// The arrays below group handles by name family. Their order follows the numeric suffix, not
	/// the order of registration.
	/// </summary>
	public static Element SpadeInventory;	public static Element[] rockList;
	public static Element[] ForestBallList;
	public static Element[] waterList;
	public static Element[] PaintGrassLPList;
	public static Element[] treeWhiteList;
	public static Element[] landMassList;
	public static Element[] camCamList;
	public static Element[] viaCam4_List;
	public static Element[] SpearPlantList;
	public static Element[] VulcanoList;
	public static Element[] BigCliffList;
	public static Element[] lavaList;
	public static Element[] viaPortalList;
	public static Element[] SpearPlantPotList;
	public static Element[] noteList;
	public static Element[] viaCamList;
	public static Element[] PaintGrassList;
	public static Element[] heapList;
	public static Element[] treeWhiteLList;
	public static Element[] leavesList;
	public static Element[] zoomCamList;
	/// <summary>
	/// Registers every element first and builds the arrays only afterwards. The two phases must
	/// stay in this order because each array holds its fields' values from the moment it is
	/// created, and a field that is not yet assigned would go in as its default. Calling initLevel
	/// again reassigns every field and replaces every array.
	/// </summary>
	public static void initLevel() {		note6 = CameraControls.registerElement("note6");
		note5 = CameraControls.registerElement("note5");
		note4 = CameraControls.registerElement("note4");
		note3 = CameraControls.registerElement("note3");
		lava2 = CameraControls.registerElement("lava2");
		note2 = CameraControls.registerElement("note2");
		lava1 = CameraControls.registerElement("lava1");
		viaPortal0 = CameraControls.registerElement("viaPortal0");
		stonesFrame = CameraControls.registerElement("stonesFrame");
		zoomPortal = CameraControls.registerElement("zoomPortal");
		camPillars = CameraControls.registerElement("camPillars");
		zoomPillars = CameraControls.registerElement("zoomPillars");
		camRocks = CameraControls.registerElement("camRocks");
		zoomRocks = CameraControls.registerElement("zoomRocks");
		viaPortal1 = CameraControls.registerElement("viaPortal1");
		ground = CameraControls.registerElement("ground");
		viaCam4_1 = CameraControls.registerElement("viaCam4_1");
		viaCam4_0 = CameraControls.registerElement("viaCam4_0");
		camCam4 = CameraControls.registerElement("camCam4");
		zoomCam4 = CameraControls.registerElement("zoomCam4");
		camCam3 = CameraControls.registerElement("camCam3");
		zoomCam3 = CameraControls.registerElement("zoomCam3");
		viaCam3 = CameraControls.registerElement("viaCam3");
		camCam1 = CameraControls.registerElement("camCam1");
		portalBig = CameraControls.registerElement("portalBig");
		water1Center = CameraControls.registerElement("water1Center");
		water0 = CameraControls.registerElement("water0");
		water1 = CameraControls.registerElement("water1");
		water2 = CameraControls.registerElement("water2");
		zoomCam1 = CameraControls.registerElement("zoomCam1");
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
		// The parent portal is registered just before its three children, which use the "portal."
		// prefix in their names. Their fields drop that prefix.
		portal = CameraControls.registerElement("portal");
		camPortal = CameraControls.registerElement("portal.camPortal");
		camThroughPortal = CameraControls.registerElement("portal.camThroughPortal");
		portalEnergy = CameraControls.registerElement("portal.portalEnergy");
		Vulcano2 = CameraControls.registerElement("Vulcano2");
		FlowingLava = CameraControls.registerElement("FlowingLava");
		note1 = CameraControls.registerElement("note1");
		SpadeInventory = CameraControls.registerElement("SpadeInventory");
		// Single-element arrays such as this one still let callers treat every family the same
		// way, by looping over a list.
		rockList = new Element[]{ rock0 };
		ForestBallList = new Element[]{ ForestBall1 };
		// water1Center is left out, so loops over waterList touch only water0, water1 and water2.
		waterList = new Element[]{ water0, water1, water2 };
		PaintGrassLPList = new Element[]{ PaintGrassLP0 };
		// Holds only the plain treeWhite04 and treeWhite10. The Decimate variants are in no list,
		// and treeWhiteL11 has its own treeWhiteLList.
		treeWhiteList = new Element[]{ treeWhite04, treeWhite10 };
		landMassList = new Element[]{ landMass02, landMass05 };
		// Holds the numbers 1, 3 and 4 with no 2, so index 0 is camCam1 and index 2 is camCam4.
		// zoomCamList uses the same order, so the same index picks the matching pair, for example
		// index 1 gives camCam3 and zoomCam3.
		camCamList = new Element[]{ camCam1, camCam3, camCam4 };
		// The viaCam4_ pair is kept apart from viaCamList, which holds only viaCam3.
		viaCam4_List = new Element[]{ viaCam4_0, viaCam4_1 };
		SpearPlantList = new Element[]{ SpearPlant0 };
		VulcanoList = new Element[]{ Vulcano2 };
		BigCliffList = new Element[]{ BigCliff01 };
		lavaList = new Element[]{ lava1, lava2 };
		viaPortalList = new Element[]{ viaPortal0, viaPortal1 };
		SpearPlantPotList = new Element[]{ SpearPlantPot0 };
		// The notes were registered from note6 down to note1, but this array runs upward, so
		// noteList[0] is note1 and noteList[5] is note6.
		noteList = new Element[]{ note1, note2, note3, note4, note5, note6 };
		viaCamList = new Element[]{ viaCam3 };
		PaintGrassList = new Element[]{ PaintGrass0 };
		heapList = new Element[]{ heap0 };
		treeWhiteLList = new Element[]{ treeWhiteL11 };
		leavesList = new Element[]{ leaves1 };
		// Must stay the same length and order as camCamList so that the two arrays can be read in
		// parallel by index.
		zoomCamList = new Element[]{ zoomCam1, zoomCam3, zoomCam4 };
	}

}
