// Stand-in for Unity's UnityEngine.KeyCode, with the keys the scripts use. Not Unity itself.
namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        Escape = 27
    }
}
