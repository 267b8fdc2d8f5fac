/*
 * Handles block 81: it breaks when the cell below or the cells around it no longer allow it to
 * stand, hurts creatures that touch it, and removes projectiles that hit it. In minigame worlds it
 * only reacts if the block is recorded as a world change.
 */
using WELDAZO.CraftLib;
using WELDAZO.CraftLibCore.Minigames;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Helpers;
using Utils = XCraft.Craft.Helpers.Utils;

namespace Craft;

public class SubsystemCactusBlockBehavior : SubsystemBlockBehavior
{
    public override int[] HandledBlocks => new[]
    {
        81
    };

    public override void OnNeighborBlockChanged(int x, int y, int z, int neighborX, int neighborY, int neighborZ)
    {
        // In minigame worlds, a block missing from the repository of world changes for the main
        // player's dimension is left as it is.
        if (SubsystemGameInfo.WorldSettings.IsMinigameWorld && !Project.SSRemoteServer.MultiplayerManager.WorldChangesRepository.ContainsBlock(new Vector3i(x, y, z), Project.MainPlayer.PlayerData.DimensionType, out MinigameBlock _))
        {
            return;
        }
        
        // Only the cell directly below decides whether the block may stand.
        int value = SubsystemTerrain.Terrain.GetCellValue(x, y - 1, z);
        var blueprintState = (BlueprintState)Terrain.ExtractBlueprint(value);
        if (blueprintState.IsTransparent())
        {
            return;
        }

        int contents = Terrain.ExtractContents(value);
        switch (contents)
        {
            // With 12 or 81 below, the block still breaks if any of its four horizontal neighbours
            // passes CanDestroyCactus; the first match destroys it and ends the scan.
            case 12:
            case 81:
            {
                foreach (int neighborValue in SubsystemTerrain.GetValuesNeighborsFour(new Vector3i(x, y, z)))
                {
                    if (CactusBlock.CanDestroyCactus(neighborValue))
                    {
                        SubsystemTerrain.DestroyCell(x, y, z, 0, GameManager.IsCreativeMode, false);
                        break;
                    }
                }

                break;
            }
            // Any other solid content below means the block loses its support.
            default:
                SubsystemTerrain.DestroyCell(x, y, z, 0, GameManager.IsCreativeMode, false);
                break;
        }
    }

    public override void OnCollide(CellFace cellFace, float velocity, ComponentBody componentBody)
    {
        ComponentCreature componentCreature = componentBody.Entity.FindComponent<ComponentCreature>();
        if (componentCreature != null)
        {
            // The player is routed to ComponentCactusDamage, which gets the contact position and
            // face; other creatures take the damage that DamageController computes for their
            // entity id.
            if (componentCreature.EntityId == EntityId.Player)
            {
                componentCreature.Entity.FindComponent<ComponentCactusDamage>(true).TouchCactus(componentBody.Position, cellFace.Face);
                return;
            }

            var damage = XCraft.Craft.Controllers.DamageController.CalculateDamage(DamageType.Cactus, componentCreature.EntityId);
            componentCreature.ComponentHealth.Injure(damage, null, DamageType.Cactus, null, false, default);
        }
    }

    public override void OnHitByProjectile(CellFace cellFace, WorldItem worldItem)
    {
        // A projectile is flagged for removal only if the struck cell still holds 81.
        if ((short)SubsystemTerrain.Terrain.GetCellContents(cellFace.X, cellFace.Y, cellFace.Z) == 81)
        {
            worldItem.ToRemove = true;
        }
    }
}
