/// <summary>
/// The footsteps heard while the view travels between two cameras, either way; a null from is the
/// level's opening move.
/// </summary>
public class CameraPairSound
{
	public Element from;
	public Element to;
	public Sound sound;

	public CameraPairSound(Element from, Element to, Sound sound)
	{
		this.from = from;
		this.to = to;
		this.sound = sound;
	}
}
