/// <summary>
/// Declaration order fixes Idle 0, Move 1, Push 2, so reordering changes serialized values.
/// </summary>
public enum ActivityStatusCollection
{
    Idle,
    Move,
    Push
}
