using Core;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// Moves a player to a place: to the side of a blueprint just placed, when the player stands
    /// inside its box, so that the building does not close over the player.
    /// </summary>
    public class ComponentTeleportation : Component
    {
        private ComponentBody m_componentBody;

        /// <summary>
        /// position is the middle of the blueprint's bottom, size its extent. The player is put
        /// just past its east side, on the ground there.
        /// </summary>
        public void TriesTeleportToBlueprint(Vector3i position, Vector3i size)
        {
            Vector3 p = m_componentBody.Position;
            int minX = position.X - size.X / 2, minZ = position.Z - size.Z / 2;
            bool inside = p.X >= minX && p.X < minX + size.X && p.Z >= minZ && p.Z < minZ + size.Z && p.Y >= position.Y && p.Y < position.Y + size.Y;
            if (!inside)
                return;
            int x = minX + size.X, z = Terrain.ToCell(p.Z);
            m_componentBody.Position = new Vector3(x + 0.5f, Project.SSTerrain.Terrain.GetTopHeight(x, z) + 1, p.Z);
        }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            m_componentBody = Entity.FindComponent<ComponentBody>(true);
        }
    }
}
