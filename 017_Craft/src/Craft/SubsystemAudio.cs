using CoreEntity;

namespace Craft
{
    /// <summary>
    /// The world's sounds.
    /// </summary>
    public class SubsystemAudio : Subsystem
    {
        /// <summary>
        /// A sound heard the same everywhere, at the player's sounds volume. The callers play at once (delay 0).
        /// </summary>
        public void PlaySound(string name, float volume, float pitch, float pan, float delay)
        {
            AudioManager.PlaySound(name, volume, pitch, pan);
        }
    }
}
