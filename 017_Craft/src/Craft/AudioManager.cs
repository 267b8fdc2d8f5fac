using Core.Audio;

namespace Craft
{
    /// <summary>
    /// Plays the UI's one-shot sounds at the player's sound volume; a sound too quiet to hear is
    /// not played.
    /// </summary>
    public static class AudioManager
    {
        public const float MinAudibleVolume = 0.05f;

        public static void PlaySound(string name, float volume, float pitch, float pan)
        {
            float loudness = volume * SettingsManager.SoundsVolume;
            if (loudness > MinAudibleVolume)
                new Sound { Volume = loudness }.Play();
        }
    }
}
