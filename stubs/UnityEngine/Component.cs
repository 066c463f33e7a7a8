// Stand-in for Unity's UnityEngine.Component: a part of one GameObject. Not Unity itself.
namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }
}
