/// <summary>
/// Two switch kinds: one side or both sides.
/// </summary>
public enum SwitchType
{
    OneSide,
    BothSides
}
