/*
 * Defines the nether wart item, drawn flat from the second atlas at slot 112. Unlike the other
 * items here, its placement is not switched off; it goes through GetPlacementValue.
 */
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items.Types;
using Vector3 = Core.Vector3;

namespace XCraft.Craft.Items.Blocks.Normal
{
	public class NetherWartItemBlock : ItemBaseDisplay
	{
		public override ItemId ItemId => ItemId.Nether_Wart_Item;

		public NetherWartItemBlock() : base(AtlasNumber.Second)
		{
		}

		/// <summary>
		/// Returns an empty default BlockPlacementData unless the ray hit face 4 of a cell whose
		/// contents are 88. In that case it yields a value built from content 115, placed on that
		/// same cell face.
		/// </summary>
		public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
		{
			BlockPlacementData result = default(BlockPlacementData);
			if (raycastResult.CellFace.Face == 4 && Terrain.ExtractContents(raycastResult.Value) == 88)
			{
				result.Value = Terrain.MakeBlockValue(115);
				result.CellFace = raycastResult.CellFace;
			}
			return result;
		}

		public override void Initialize()
		{
			// Runs before the overrides; IsPlaceable and IsPlacementTransparent are left as the
			// base sets them.
			base.Initialize();
			DefaultIconViewOffset = new Vector3(0f, 0f, -1f);
			FirstPersonScale = 0.2f;
			FirstPersonOffset = new Vector3(-0.8f, -0.5f, -1.3f);
			FirstPersonRotation = new Vector3(-10f, -5f, 0f);
			InHandRotation = new Vector3(0f, 0f, 45f);
			IsCollidable = false;
			IsFluidBlocker = false;
			IsTransparent = true;
			LightAttenuation = 1;
			DefaultTextureSlot = 112;
			PlaceSoundMaterial = "None";
			ImpactSoundMaterial = "None";
			DestroySoundMaterial = "None";
			FootstepSoundMaterial = "None";
		}
	}
}
