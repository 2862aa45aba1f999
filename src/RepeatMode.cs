/// <summary>
/// Whether an element's state stops at its ends (Clamp) or may run past them, its pose repeating each
/// full turn (Repeat).
/// </summary>
public enum RepeatMode
{
	Clamp,
	Repeat
}
