/// <summary>
/// How far the player may look around at a camera viewpoint: not at all, or sideways by about the
/// number of degrees named.
/// </summary>
public enum CameraType
{
	LookX50,
	LookX100,
	LookX150,
	LookX200,
	Fixed
}
