// Stand-in for Unity's AudioSource (UnityEngine): play state only, timed by Engine.Step; no sound is made.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public float volume = 1f, pitch = 1f;
        public bool loop;
        // Seconds a non-looping sound plays.
        public float length = 1f;

        bool playing, paused;
        float delay, played;

        // Playing once any PlayDelayed wait (scaled time) is over; a non-looping sound ends after its length.
        public bool isPlaying { get { return playing && !paused && delay <= 0f; } }

        public void Play() { playing = true; paused = false; delay = 0f; played = 0f; }
        public void PlayDelayed(float seconds) { Play(); delay = seconds; }
        public void Stop() { playing = false; paused = false; delay = 0f; played = 0f; }
        public void Pause() { if (playing) paused = true; }

        internal void Tick()
        {
            if (!playing || paused) return;
            if (delay > 0f) { delay -= Time.deltaTime; return; }
            played += Time.unscaledDeltaTime;
            if (!loop && played >= length) Stop();
        }
    }
}
