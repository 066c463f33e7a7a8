// Stand-in for Unity's UnityEngine.Application: the host sets the scene list, like Unity's build
// settings, and sees Quit. Not Unity itself.
using System;

namespace UnityEngine
{
    public static class Application
    {
        public static string[] sceneNames = new string[0];
        public static int loadedLevel;
        public static bool quitCalled;

        /// <summary>
        /// Only the index changes: the host keeps its objects.
        /// </summary>
        public static void LoadLevel(string name)
        {
            loadedLevel = Array.IndexOf(sceneNames, name);
            Debug.Log("Application: load scene " + name);
        }

        public static void Quit()
        {
            quitCalled = true;
            Debug.Log("Application: quit");
        }
    }
}
