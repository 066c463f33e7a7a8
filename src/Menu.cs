using UnityEngine;

/// <summary>
/// Holds the menu state. SelectLevel sets it as it shows or closes the level select.
/// </summary>
public class Menu : MonoBehaviour
{
    public static Menu Instance;

    public MenuState state;

    void Awake ()
    {
        Instance = this;
    }
}
