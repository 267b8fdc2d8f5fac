using System.Collections.Generic;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;

namespace WELDAZO.CraftLibCore.Minigames
{
    /// <summary>
    /// The blocks set in a minigame's world since it began (SetBlockMessage), by dimension and place.
    /// </summary>
    public class WorldChangesRepository
    {
        private readonly Dictionary<(DimensionType, Vector3i), MinigameBlock> _blocks = new Dictionary<(DimensionType, Vector3i), MinigameBlock>();

        public void Add(DimensionType dimension, Vector3i worldPos, MinigameBlock block)
        {
            _blocks[(dimension, worldPos)] = block;
        }

        public bool ContainsBlock(Vector3i worldPos, DimensionType dimension, out MinigameBlock block)
        {
            return _blocks.TryGetValue((dimension, worldPos), out block);
        }
    }
}
