// Stand-in for the engine's audio output (Core.Audio): a sound keeps its volume and looping, nothing is heard.
namespace Core.Audio
{
    public interface ISound
    {
        float Volume { get; set; }

        bool IsLooped { get; set; }

        void Play();

        void Pause();
    }

    public class Sound : ISound
    {
        public float Volume { get; set; } = 1f;

        public bool IsLooped { get; set; }

        public void Play()
        {
        }

        public void Pause()
        {
        }
    }
}
