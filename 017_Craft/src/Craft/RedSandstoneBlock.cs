/*
 * Reuses sandstone behaviour but applies one fixed tint on every drawing path: terrain cubes,
 * drawn items and break debris.
 */
using WELDAZO.TCraft.Headers;
using Core;
using Core.Graphics;

namespace Craft
{
	public class RedSandstoneBlock : SandstoneBlock
	{
		public override WELDAZO.CraftLib.ItemId ItemId => (WELDAZO.CraftLib.ItemId.Red_Sandstone);
		/// <summary>
		/// Shared tint with RGB 150, 52, 48, used by all three overrides below.
		/// </summary>
		private Color _color = new Color(150,52,48);
		public override void GenerateTerrainVertices(
			BlockGeometryGenerator generator,
			TerrainGeometrySubsets geometry,
			int value,
			int x,
			int y,
			int z)
		{
			generator.GenerateCubeVertices(this, value, x, y, z, _color, geometry.OpaqueSubsetsByFace);
		}

		public override void DrawBlock(
			PrimitivesRenderer3D primitivesRenderer,
			int value,
			Core.Color color,
			float size,
			ref Core.Matrix matrix,
			DrawBlockEnvironmentData environmentData)
		{
			// The color argument passed in is ignored; the fixed tint is used for both color
			// parameters.
			BlocksManager.DrawCubeBlock(primitivesRenderer, value, new Vector3(size), ref matrix, _color, _color, environmentData);
		}

		public override BlockDebrisParticleSystem CreateDebrisParticleSystem(
			SubsystemTerrain subsystemTerrain,
			Vector3 position,
			int value,
			float strength)
		{
			// Debris takes the face-0 texture slot for this value, plus the same tint.
			return new BlockDebrisParticleSystem(subsystemTerrain, position, strength, DestructionDebrisScale, _color, this.GetFaceTextureSlot(0, value));
		}

		public override void Initialize() {
		    base.Initialize();
		    // Runs after the base call, so slot 58 overrides whatever SandstoneBlock set.
		    DefaultTextureSlot = 58;
		}
	}
}
