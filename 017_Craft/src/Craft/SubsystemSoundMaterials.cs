using Core;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Plays the sounds blocks make: each block names a sound material for each kind of sound, the
    /// sound is "Audio/SoundMaterials/{kind}/{material}{suffix}", fainter the farther it is from the
    /// nearest player.
    /// </summary>
    public class SubsystemSoundMaterials : Subsystem
    {
        private const float HearingRange = 16f;

        private SubsystemTerrain m_subsystemTerrain;
        private SubsystemPlayers m_subsystemPlayers;
        private SubsystemAudio m_subsystemAudio;

        public override void Load(ValuesDictionary valuesDictionary)
        {
            m_subsystemTerrain = Project.FindSubsystem<SubsystemTerrain>(true);
            m_subsystemPlayers = Project.FindSubsystem<SubsystemPlayers>(true);
            m_subsystemAudio = Project.FindSubsystem<SubsystemAudio>(true);
        }

        public void PlaySoundByType(ItemId itemId, Vector3 position, float volume, Block.MaterialSoundType soundType, string suffix)
        {
            PlaySoundByType(Terrain.MakeBlockValue((int)itemId), position, volume, soundType, suffix);
        }

        /// <summary>
        /// Plays nothing for a block without a material for that kind of sound ("None" or none).
        /// </summary>
        public void PlaySoundByType(int value, Vector3 position, float volume, Block.MaterialSoundType soundType, string suffix)
        {
            Block block = BlocksManager.Blocks[Terrain.ExtractContents(value)];
            string material = block?.GetSoundMaterialName(m_subsystemTerrain, value, soundType);
            if (string.IsNullOrEmpty(material) || material == "None")
                return;
            float distance = float.MaxValue;
            foreach (ComponentPlayer componentPlayer in m_subsystemPlayers.ComponentPlayers)
                distance = MathUtils.Min(distance, Vector3.Distance(componentPlayer.Body.Position, position));
            float attenuation = distance < HearingRange ? 1f - distance / HearingRange : 0f;
            if (attenuation > 0f)
                m_subsystemAudio.PlaySound($"Audio/SoundMaterials/{soundType}/{material}{suffix}", volume * attenuation, 0f, 0f, 0f);
        }
    }
}
