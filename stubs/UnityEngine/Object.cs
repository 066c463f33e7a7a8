// Stand-in for Unity's UnityEngine.Object: a name, Destroy and the bool test. Not Unity itself.
namespace UnityEngine
{
    public class Object
    {
        public string name;

        private bool destroyed;

        /// <summary>
        /// False for null and for a destroyed object, as Unity's bool test.
        /// </summary>
        public static implicit operator bool (Object exists)
        {
            return exists != null && !exists.destroyed;
        }

        /// <summary>
        /// Destroys at once. A GameObject takes its components with it.
        /// </summary>
        public static void Destroy(Object obj)
        {
            obj.destroyed = true;

            var gameObject = obj as GameObject;

            if (gameObject != null)
            {
                foreach (var component in gameObject.components)
                {
                    component.destroyed = true;
                }
            }
        }

        /// <summary>
        /// No scene is ever unloaded here, so every object already survives a load.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }
}
