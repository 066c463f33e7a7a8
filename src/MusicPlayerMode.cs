/// <summary>
/// Two music player modes: random play and normal play.
/// </summary>
public enum MusicPlayerMode
{
    RandomPlay,
    NormalPlay
}
