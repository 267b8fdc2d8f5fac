/*
 * Defines the sunflower cross block with six variants. The block's data value picks the face
 * texture from a six-entry table, and placement is only allowed on dirt or grass. Hidden-slot
 * content depends on whether the item has a decor id.
 */
using Core;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft;

public class SunflowerBlock : CrossBlock
{
    /// <summary>
    /// Texture slots indexed by the block's data value; one entry per type.
    /// </summary>
    private int[] m_textCoords = { 216, 222, 245, 248, 249, 251 };

    public override ItemId ItemId => ItemId.Sunflower;

    /// <summary>
    /// Matches the six entries of m_textCoords, so valid data values are 0 to 5.
    /// </summary>
    public override int TypeCount => 6;

    public override void Initialize()
    {
        base.Initialize();

        Hardness = 0f;

        DefaultIconBlockOffset = Vector3.Zero;
        DefaultIconViewOffset = new Vector3(0f, 0f, 1f);

        FirstPersonScale = 0.4f;
        FirstPersonOffset = new Vector3(-0.85f, -0.5f, -1.5f);
        FirstPersonRotation = new Vector3(0f, 70f, 0f);

        IsCollidable = false;
        IsPlaceable = true;
        IsPlacementTransparent = false;
        IsFluidBlocker = false;
        IsTransparent = true;
        LightAttenuation = 1;
        ObjectShadowStrength = 0f;

        DefaultTextureSlot = 14;
        PlaceSoundMaterial = "Grass";
        ImpactSoundMaterial = "None";
        DestroySoundMaterial = "Grass";
        FootstepSoundMaterial = "Leaves";
    }

    public override int GetFaceTextureSlot(int face, int value)
    {
        var textSlot = Terrain.ExtractData(value);
        // The data value is used directly as the index; every face of one variant gets the same
        // slot.
        return m_textCoords[textSlot];
    }


    public override BlockPlacementData GetPlacementValue(
        SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
    {
        BlockPlacementData result = default;
        var underValue = (ItemId)(short)Terrain.ExtractContents(raycastResult.Value);
        // On any other surface the default BlockPlacementData is returned, with no value or face
        // set.
        if (underValue is ItemId.Dirt or ItemId.Grass_Block)
        {
            result.Value = value;
            result.CellFace = raycastResult.CellFace;
        }

        return result;
    }

    public override int GetHiddenSlotContent(Item item)
    {
        // Items with a decor id use the base behaviour; otherwise the result is TypeCount, i.e. 6.
        if(item.DecorId != 0)
            return base.GetHiddenSlotContent(item);

        return TypeCount;
    }
}
