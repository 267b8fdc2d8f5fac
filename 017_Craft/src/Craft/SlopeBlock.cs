/*
 * Base behaviour for slope-shaped blocks that borrow their texture, sound, debris and material
 * properties from a parent block. Block data packs an orientation variant in its low five bits and
 * a type above them. FromTCraft and ToTCraft move those fields to and from the TCraft block data's
 * AdditionalData and DecorId. Initialize prebuilds one mesh per type for each of 20 variants, plus
 * per-variant collision boxes. GetPlacementValue picks the variant from the player's view, and
 * rendering, collision and drawing then index those arrays by variant and type.
 */
using System.Text;

using CoreEntity;
using System.Xml.Linq;
using Core;
using Core.Graphics;

namespace Craft
{
    public abstract class SlopeBlock : Block
    {
        /// <summary>
        /// Variant count for which meshes and collision boxes are built; the five variant bits can
        /// hold up to 31, and variants 20 and above find no collision array.
        /// </summary>
        public const int VariantCount = 20;

        protected WELDAZO.CraftLib.ItemId ParentItemId;

        /// <summary>
        /// Only the value 1 changes the render subset in GenerateTerrainVertices; any other value
        /// sends terrain to the opaque subset.
        /// </summary>
        private readonly int m_start_color_type;

        private BlockMesh[][] m_blockMeshes = new BlockMesh[VariantCount][];

        private BoundingBox[][] m_collisionBoxes = new BoundingBox[VariantCount][];

        private bool m_isInitedFromParentBlock;

        protected SlopeBlock(WELDAZO.CraftLib.ItemId parentItemId, int start_color_type = 0x7fffffff)
        {
            m_start_color_type = start_color_type;
            ParentItemId = parentItemId;
        }


        protected SlopeBlock() { }

        /// <summary>
        /// Example: DecorId 2 and AdditionalData 3 give data (2 &lt;&lt; 5) | 3 = 67, from which
        /// GetVariant reads 3 and GetDecorIdInData reads 2.
        /// </summary>
        public override unsafe int FromTCraft(WELDAZO.TCraft.Blocks.BlockData* bdata)
        {            
            return Terrain.MakeBlockValue((int)bdata->ItemId, 0, SetType(bdata->DecorId) | SetVariant(0, bdata->AdditionalData), bdata->StateData);
        }

        public override unsafe void ToTCraft(int v, WELDAZO.TCraft.Blocks.BlockData* bdata)
        {
            int data = Terrain.ExtractData(v);
            bdata->ItemId = (WELDAZO.CraftLib.ItemId)Terrain.ExtractContents(v);
            bdata->DecorId = (byte)GetType(data);
            bdata->AdditionalData = (byte)GetVariant(data);
            bdata->StateData = (byte)Terrain.ExtractBlueprint(v);
        }

        public override void Initialize()
        {
            base.Initialize();
            for (int j = 0; j < VariantCount; j++)
            {
                // Special slopes build their meshes with the shared SlopeSpecial index 225, other
                // slopes with their own block index.
                int id = this is SpecialSlopeBlock ? SpecialSlopeBlockFromTCraft.IndexBlock : BlockIndex;

                WELDAZO.TCraft.Blocks.BlockData data =  new WELDAZO.TCraft.Blocks.BlockData((WELDAZO.CraftLib.ItemId)id, 0, default(WELDAZO.CraftLib.Direction), (byte)j);

                int indexData = j;
                m_blockMeshes[indexData] = new BlockMesh[TypeCount];
                for (int i = 0; i < TypeCount; i++)
                {
                    data.DecorId = (byte)i;                   

                    Color vseDop = Color.White;
                    // DecorId is the type i and AdditionalData the variant j, so each entry is the
                    // mesh of that type in that orientation, built with a half-unit translation
                    // matrix.
                    var bm = WELDAZO.TCraft.Mesh.MeshBuilder.CreateMesh(new WELDAZO.TCraft.Blocks.BlockData[] { data }, WELDAZO.CraftLib.Vector3i.One, Matrix.CreateTranslation(0.5f, 0.5f, 0.5f), false, true, false, false, vseDop);
                    m_blockMeshes[indexData][i] = bm;
                }
                // By default, collision uses one box bounding the type 0 mesh of the variant.
                m_collisionBoxes[indexData] = new[]{m_blockMeshes[indexData][0].CalculateBoundingBox() };
            }

            // Variants 0 to 3 replace that with two boxes forming a step, one full-height half and
            // one half-height half. The tall half sits at low z for 0, high z for 2, low x for 3
            // and high x for 1.
            m_collisionBoxes[0] = new BoundingBox[]
            {
                 new BoundingBox(new Vector3(0,0,0),new Vector3(1,1,0.5f)),
                 new BoundingBox(new Vector3(0,0,0.5f),new Vector3(1,0.5f,1))
            };
            m_collisionBoxes[3] = new BoundingBox[]
            {
                 new BoundingBox(new Vector3(0,0,0),new Vector3(0.5f,1,1)),
                 new BoundingBox(new Vector3(0.5f, 0,0),new Vector3(1, 0.5f, 1))
            };
            m_collisionBoxes[2] = new BoundingBox[]
            {
                 new BoundingBox(new Vector3(0,0,0),new Vector3(1,0.5f,0.5f)),
                 new BoundingBox(new Vector3(0,0, 0.5f),new Vector3(1, 1, 1))
            };
            m_collisionBoxes[1] = new BoundingBox[]
            {
                 new BoundingBox(new Vector3(0, 0, 0),new Vector3(0.5f, 0.5f, 1)),
                 new BoundingBox(new Vector3(0.5f, 0, 0),new Vector3(1, 1, 1))
            };

            FirstPersonScale = 0.25f;
            FirstPersonOffset = new Vector3(-0.85f, -0.55f, -1.35f);
            FirstPersonRotation = new Vector3(0.0f, 60.0f, 0.0f);
            IsTransparent = true;
            ObjectShadowStrength = 0f;
        }

        public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value) => true;

        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
        {
            int data = Terrain.ExtractData(value);
            int variant = GetVariant(data);
            int decorId = GetType(data);
            // Slopes built with start color type 0x7fffffff send their terrain to the opaque
            // subset.
            var subsetTransparent = 
                m_start_color_type == 1 ? (decorId == 0 ? geometry.SubsetAlphaTest : geometry.SubsetTransparent) : geometry.SubsetOpaque;

            generator.GenerateOldMeshVertices(x, y, z, value, m_blockMeshes[variant][decorId], GetColor(value), null, null, subsetTransparent);
        }

        public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
        { 
            // The forward vector of the eye rotation is reduced to one of four directions and
            // reversed, so the slope is oriented relative to the viewer.
            Vector3 vector = Matrix.CreateFromQuaternion(componentMiner.ComponentCreature.ComponentCreatureModel.EyeRotation).Forward;
            WELDAZO.CraftLib.Direction returnDir = XCraft.Craft.Extensions.Extensions.Anti(WELDAZO.TCraft.Vector3Extension.ToDirection4(vector));


            // Variant 4 stays if the reversed direction matches none of the four checks; it has no
            // step boxes and collides with its mesh bound.
            int variant = 4;
            if (returnDir == WELDAZO.CraftLib.Direction.North)
                variant = 0;
            if (returnDir == WELDAZO.CraftLib.Direction.East)
                variant = 3;
            if (returnDir == default(WELDAZO.CraftLib.Direction))
                variant = 2;
            if (returnDir == WELDAZO.CraftLib.Direction.West)
                variant = 1;

            int data = Terrain.ExtractData(value);
            // Only the low five bits change, so the type bits chosen by the item are kept.
            int ret = SetVariant(data, variant);
            return new BlockPlacementData
            {
                Value = Terrain.ReplaceData(value, ret),
                CellFace = raycastResult.CellFace
            };
        }

        public override BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
        {
            int data = Terrain.ExtractData(value);
            int variant = GetVariant(data);
            // Guards against variants 20 to 31, which have no entry, by falling back to the base
            // boxes.
            if(variant < m_collisionBoxes.Length && m_collisionBoxes[variant] != null)
                return m_collisionBoxes[variant];
            return base.GetCustomCollisionBoxes(terrain, value);
        }

        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            int data = Terrain.ExtractData(value);
            // Always uses the variant 0 mesh, so the drawn block shows one orientation; the color
            // argument is ignored in favour of GetColor.
            BlocksManager.DrawMeshBlock(primitivesRenderer, m_blockMeshes[0][GetType(data)], GetColor(value), size, ref matrix, environmentData);
        }

        public static int GetDecorIdInData(int data) => data >> 5;

        public virtual Color GetColor(int value) => Color.White;

        public static int GetVariant(int data) => data & 0b0001_1111; 

        /// <summary>
        /// info is ORed in unmasked, so it must be below 32 or it spills into the type bits.
        /// </summary>
        public static int SetVariant(int data, int info) => (data & (~0b0001_1111)) | info;

        /// <summary>
        /// Example: AdditionalData 5 is group 1, orientation 1. With a rotation converting to 2, 1
        /// - 2 = -1 wraps to 3, giving 4 + 3 = 7.
        /// </summary>
        public static void SlopeInBlueprintRotate(ref WELDAZO.TCraft.Blocks.BlockData block, WELDAZO.TCraft.Blueprint.Rotation direction)
        {
            const int countSlopeByNum = 4;

            var sv = block.AdditionalData;
            int numBlock = sv / countSlopeByNum;
            int typeBlock = sv % countSlopeByNum;
            int newTypeBlock = typeBlock - (int)direction;
            if (newTypeBlock < 0)
                newTypeBlock += countSlopeByNum;
            block.AdditionalData =  (byte)(newTypeBlock + (numBlock * countSlopeByNum));
        }

        public override int GetType(int data) => GetDecorIdInData(data);

        /// <summary>
        /// The result has zero variant bits, ready to OR with SetVariant(0, v).
        /// </summary>
        public override int SetType(int data) => data << 5;  

        public override string GetDescription(XCraft.Craft.Items.Item iteme, WELDAZO.TCraft.CloneId cloneId = WELDAZO.TCraft.CloneId.Undefined, bool useEnglishFallback = false) => 
            GetSlopeName(ParentItemId, iteme.DecorId, cloneId, useEnglishFallback);

        /// <summary>
        /// Joins the parent item's localized description with the localized slope label in
        /// parentheses.
        /// </summary>
        protected static string GetSlopeName(WELDAZO.CraftLib.ItemId itemId, int decorId, WELDAZO.TCraft.CloneId cloneId = WELDAZO.TCraft.CloneId.Undefined, bool useEnglishFallback = false) => 
            LocalizationController.Instance().StringBuilder(
                LocalizationController.Instance().GetDescriptionItem(itemId, decorId, cloneId, useEnglishFallback), 
                " (", 
                LocalizationController.Instance().GetDescriptionUI(WELDAZO.TCraft.UIElement.Slope, WELDAZO.TCraft.CloneId.Undefined, false, false, false),")");   
         
        /// <summary>
        /// Asks the parent for face 4 whatever face is passed, so every face of the slope uses the
        /// same texture slot.
        /// </summary>
        public override int GetFaceTextureSlot(int face, int value) 
            => BlocksManager.Blocks[(int)ParentItemId].GetFaceTextureSlot(4, GetParentBlockValue(value));
        public override BlockDebrisParticleSystem CreateDebrisParticleSystem(SubsystemTerrain subsystemTerrain, Vector3 position, int value, float strength)
            => BlocksManager.Blocks[(int)ParentItemId].CreateDebrisParticleSystem(subsystemTerrain, position, GetParentBlockValue(value), strength);

        public override string GetSoundMaterialName(SubsystemTerrain terrain, int value, MaterialSoundType soundType) => ParentBlock.GetSoundMaterialName(terrain, GetParentBlockValue(value), soundType);
        public override int GetHiddenSlotContent(XCraft.Craft.Items.Item item) => ParentBlock.GetHiddenSlotContent(item);

        /// <summary>
        /// On its first read it copies hardness, harvest, explosion, fire, friction and drag
        /// properties from the parent block; until then this block keeps its own values.
        /// </summary>
        protected Block ParentBlock
        {
            get
            {
                Block pBlock = BlocksManager.Blocks[(int)ParentItemId];
                if (!m_isInitedFromParentBlock)
                {
                    Hardness = pBlock.Hardness;
                    HarvestTools = pBlock.HarvestTools;
                    HarvestMaterials = pBlock.HarvestMaterials;
                    ExplosionResilience = pBlock.ExplosionResilience;
                    GetCanBeIgnitedWithFlintAndSteel = pBlock.GetCanBeIgnitedWithFlintAndSteel;
                    FrictionFactor = pBlock.FrictionFactor;
                    SilkTouch = pBlock.SilkTouch;
                    EternalBurning = pBlock.EternalBurning;
                    GroundDragEnabled = pBlock.GroundDragEnabled;
                    FireEncouragement = pBlock.FireEncouragement;
                    Flammability = pBlock.Flammability;
                    m_isInitedFromParentBlock = true;
                }

                return pBlock;
            }
        }

        /// <summary>
        /// The parent value carries the type as its whole data field, unshifted; for type 2 it is
        /// MakeBlockValue(parent, 0, 2).
        /// </summary>
        private int GetParentBlockValue(int value)
        {
            int data = Terrain.ExtractData(value);
            int typeInfo = GetType(data);
            int rvalue = Terrain.MakeBlockValue((int)ParentItemId, 0, typeInfo);
            return rvalue;
        }
    }
}
