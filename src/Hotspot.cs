/// <summary>
/// A stop of an element's state that it snaps to when released.
/// </summary>
public class Hotspot
{
	public float position;

	public Hotspot(float position)
	{
		this.position = position;
	}
}
