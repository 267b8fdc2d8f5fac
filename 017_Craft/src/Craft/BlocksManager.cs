using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Core;
using Core.Graphics;

namespace Craft
{
    /// <summary>
    /// Holds the one instance of every block, indexed by its ItemId (the contents of a cell value).
    /// </summary>
    public static class BlocksManager
    {
        public static Block[] Blocks { get; } = new Block[Enum.GetValues(typeof(WELDAZO.CraftLib.ItemId)).Cast<short>().Max() + 1];

        /// <summary>
        /// The fluid blocks at their ItemId, null elsewhere.
        /// </summary>
        public static FluidBlock[] FluidBlocks => Blocks.Select(block => block as FluidBlock).ToArray();

        /// <summary>
        /// One load action per block class: it creates the block, puts it at its ItemId and
        /// initializes it.
        /// </summary>
        public static IEnumerable<Action> Initialize()
        {
            foreach (Type type in typeof(Block).Assembly.GetTypes())
            {
                if (!type.IsSubclassOf(typeof(Block)) || type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null)
                    continue;
                Type blockType = type;
                yield return delegate
                {
                    var block = (Block)Activator.CreateInstance(blockType);
                    Blocks[(int)block.ItemId] = block;
                    block.Initialize();
                };
            }
        }
        /// <summary>
        /// The corners of each face of a unit box (faces as CellFace numbers them), counterclockwise
        /// as seen from outside, starting at the lower left.
        /// </summary>
        private static readonly Vector3[][] BoxFaceCorners =
        {
            new[] { new Vector3(0, 0, 1), new Vector3(1, 0, 1), new Vector3(1, 1, 1), new Vector3(0, 1, 1) },
            new[] { new Vector3(1, 0, 1), new Vector3(1, 0, 0), new Vector3(1, 1, 0), new Vector3(1, 1, 1) },
            new[] { new Vector3(1, 0, 0), new Vector3(0, 0, 0), new Vector3(0, 1, 0), new Vector3(1, 1, 0) },
            new[] { new Vector3(0, 0, 0), new Vector3(0, 0, 1), new Vector3(0, 1, 1), new Vector3(0, 1, 0) },
            new[] { new Vector3(0, 1, 1), new Vector3(1, 1, 1), new Vector3(1, 1, 0), new Vector3(0, 1, 0) },
            new[] { new Vector3(0, 0, 0), new Vector3(1, 0, 0), new Vector3(1, 0, 1), new Vector3(0, 0, 1) }
        };

        /// <summary>
        /// The atlas corner of a texture slot (16 by 16 slots).
        /// </summary>
        public static Vector2 GetSlotTextureCoordinates(int textureSlot) => new Vector2(textureSlot % 16, textureSlot / 16) / 16f;

        /// <summary>
        /// A box within the cell (in cell coordinates), each face textured with the part of the
        /// block's slot for that face that the box covers.
        /// </summary>
        public static BlockMesh CreateBoxMesh(Block block, int value, BoundingBox box)
        {
            var mesh = new BlockMesh();
            Vector3 size = box.Max - box.Min;
            for (int face = 0; face < 6; face++)
            {
                Vector2 slot = GetSlotTextureCoordinates(block.GetFaceTextureSlot(face, value));
                int first = mesh.Vertices.Count;
                foreach (Vector3 corner in BoxFaceCorners[face])
                {
                    Vector3 p = box.Min + corner * size;
                    Vector2 uv = face < 4 ? new Vector2(face % 2 == 0 ? p.X : p.Z, 1f - p.Y) : new Vector2(p.X, p.Z);
                    mesh.Vertices.Add(new BlockMeshVertex { Position = p, TextureCoordinates = slot + uv / 16f, Color = Color.White, Face = (BlockFaceDirection)face });
                }
                foreach (int i in new[] { 0, 1, 2, 2, 3, 0 })
                    mesh.Indices.Add((ushort)(first + i));
            }
            return mesh;
        }

        private static Texture2D BlocksTexture => ContentManager.Get<Texture2D>("Textures/Blocks");

        /// <summary>
        /// A mesh (in cell coordinates, centred on the cell's centre) outside the terrain, scaled
        /// by size and placed by matrix; textured from the blocks atlas unless a texture is given.
        /// </summary>
        public static void DrawMeshBlock(PrimitivesRenderer3D primitivesRenderer, BlockMesh blockMesh, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData, Texture2D texture = null)
        {
            Matrix m = Matrix.CreateTranslation(-0.5f, -0.5f, -0.5f) * Matrix.CreateScale(size) * matrix;
            TexturedBatch3D batch = primitivesRenderer.TexturedBatch(texture ?? BlocksTexture, true);
            for (int i = 0; i + 2 < blockMesh.Indices.Count; i += 3)
            {
                BlockMeshVertex v1 = blockMesh.Vertices[blockMesh.Indices[i]], v2 = blockMesh.Vertices[blockMesh.Indices[i + 1]], v3 = blockMesh.Vertices[blockMesh.Indices[i + 2]];
                batch.QueueTriangle(Vector3.Transform(v1.Position, m), Vector3.Transform(v2.Position, m), Vector3.Transform(v3.Position, m), v1.TextureCoordinates, v2.TextureCoordinates, v3.TextureCoordinates, color);
            }
        }

        /// <summary>
        /// A cube of the block's faces, size along each axis, its sides in color and its top in
        /// topColor.
        /// </summary>
        public static void DrawCubeBlock(PrimitivesRenderer3D primitivesRenderer, int value, Vector3 size, ref Matrix matrix, Color color, Color topColor, DrawBlockEnvironmentData environmentData)
        {
            Block block = Blocks[Terrain.ExtractContents(value)];
            BlockMesh mesh = CreateBoxMesh(block, value, new BoundingBox(Vector3.Zero, Vector3.One));
            for (int i = 0; i < mesh.Vertices.Count; i++)
                mesh.Vertices[i].Color = mesh.Vertices[i].Face == BlockFaceDirection.YIncreasing ? topColor : color;
            mesh.TransformPositions(Matrix.CreateTranslation(-0.5f, -0.5f, -0.5f) * Matrix.CreateScale(size) * Matrix.CreateTranslation(0.5f, 0.5f, 0.5f));
            DrawMeshBlock(primitivesRenderer, mesh, Color.White, 1f, ref matrix, environmentData);
        }

        /// <summary>
        /// The block's face-0 slot as a flat square, like a plant or a held item.
        /// </summary>
        public static void DrawFlatBlockInTerrain(PrimitivesRenderer3D primitivesRenderer, int value, float size, ref Matrix matrix, Color color, bool isEmissive, DrawBlockEnvironmentData environmentData)
        {
            Vector2 slot = GetSlotTextureCoordinates(Blocks[Terrain.ExtractContents(value)].GetFaceTextureSlot(0, value));
            QueueFlatQuad(primitivesRenderer.TexturedBatch(BlocksTexture, true), size, ref matrix, slot, slot + new Vector2(1f / 16f), color);
        }

        /// <summary>
        /// A whole texture (an item icon) as a flat square.
        /// </summary>
        public static void DrawItemFlat(PrimitivesRenderer3D primitivesRenderer, float size, ref Matrix matrix, Texture2D texture, Color color, bool isEmissive, DrawBlockEnvironmentData environmentData)
        {
            QueueFlatQuad(primitivesRenderer.TexturedBatch(texture, true), size, ref matrix, Vector2.Zero, Vector2.One, color);
        }

        private static void QueueFlatQuad(TexturedBatch3D batch, float size, ref Matrix matrix, Vector2 texCoord1, Vector2 texCoord2, Color color)
        {
            float h = 0.5f * size;
            batch.QueueQuad(Vector3.Transform(new Vector3(-h, -h, 0f), matrix), Vector3.Transform(new Vector3(h, -h, 0f), matrix), Vector3.Transform(new Vector3(h, h, 0f), matrix), Vector3.Transform(new Vector3(-h, h, 0f), matrix),
                new Vector2(texCoord1.X, texCoord2.Y), texCoord2, new Vector2(texCoord2.X, texCoord1.Y), texCoord1, color);
        }
    }
}
