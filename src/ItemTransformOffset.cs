using UnityEngine;

/// <summary>
/// How an item's model is placed when shown as held: an offset, Euler angles and a scale.
/// </summary>
public class ItemTransformOffset
{
	public Vector3 position;
	public Vector3 eulerAngles;
	public float scale;

	public ItemTransformOffset(float x, float y, float z, float angleX, float angleY, float angleZ, float scale)
	{
		position = new Vector3(x, y, z);
		eulerAngles = new Vector3(angleX, angleY, angleZ);
		this.scale = scale;
	}
}
