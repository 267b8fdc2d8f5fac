/*
 * Routes terrain mesh generation to nine specialised generators through a single object. The
 * constructor builds every generator from the same Terrain and SubsystemTerrain and keeps both
 * references public. Each Generate method forwards its arguments unchanged to one generator, so
 * any geometry rule lives in that generator, not here. Callers choose the method by the kind of
 * block they are meshing: cubes, fluids, cross faces, flat planes, meshes, fire, rails, redstone
 * wire or tripwire.
 */
using XCraft;
using XCraft.Craft.Draw.Vertices.TerrainGeometryGenerator;

namespace Craft
{
	public class BlockGeometryGenerator
	{
		/// <summary>
		/// The nine generator fields are assigned once in the constructor and never replaced, so
		/// every call on this instance reuses the same generator objects.
		/// </summary>
		private FlatGeometryGenerator _flatGeometryGenerator;

		private MeshGeometryGenerator _meshGeometryGenerator;

		private FluidGeometryGenerator _fluidGeometryGenerator;

		private CubeGeometryGenerator _cubeGeometryGenerator;

		private CrossGeometryGenerator _crossGeometryGenerator;

		private FireBlockGeometryGenerator _fireBlockGeometryGenerator;

		private RailBlockGeometryGenerator _railBlockGeometryGenerator;

		private RedstoneWireBlockGeometryGenerator _redstoneWireBlockGeometryGenerator;

		private TripwireBlockGeometryGenerator _tripwireBlockGeometryGenerator;

		/// <summary>
		/// Exposed so that holders of this object can reach the same terrain the generators were
		/// built with.
		/// </summary>
		public readonly Terrain Terrain;

		public readonly SubsystemTerrain SubsystemTerrain;

		public BlockGeometryGenerator(Terrain terrain, SubsystemTerrain subsystemTerrain)
		{
			// Every generator gets the identical terrain and subsystem pair, so they all work on
			// one world.
			Terrain = terrain;
			SubsystemTerrain = subsystemTerrain;
			_flatGeometryGenerator = new FlatGeometryGenerator(terrain, subsystemTerrain);
			_meshGeometryGenerator = new MeshGeometryGenerator(terrain, subsystemTerrain);
			_fluidGeometryGenerator = new FluidGeometryGenerator(terrain, subsystemTerrain);
			_cubeGeometryGenerator = new CubeGeometryGenerator(terrain, subsystemTerrain);
			_crossGeometryGenerator = new CrossGeometryGenerator(terrain, subsystemTerrain);
			_fireBlockGeometryGenerator = new FireBlockGeometryGenerator(terrain, subsystemTerrain);
			_railBlockGeometryGenerator = new RailBlockGeometryGenerator(terrain, subsystemTerrain);
			_redstoneWireBlockGeometryGenerator = new RedstoneWireBlockGeometryGenerator(terrain, subsystemTerrain);
			_tripwireBlockGeometryGenerator = new TripwireBlockGeometryGenerator(terrain, subsystemTerrain);
		}

		/// <summary>
		/// The height argument defaults to 1 and is passed straight to the cross generator.
		/// </summary>
		public void GenerateCrossfaceVertices(int blockValue, int x, int y, int z, Core.Color color, int textureSlot, TerrainGeometrySubset subset, float height = 1f)
		{
			_crossGeometryGenerator.GenerateCrossfaceVertices(blockValue, x, y, z, color, textureSlot, subset, height);
		}

		/// <summary>
		/// Single-color cube overload; subsetsByFace supplies one output subset per face.
		/// </summary>
		public void GenerateCubeVertices(Block block, int blockValue, int x, int y, int z, Core.Color color, TerrainGeometrySubset[] subsetsByFace)
		{
			_cubeGeometryGenerator.GenerateCubeVertices(block, blockValue, x, y, z, color, subsetsByFace);
		}

		/// <summary>
		/// Four-corner overload: the heights and top colors are given per corner of the top face,
		/// and the side color is separate. overrideTopTextureSlot is forwarded as is.
		/// </summary>
		public void GenerateCubeVertices(Block block, int blockValue, int x, int y, int z, float height11, float height21, float height22, float height12, Core.Color sideColor, Core.Color topColor11, Core.Color topColor21, Core.Color topColor22, Core.Color topColor12, int overrideTopTextureSlot, TerrainGeometrySubset[] subsetsByFace)
		{
			_cubeGeometryGenerator.GenerateCubeVertices(block, blockValue, x, y, z, height11, height21, height22, height12, sideColor, topColor11, topColor21, topColor22, topColor12, overrideTopTextureSlot, subsetsByFace);
		}

		public void GenerateFluidVertices(Block block, int blockValue, int x, int y, int z, Core.Color color, TerrainGeometrySubset[] subsetsByFace)
		{
			_fluidGeometryGenerator.GenerateFluidVertices(block, blockValue, x, y, z, color, subsetsByFace);
		}

		/// <summary>
		/// Shares the fluid generator with GenerateFluidVertices and takes the same per-corner
		/// heights and colors as the four-corner cube overload.
		/// </summary>
		public void GenerateTopFluidVertices(Block block, int blockValue, int x, int y, int z, float height11, float height21, float height22, float height12, Core.Color sideColor, Core.Color topColor11, Core.Color topColor21, Core.Color topColor22, Core.Color topColor12, int topTextureSlot, TerrainGeometrySubset[] subsetsByFace)
		{
			_fluidGeometryGenerator.GenerateTopFluidVertices(block, blockValue, x, y, z, height11, height21, height22, height12, sideColor, topColor11, topColor21, topColor22, topColor12, topTextureSlot, subsetsByFace);
		}

		/// <summary>
		/// The old mesh path takes a facesMap array that the new path at the next method does not.
		/// Both accept an optional transform matrix, and both write into a single subset.
		/// </summary>
		public void GenerateOldMeshVertices(int x, int y, int z, int blockValue, BlockMesh blockMesh, Core.Color color, Core.Matrix? matrix, int[] facesMap, TerrainGeometrySubset subset)
		{
			_meshGeometryGenerator.GenerateOldMeshVertices(x, y, z, blockValue, blockMesh, color, matrix, facesMap, subset);
		}

		public void GenerateNewMeshVertices(int x, int y, int z, int blockValue, BlockMesh blockMesh, Core.Color color, Core.Matrix? matrix, TerrainGeometrySubset subset)
		{
			_meshGeometryGenerator.GenerateNewMeshVertices(x, y, z, blockValue, blockMesh, color, matrix, subset);
		}

		/// <summary>
		/// The first parameter is a Block despite its name, and the int block value comes after the
		/// geometry argument. Callers must keep this order.
		/// </summary>
		public void GenerateVerticalFlatVertices(Block blockValue, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
		{
			_flatGeometryGenerator.GenerateVerticalFlatVertices(blockValue, geometry, value, x, y, z);
		}

		/// <summary>
		/// The four margins and the height are forwarded untouched to the flat generator.
		/// </summary>
		public void GenerateHorizontalFlatVertices(int blockValue, int x, int y, int z, float leftMarginX, float rightMarginX, float nearMarginZ, float farMarginZ, float height, Core.Color color, int textureSlot, TerrainGeometrySubset[] subsetsByFace)
		{
			_flatGeometryGenerator.GenerateHorizontalFlatVertices(blockValue, x, y, z, leftMarginX, rightMarginX, nearMarginZ, farMarginZ, height, color, textureSlot, subsetsByFace);
		}

		/// <summary>
		/// Fire takes no block value or color, only a position, a texture slot and subsets.
		/// </summary>
		public void GenerateFireVertices(int x, int y, int z, int textureSlot, TerrainGeometrySubset[] subsetsByFace)
		{
			_fireBlockGeometryGenerator.GenerateFireVertices(x, y, z, textureSlot, subsetsByFace);
		}

		public void GenerateRailVertices(int x, int y, int z, int blockValue, int textureSlot, TerrainGeometrySubset[] subsetsByFace)
		{
			_railBlockGeometryGenerator.GenerateRailVertices(x, y, z, blockValue, textureSlot, subsetsByFace);
		}

		public void GenerateRedstoneWireVertices(int x, int y, int z, int blockValue, int textureSlot, TerrainGeometrySubset[] subsetsByFace)
		{
			_redstoneWireBlockGeometryGenerator.GenerateRedstoneWireVertices(x, y, z, blockValue, textureSlot, subsetsByFace);
		}

		/// <summary>
		/// Tripwire is the only specialised call here without a texture slot.
		/// </summary>
		public void GenerateTripwireVertices(int x, int y, int z, int blockValue, TerrainGeometrySubset[] subsetsByFace)
		{
			_tripwireBlockGeometryGenerator.GenerateTripwireVertices(x, y, z, blockValue, subsetsByFace);
		}
	}
}
