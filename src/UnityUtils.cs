/*
 * Reads and writes a Vector3 as three floats in x, y, z order, each call mirroring the other.
 */
using System.IO;
using UnityEngine;

public static class UnityUtils
{
	public static Vector3 readVector3(BinaryReader reader)
	{
		float x = reader.ReadSingle();
		float y = reader.ReadSingle();
		return new Vector3(x, y, reader.ReadSingle());
	}

	public static void writeVector3(BinaryWriter writer, Vector3 v)
	{
		writer.Write(v.x);
		writer.Write(v.y);
		writer.Write(v.z);
	}
}
