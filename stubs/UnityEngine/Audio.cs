// A plain stand-in for the Unity engine's audio: no sound device; a clip counts as playing for its
// length of frame time, at 60 frames a second.
namespace UnityEngine {

    /// <summary>
    /// Blank placeholder music: a name and a length in seconds.
    /// </summary>
    public class AudioClip : Object {
        public float length { get; set; }
    }

    public class AudioSource : Component {
        AudioClip shot;
        int endFrame;

        public bool isPlaying => shot != null && Engine.frameCount < endFrame;

        /// <summary>
        /// The clip that plays now, or null, for the host to show.
        /// </summary>
        public AudioClip playing => isPlaying ? shot : null;

        public void PlayOneShot(AudioClip clip) {
            shot = clip;
            endFrame = Engine.frameCount + (int)(clip.length * 60f);
        }

        public void Stop() {
            shot = null;
        }
    }
}
