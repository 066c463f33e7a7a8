// Stand-in for Unity's UnityEngine.Time: the host sets deltaTime for each frame. Not Unity itself.
namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime;
        public static float timeScale = 1f;
    }
}
