/*
 * Writes and reads the framework's part of a level save as one binary record, field by field. read
 * must take exactly what write put out, in the same order and types, or every later field is
 * misread. read fills objects that already exist instead of making new ones: elements are matched
 * by their place in the list and items by slot index. So the level must register its elements and
 * items the same way before loading.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Assets.Scripts.Serialization
{
	/// <summary>
	/// The framework's part of a level save: the level clock, every element's state and place, the
	/// camera stack and its lock, the inventory, the notes taken and the open quests. The level's own
	/// save follows it.
	/// </summary>
	public static class LevelState
	{
		public static void write(BinaryWriter writer)
		{
			writer.Write(LevelTime.time);
			// read indexes elements by position, so a saved count larger than the registered list
			// throws.
			writer.Write(CameraControls.elements.Count);
			foreach (Element e in CameraControls.elements)
			{
				writer.Write(e.current);
				writer.Write(e.commited);
				writer.Write(e.target);
				writer.Write(e.stamp);
				writer.Write(e.direction);
				writer.Write(e.currentAtStamp);
				writer.Write(e.max);
				writer.Write(e.usable);
				// Restoring this through the property toggles the colliders and plays
				// soundActivate when it turns true.
				writer.Write(e.visible);
				writer.Write(e.animating);
				Transform t = e.gameObject.transform;
				UnityUtils.writeVector3(writer, t.localPosition);
				// The rotation goes out as raw quaternion parts x, y, z, w, the order in which
				// read passes them to the constructor.
				foreach (float f in new[] { t.localRotation.x, t.localRotation.y, t.localRotation.z, t.localRotation.w })
					writer.Write(f);
			}
			writer.Write(CameraControls.cameraStack.Count);
			foreach (CameraControls.EscapeCamera cam in CameraControls.cameraStack)
				CameraControls.writeElement(writer, cam.reference);
			writer.Write(CameraControls.cameraStackLockIndex);
			writer.Write(CameraControls.inventory.Length);
			// Only whether a slot is filled is saved; read takes the item back from itemPickups at
			// the same index.
			foreach (Element item in CameraControls.inventory)
				writer.Write(item != null);
			writer.Write(CameraControls.notesTaken);
			writer.Write(LevelBase.openQuests.Count);
			foreach (string quest in LevelBase.openQuests)
				writer.Write(quest);
		}

		public static void read(BinaryReader reader)
		{
			LevelTime.time = reader.ReadSingle();
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				Element e = CameraControls.elements[i];
				e.current = reader.ReadSingle();
				e.commited = reader.ReadSingle();
				e.target = reader.ReadSingle();
				e.stamp = reader.ReadSingle();
				e.direction = reader.ReadSingle();
				e.currentAtStamp = reader.ReadSingle();
				e.max = reader.ReadSingle();
				e.usable = reader.ReadBoolean();
				e.visible = reader.ReadBoolean();
				e.animating = reader.ReadBoolean();
				e.gameObject.transform.localPosition = UnityUtils.readVector3(reader);
				e.gameObject.transform.localRotation = new Quaternion(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle());
			}
			CameraControls.cameraStack.Clear();
			count = reader.ReadInt32();
			// Camera timestamps are not saved; each restored entry gets the current Time.time.
			for (int i = 0; i < count; i++)
				CameraControls.cameraStack.Add(new CameraControls.EscapeCamera { reference = CameraControls.readElement(reader), timestamp = Time.time });
			CameraControls.cameraStackLockIndex = reader.ReadInt32();
			count = reader.ReadInt32();
			for (int i = 0; i < count; i++)
				CameraControls.inventory[i] = reader.ReadBoolean() ? CameraControls.itemPickups[i] : null;
			CameraControls.notesTaken = reader.ReadInt32();
			count = reader.ReadInt32();
			LevelBase.openQuests = new List<string>();
			for (int i = 0; i < count; i++)
				LevelBase.openQuests.Add(reader.ReadString());
		}
	}
}
