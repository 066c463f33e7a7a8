/// <summary>
/// Four player preference names: level list, last completed level, sound volume, rate us.
/// </summary>
public enum PlayerPrefsCollection
{
    LevelList,
    LastCompletedLevel,
    SoundVolume,
    RateUs
}
