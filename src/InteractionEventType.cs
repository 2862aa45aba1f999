/// <summary>
/// What a level's processEvent is called for: Down every frame while the pointer is held, Drag while it
/// moves, DragEnd when a drag is released, Up when a tap is released, Update once a frame.
/// </summary>
public enum InteractionEventType
{
	Down,
	Drag,
	DragEnd,
	Up,
	Update
}
