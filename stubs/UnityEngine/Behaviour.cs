// Stand-in for Unity's UnityEngine.Behaviour: a component that can be turned off. Not Unity itself.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        public bool enabled = true;
    }
}
