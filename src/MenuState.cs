/// <summary>
/// Seven menu states; SelectLevel sets LevelSelect and Game.
/// </summary>
public enum MenuState
{
    None,
    Game,
    MainMenu,
    PauseGame,
    WinMenu,
    LooseMenu,
    LevelSelect
}
