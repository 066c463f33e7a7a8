/// <summary>
/// Two menu kinds: the main menu and the in-game menu.
/// </summary>
public enum MenuType
{
    MainMenu,
    GameMenu
}
