// Stand-in for Unity's UnityEngine.Input: the host says which key is down for one frame. Not Unity
// itself.
namespace UnityEngine
{
    public static class Input
    {
        public static KeyCode keyDown;

        public static bool GetKeyDown(KeyCode key)
        {
            return keyDown == key;
        }
    }
}
