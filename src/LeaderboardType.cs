/// <summary>
/// Numeric is 0 and Timer is 1, so reordering changes serialized fields.
/// </summary>
public enum LeaderboardType
{
    Numeric,
    Timer
}
