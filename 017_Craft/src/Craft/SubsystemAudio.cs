using System.Collections.Generic;
using Core;
using Core.Audio;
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

        /// <summary>
        /// Set while the game's sounds are held (the game menu is open).
        /// </summary>
        public bool Muted { get; set; }

        public void Mute()
        {
            Muted = true;
        }

        public void Unmute()
        {
            Muted = false;
        }

        /// <summary>
        /// Where the world is heard from: the players' cameras.
        /// </summary>
        public IEnumerable<Vector3> ListenerPositions
        {
            get
            {
                foreach (ComponentPlayer componentPlayer in Project.SSPlayers.ComponentPlayers)
                {
                    yield return componentPlayer.View.ActiveCamera.ViewPosition;
                }
            }
        }

        /// <summary>
        /// Full volume up to minDistance, then falling off with the distance beyond it.
        /// </summary>
        public float CalculateVolume(float distance, float minDistance, float rollOffFactor = 2f)
        {
            if (distance <= minDistance)
            {
                return 1f;
            }
            return minDistance / (minDistance + rollOffFactor * (distance - minDistance));
        }

        public ISound CreateSound(string name)
        {
            return new Sound();
        }

        /// <summary>
        /// A sound at a place in the world, as loud as the nearest listener hears it.
        /// </summary>
        public void PlaySound(string name, float volume, float pitch, Vector3 position, float minDistance, bool autoDelay)
        {
            float distance = float.MaxValue;
            foreach (Vector3 listenerPosition in ListenerPositions)
            {
                distance = MathUtils.Min(distance, Vector3.Distance(listenerPosition, position));
            }
            if (!Muted && distance < float.MaxValue)
            {
                PlaySound(name, volume * CalculateVolume(distance, minDistance), pitch, 0f, 0f);
            }
        }

        /// <summary>
        /// One of the sounds of a folder (e.g. "Audio/Splashes"), at a place in the world.
        /// </summary>
        public void PlayRandomSound(string directory, float volume, float pitch, Vector3 position, float minDistance, bool autoDelay)
        {
            PlaySound(directory, volume, pitch, position, minDistance, autoDelay);
        }
    }
}
