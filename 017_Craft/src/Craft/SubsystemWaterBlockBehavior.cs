/*
 * Handles water blocks: it spreads water every few seconds of game time, sets the ambient water
 * sound from the water nearest any audio listener, and reacts to water being placed or to a
 * neighbouring block changing by transforming certain nearby blocks. The water-sound volume is
 * computed every half second and cached in a field. Between those updates, Update applies the
 * cached value every frame to the shared ambient level. The sponge behavior is looked up in Load,
 * and the sponge case of the neighbourhood effect depends on that lookup having been done.
 */
using Core;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;

namespace Craft;
public class SubsystemWaterBlockBehavior : SubsystemFluidBlockBehavior, IUpdateable
{
    /// <summary>
    /// A new single-element array is built on each access, so this behavior handles only block 8.
    /// </summary>
    public override int[] HandledBlocks => new[] { 8 };

    public int UpdateOrder => 0;

    /// <summary>
    /// Cached result of the half-second distance check; it keeps being applied every frame until
    /// the next recalculation.
    /// </summary>
    private float _soundVolume;

    private SubsystemSpongeBlockBehavior _ssSpongeBehavior;

    /// <summary>
    /// Static, so every instance scales the computed water volume by the same 0.2.
    /// </summary>
    private static float m_soundFactor = 0.2f;

    public SubsystemWaterBlockBehavior() : base(BlocksManager.FluidBlocks[8], true)
    {
    }

    public override void Load(TemplatesDatabase.ValuesDictionary valuesDictionary)
    {
        base.Load(valuesDictionary);
        // Kept so the sponge case of ApplyWaterNeighborhoodEffect can hand the sponge's position
        // to that subsystem.
        _ssSpongeBehavior = Project.FindSubsystem<SubsystemSpongeBlockBehavior>();
    }

    public void Update(float dt)
    {
        if (SubsystemTime.PeriodicGameTimeEvent(4, 0))
        {
            SpreadFluid();
        }
        // The 0.25 offset puts the sound ticks at 0.25, 0.75, 1.25 and so on, so they never fall
        // on the multiples of 4 that trigger spreading.
        if (SubsystemTime.PeriodicGameTimeEvent(0.5, 0.25))
        {
            // Stays float.MaxValue when no listener finds fluid, and that value is then passed to
            // CalculateVolume.
            var minDistance = float.MaxValue;
            foreach (var listenerPosition in SubsystemAudio.ListenerPositions)
            {
                var distanceToFluid = CalculateDistanceToFluid(listenerPosition, 8, true);
                if (distanceToFluid.HasValue && distanceToFluid.Value < minDistance)
                {
                    minDistance = distanceToFluid.Value;
                }
            }
            _soundVolume = m_soundFactor * SubsystemAudio.CalculateVolume(minDistance, 4, 2.5f);
        }
        // Max only ever raises the shared ambient level, so a louder value set by another source
        // is kept.
        SubsystemAmbientSounds.WaterSoundVolume = MathUtils.Max(SubsystemAmbientSounds.WaterSoundVolume, _soundVolume);
    }

    public override void OnBlockAdded(int value, int oldValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell)
    {
        base.OnBlockAdded(value, oldValue, x, y, z, componentMiner, updateCell);
        // When the fluid can't update here, neighbouring blocks are left unchanged.
        if (!CanUpdateFluid(x, y, z))
        {
            return;
        }

        // Visits the 27 cells of the 3x3x3 cube around the new water, including its own cell; y is
        // passed as blockY so lava is only converted on the water's own level.
        for (var i = -1; i <= 1; ++i)
        {
            for (var j = -1; j <= 1; ++j)
            {
                for (var k = -1; k <= 1; ++k)
                {
                    ApplyWaterNeighborhoodEffect(x + i, y + j, z + k, y);
                }
            }
        }
    }

    public override void OnNeighborBlockChanged(int x, int y, int z, int neighborX, int neighborY, int neighborZ)
    {
        base.OnNeighborBlockChanged(x, y, z, neighborX, neighborY, neighborZ);
        
        // blockY is this water block's y. A lava neighbour directly above or below does not match
        // it and is left alone.
        ApplyWaterNeighborhoodEffect(neighborX, neighborY, neighborZ, y);
    }

    private void ApplyWaterNeighborhoodEffect(int x, int y, int z, int blockY)
    {
        var pos = new Vector3i(x, y, z);
        var value = SubsystemTerrain.Terrain.GetCellValue(pos);
        // Transparent blueprint cells are skipped entirely.
        if (((BlueprintState)Terrain.ExtractBlueprint(value)).IsTransparent())
            return;

        var item = (ItemId)(short)Terrain.ExtractContents(value);
        switch (item)
        {
            case ItemId.Flowing_Lava:
                // For example, water at y=10 converts lava at (x±1, 10, z) but not lava at y=9
                // beneath it.
                if (y == blockY)
                {
                    OnFluidInteractSetBlock(x, y, z);
                    // The lava cell becomes block 4 and keeps the lava's data bits.
                    SubsystemTerrain.ChangeCell(x, y, z, Terrain.MakeBlockValue(4, 0, Terrain.ExtractData(value)), true);
                }
                break;

            case ItemId.Sponge:
                // Drying is delegated to the sponge behavior cached in Load, using this cell's
                // position.
                _ssSpongeBehavior.TryDryWater(pos);
                break;

            case ItemId.Concrete_Powder:
            {
                var powderBlock = BlocksManager.Blocks[(int)item];
                var data = Terrain.ExtractData(value);
                // The powder's type is derived from its data through the block's GetType and
                // becomes the data of block 236.
                SubsystemTerrain.ChangeCell(x, y, z, Terrain.MakeBlockValue(236, 0, powderBlock.GetType(data)), true);
            }
                break;

            case ItemId.SlopeConcretePowder:
                // The slope powder's data is carried over unchanged into block 221.
                SubsystemTerrain.ChangeCell(x, y, z, Terrain.MakeBlockValue(221, 0, Terrain.ExtractData(value)), true);
                break;
            
            case ItemId.Fire:
                // Setting the cell value to 0 removes the fire.
                SubsystemTerrain.ChangeCell(x, y, z, 0, true);
                break;
        }
    }
}
