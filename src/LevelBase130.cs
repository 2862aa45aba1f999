/*
 * Looks up named scene elements through CameraControls.registerElement and keeps them in static
 * fields, so other code can reach them without a reference to an instance. initLevel then groups
 * the three slots and the three symbols into matching arrays.
 */
using UnityEngine;

public class LevelBase130 : LevelBase {
	
	public static Element portalStepMover;
	public static Element SupaSecretButton;
	public static Element SSSlot_1;
	public static Element SSSlot_2;
	public static Element SSSlot_3;
	public static Element SSSymbol_3;
	public static Element SSSymbol_2;
	public static Element SSSymbol_1;
	public static Element portalStep;
	public static Element Plane;
	public static Element FirstTeleportZoom;
	public static Element camMain;
	public static Element camThroughPortal;
	public static Element portal;
	public static Element portalKeyTarget;
	public static Element portalEnergy;
	public static Element portalKeyPlaced;

	public static Element[] SSSlot_List;
	public static Element[] SSSymbol_List;

	/// <summary>
	/// Until this runs, every field here is null. The names with a dot share the prefix of another
	/// registered name, such as "portalStepMover" or "portal".
	/// </summary>
	public static void initLevel(){
		
		portalStepMover = CameraControls.registerElement("portalStepMover");
		SupaSecretButton = CameraControls.registerElement("portalStepMover.SupaSecretButton");
		SSSlot_1 = CameraControls.registerElement("portalStepMover.SSSlot_1");
		SSSlot_2 = CameraControls.registerElement("portalStepMover.SSSlot_2");
		SSSlot_3 = CameraControls.registerElement("portalStepMover.SSSlot_3");
		SSSymbol_3 = CameraControls.registerElement("portalStepMover.SSSymbol_3");
		SSSymbol_2 = CameraControls.registerElement("portalStepMover.SSSymbol_2");
		SSSymbol_1 = CameraControls.registerElement("portalStepMover.SSSymbol_1");
		portalStep = CameraControls.registerElement("portalStep");
		Plane = CameraControls.registerElement("Plane");
		FirstTeleportZoom = CameraControls.registerElement("FirstTeleportZoom");
		camMain = CameraControls.registerElement("camMain");
		camThroughPortal = CameraControls.registerElement("camThroughPortal");
		portal = CameraControls.registerElement("portal");
		portalKeyTarget = CameraControls.registerElement("portal.portalKeyTarget");
		portalEnergy = CameraControls.registerElement("portal.portalEnergy");
		portalKeyPlaced = CameraControls.registerElement("portal.portalKeyPlaced");


		
		// The arrays are built after registration because they copy the fields' current values.
		// Built earlier, they would hold nulls, and reassigning a field later does not update
		// them. The symbols are registered as 3, 2, 1, but both lists run 1, 2, 3, so index 0
		// pairs SSSlot_1 with SSSymbol_1.
		SSSlot_List = new Element[]{SSSlot_1, SSSlot_2, SSSlot_3};
		SSSymbol_List = new Element[]{SSSymbol_1, SSSymbol_2, SSSymbol_3};
	}
}
