using UnityEngine;
using System.IO;

public class Level130 : LevelBase130
{
	/// <summary>
	/// Level keeps no state, so load and save read and write nothing.
	/// </summary>
	public static void load(BinaryReader reader)
	{
	}
	
	public static void save(BinaryWriter writer)
	{
	}
	
	public static void init()
	{
		// Shared level setup runs first, so the camera settings below apply on top of it.
		LevelBase130.initLevel();

		//Set the initial camera type and push it into position
		camMain.cameraType = CameraType.Fixed;
		CameraControls.pushCamera( camMain );
	}
	
	public static void processEvent( InteractionEventType type )
	{
		if( type == InteractionEventType.Up )
		{
		}
	}
}
