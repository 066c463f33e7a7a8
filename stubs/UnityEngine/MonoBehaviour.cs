// Stand-in for Unity's UnityEngine.MonoBehaviour, the base of every script. Not Unity itself: the
// host calls Awake, Start and Update through GameObject.SendMessage.
namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
    }
}
