/*
 * Categories for terrain log entries, covering chunk loading, generation, lighting, meshing,
 * hashing, culling flags and serialization stages.
 */
namespace XCraft.Craft.Controllers.Loggers.GameLogger.Terrain
{
    internal enum TerrainLogType
    {
        Loading,
        GenerateNative,
        Light,
        LightSources,
        PropagatedLight,
        ChunkHash,
        Vertices,
        MeshBuilder,
        AllCreating,
        AllGeneration,
        InvalidHeightMap,
        LightNature,
        MeshChunk,
        MakeCullingFlags,
        SerializationChunk
    }
}
