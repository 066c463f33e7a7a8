// Stand-in for Unity's UnityEngine.AudioSource: plays nothing and logs each clip it starts or
// stops. Not Unity itself.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;

        public bool isPlaying { get; private set; }

        public void PlayOneShot(AudioClip clip)
        {
            Debug.Log("AudioSource: play " + clip.name + " once");
        }

        public void PlayDelayed(float delay)
        {
            isPlaying = true;
            Debug.Log("AudioSource: play " + clip.name + (loop ? " in a loop" : " once") + " after " + delay + " s");
        }

        public void Stop()
        {
            if (isPlaying)
            {
                isPlaying = false;
                Debug.Log("AudioSource: stop " + clip.name);
            }
        }
    }
}
