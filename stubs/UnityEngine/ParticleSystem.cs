// Stand-in for Unity's ParticleSystem and Terrain (UnityEngine): a particle system's play state timed by Engine.Step; a terrain is a placed component.
namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        // Seconds of scaled time a Play lasts.
        public float duration = 1f;
        float left;
        bool playing;

        public bool isPlaying { get { return playing; } }
        public void Play() { playing = true; left = duration; }

        internal void Tick()
        {
            if (!playing) return;
            left -= Time.deltaTime;
            if (left <= 0f) playing = false;
        }
    }

    public class Terrain : Behaviour { }
}
