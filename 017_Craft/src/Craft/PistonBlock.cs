/*
 * Defines a piston-style block whose terrain value packs a facing into data bits 0–2 and a sticky
 * flag into bit 6, and converts those values to and from a BlockData record. Initialize
 * precomputes one mesh per type and facing. GenerateTerrainVertices then looks that mesh up by the
 * value's own type and rotation, so Initialize must run before any terrain is built. Placement
 * picks the facing from the placer's view direction. Texture lookup gives the facing face one slot
 * and every other face another. Subclasses reuse all of this with their own item id, type count
 * and face transparency.
 */
using Core;
using Core.Graphics;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Headers;
using WELDAZO.TCraft.Mesh;

namespace Craft
{
    public class PistonBlock : Block
    {
        /// <summary>
        /// Indexed by a bool turned into 0 or 1 in GetFaceTextureSlot: 1 when the face equals the
        /// stored rotation, 0 otherwise.
        /// </summary>
        private int[] _textCoords = new int[] {325, 326};

        /// <summary>
        /// Rows are types (0 or 1, as GetType returns) and columns are facings 0–5, so any rotation
        /// stored in a value must stay within 0–5.
        /// </summary>
        private BlockMesh[,] _blockMesh;

        public override ItemId ItemId => WELDAZO.CraftLib.ItemId.Piston;

        public override unsafe void Initialize()
        {
            base.Initialize();
            // Sized from TypeCount, which subclasses override, so each subclass builds its own
            // table of TypeCount by 6 meshes.
            _blockMesh = new BlockMesh[TypeCount, 6];
            // One BlockData is reused across the loop, and ToTCraft rewrites its fields through
            // the pointer on every pass.
            var bdata = new BlockData((ItemId) (short) BlockIndex, 0);
            for (var i = 0; i < TypeCount; i++)
            {
                for (var f = 0; f < 6; f++)
                {
                    // Each rotation index is read back through ToTCraft so every slot gets the
                    // mesh for the facing that terrain value will show.
                    ToTCraft(Terrain.MakeBlockValue(BlockIndex, 0, SetRotation(0, f)), &bdata);
                    // The value given to ToTCraft carries only a rotation, so ToTCraft sets
                    // DecorId to 0. The loop's type index is written over it afterwards, so row i
                    // is built with decor i.
                    bdata.DecorId = (byte) i;
                    // Each mesh is built from a one-cell array of size Vector3i.One and is shifted
                    // by half a block on each axis by the translation.
                    _blockMesh[i, f] = MeshBuilder.CreateMesh(
                        new[] {bdata}, Vector3i.One,
                        Matrix.CreateTranslation(0.5f, 0.5f, 0.5f),
                        false, true, false, false,
                        Color.White, null, false);
                }
            }

            // Set after base.Initialize so these replace whatever the base assigned; subclasses
            // set their own values after calling this method in turn.
            Hardness = 0.5f;

            FirstPersonScale = 0.3f;
            InHandOffset = new Vector3(-0.1f, 0f, -0.2f);
            InHandRotation = new Vector3(0f, 0f, 45f);
            IsTransparent = true;
            LightAttenuation = 1;
            DefaultTextureSlot = 128;
            PlaceSoundMaterial = "Common";
            ImpactSoundMaterial = "Stone";
            DestroySoundMaterial = "Common";
            FootstepSoundMaterial = "Stone";
            ExplosionResilience = 2.5f;
        }
        
        public override unsafe int FromTCraft(BlockData* bdata)
        {
            // The incoming direction is remapped before packing: North becomes South, East becomes
            // North, any direction ordered after West in the enum becomes North, and the rest pass
            // through unchanged.
            var dir = bdata->FaceDirection;
            if (dir is Direction.North)
            {
                dir = Direction.South;
            }
            else if (dir is Direction.East)
            {
                dir = Direction.North;
            }
            else if (dir > Direction.West)
            {
                dir = Direction.North;
            }

            // SetType and SetRotation touch disjoint bits (6 and 0–2), so OR-ing them keeps both.
            // For example, DecorId 1 with a remapped direction of numeric value 3 gives data 64 |
            // 3 = 67.
            return Terrain.MakeBlockValue((short) bdata->ItemId, 0, SetType(bdata->DecorId) | SetRotation(0, (byte) dir),
                bdata->StateData);
        }

        public override unsafe void ToTCraft(int v, BlockData* bdata)
        {
            // This is the reverse of FromTCraft: contents become ItemId, bit 6 becomes DecorId 0
            // or 1, the rotation goes through CellFace.ToTCraftFaceNorthSouth, and the blueprint
            // field becomes StateData.
            var data = Terrain.ExtractData(v);
            var dir = CellFace.ToTCraftFaceNorthSouth(GetRotation(data));
            bdata->ItemId = (ItemId) (short) Terrain.ExtractContents(v);
            bdata->DecorId = (byte) GetType(data);
            bdata->FaceDirection = dir;
            bdata->StateData = (byte) Terrain.ExtractBlueprint(v);
        }

        public override int SetType(int type)
        {
            // Any nonzero type sets the sticky bit on empty data. SetType(1) and SetType(5) both
            // give 64, and SetType(0) gives 0.
            return SetSticky(0, type != 0);
        }
        public override int GetType(int data)
        {
            return IsSticky(data) ? 1 : 0;
        }
        public override int GetRotation(int data)
        {
            return GetFace(data);
        }

        public override int SetRotation(int data, int rotation)
        {
            return SetFace(data, rotation);
        }

        public static int SetSticky(int data, bool isSticky)
        {
            // -65 has every bit set except bit 6, so the mask clears the flag before the new one
            // is OR-ed in. Data 71 with false gives 7; data 3 with true gives 67.
            return data & -65 | (isSticky ? 1 : 0) << 6;
        }

        public static bool IsSticky(int data)
        {
            return (data >> 6 & 1) != 0;
        }

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry,
            int value, int x, int y, int z)
        {
            var data = Terrain.ExtractData(value);
            // Picks the precomputed mesh by the value's own type and rotation; no mesh is built
            // here.
            generator.GenerateNewMeshVertices(x, y, z, value,
                _blockMesh[GetType(data), GetRotation(data)], Color.White, null,
                geometry.SubsetAlphaTest);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size,
            ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            // Always draws the type 0, facing 0 mesh, whatever the value holds.
            BlocksManager.DrawMeshBlock(primitivesRenderer, _blockMesh[0,0], color, size, ref matrix, environmentData);
        }


        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value)
        {
            // Every face is reported opaque, whatever the value.
            return false;
        }

        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain,
            ComponentMiner componentMiner,
            int value, TerrainRaycastResult raycastResult)
        {
            // Forward vector of the placer's eye rotation; the loop below compares each face
            // normal against it.
            var forward = Matrix.CreateFromQuaternion(componentMiner.ComponentCreature.ComponentCreatureModel
                .EyeRotation).Forward;

            // Keeps the face whose normal points most against the view, i.e. the smallest dot
            // product, so the front ends up facing the placer. Looking along +X, the -X face
            // scores -1 and wins. The strict < keeps the lowest index on a tie.
            float minDot = float.PositiveInfinity;
            int face = 0;
            for (int j = 0; j < 6; j++)
            {
                float dot = Vector3.Dot(CellFace.FaceToVector3(j), forward);
                if (dot < minDot)
                {
                    minDot = dot;
                    face = j;
                }
            }

            // The value carries only the rotation, with the sticky bit clear, and is built from
            // this block's own BlockIndex rather than the incoming value.
            return new BlockPlacementData
            {
                Value = Terrain.MakeBlockValue(BlockIndex, 0, SetRotation(0, face)),
                CellFace = raycastResult.CellFace
            };
        }

        public static bool IsSticky(int id, int data)
        {
            // Id 29 counts as sticky whatever its data, ids 250 and 34 are sticky only when bit 6
            // is set, and any other id is not.
            return id switch
            {
                29 => true,
                250 or 34 => IsSticky(data),
                _ => false
            };
        }

        public static int GetFace(int data)
        {
            // Takes the low three bits, so the result is 0–7.
            return data & 7;
        }

        public static int SetFace(int data, int face)
        {
            // -8 clears bits 0–2 and face is masked to three bits, so higher data bits survive.
            // Data 64 with face 9 gives 64 | 1 = 65.
            return data & -8 | (face & 7);
        }

        /// <summary>
        /// The face the piston looks to takes the front's slot; every other face the side's.
        /// </summary>
        public override int GetFaceTextureSlot(int face, int value)
        {
            return _textCoords[face == GetFace(Terrain.ExtractData(value)) ? 1 : 0];
        }
        
    }
}
