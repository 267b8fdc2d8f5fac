/*
 * Drives the armor stand's model. On load it picks the model and textures from the entity's
 * values, gives each armor mesh found in the model a fixed texture, and hides it. DressArmor and
 * UnDressArmor then show or hide the mesh for one armor piece. Each frame, DrawExtras draws the
 * stand's head item as a block placed off the bone that SetModel looks up, so that bone must be
 * set before a head item is drawn.
 */
using System.Collections.Generic;
using System.Linq;
using Core.Graphics;
using TemplatesDatabase;
using XCraft.Craft.Game.Components.Models;

namespace Craft
{
    class ComponentArmorStandModel : ComponentSimpleModel
    {
        /// <summary>
        /// Reused for every head-item draw; DrawExtras overwrites each field it sets before passing
        /// it to DrawBlock.
        /// </summary>
        private DrawBlockEnvironmentData m_drawBlockEnvironmentData = new DrawBlockEnvironmentData();
        private ComponentArmorStand _armorStand;
        private ModelBone _headBone;

        public override void Load(ValuesDictionary valuesDictionary, CoreEntity.IdToEntityMap idToEntityMap)
        {
            base.Load(valuesDictionary, idToEntityMap);
            _armorStand = Entity.FindComponent<ComponentArmorStand>();
            string name = valuesDictionary.GetValue<string>("ModelName");
            Model = ContentManager.Get<Core.Graphics.Model>(name);
            string value = valuesDictionary.GetValue<string>("TextureOverride");
            // An empty override value gives a null texture, so SetMeshInfo gets no override.
            Core.Graphics.Texture2D overrideTexture = string.IsNullOrEmpty(value) ? null : ContentManager.Get<Core.Graphics.Texture2D>(value);
            Dictionary<string, MeshInfo> subTextureDictionary = new Dictionary<string, MeshInfo>();
            AllMeshEnable();

            // Mesh names are the enum member names, so a model mesh is matched only if it is named
            // exactly like one of them.
            string[] armorMeshesName = System.Enum.GetValues(typeof(ArmorMeshName)).OfType<ArmorMeshName>().Select(a => a.ToString()).ToArray();
            foreach (var armorMeshName in armorMeshesName)
            {
                // A negative index means the model has no mesh with this name, and that armor slot
                // is skipped.
                int num = ModelMesh.Meshes.IndexOf(ModelMesh.FindMesh(armorMeshName));

                if (num >= 0)
                {
                    subTextureDictionary.Add(armorMeshName, new MeshInfo { Texture = ContentManager.Get<Core.Graphics.Texture2D>("Textures/Clothing/ArmorDiamondTexture"), Color = Core.Vector4.One });
                    ModelHelper.SetMeshProperties(this, false, null, null, new Core.Vector4(), armorMeshName);
                }
            }

            SetMeshInfo(overrideTexture, subTextureDictionary);

            RenderingMode = ModelRenderingMode.TransparentBeforeWater;
        }

        internal void DressArmor(XCraft.Craft.Items.Item armor)
        {
            if (armor == null)
            {
                return;
            }

            // Shows only the meshes for this item's armor type, textured by its material; a type
            // that maps to no mesh passes an empty name list.
            ModelHelper.SetMeshProperties(this, true, armor, ModelHelper.GetArmorTextureName(armor.ItemProperties.ItemMaterial), new Core.Vector4(), GetMeshesName(armor));
        }

        internal void UnDressArmor(XCraft.Craft.Items.Item armor)
        {
            if (armor == null)
            {
                return;
            }

            ModelHelper.SetMeshProperties(this, false, null, null, new Core.Vector4(), GetMeshesName(armor));
        }

        /// <summary>
        /// Maps one armor type to one mesh name, e.g. Chestplate to ArmorBulletproof; null items
        /// and other types give an empty array.
        /// </summary>
        private string[] GetMeshesName(XCraft.Craft.Items.Item item)
        {
            if (item == null)
            {
                return new string[0];
            }

            switch (item.ItemProperties.Armor.ArmorType)
            {
                case WELDAZO.CraftLib.ArmorType.Helmet:
                    return new[] { ArmorMeshName.ArmorHelmet.ToString() };
                case WELDAZO.CraftLib.ArmorType.Chestplate:
                    return new[] { ArmorMeshName.ArmorBulletproof.ToString() };
                case WELDAZO.CraftLib.ArmorType.Leggings:
                    return new[] { ArmorMeshName.ArmorPants.ToString() };
                case WELDAZO.CraftLib.ArmorType.Boots:
                    return new[] { ArmorMeshName.ArmorBoots.ToString() };
                default:
                    return new string[0];
            }
        }

        public override void DrawExtras(Camera camera)
        {
            if (_armorStand.HeadItem != null)
            {
                XCraft.Craft.Items.Item item = _armorStand.HeadItem;
                Block block = BlocksManager.Blocks[(int)item.ItemId];
                // The bone transform is in camera space; multiplying by the inverted view matrix
                // brings it to world space.
                Core.Matrix matrix = AbsoluteBoneTransformsForCamera[_headBone.Index];
                matrix *= camera.InvertedViewMatrix;
                // Normalizing the three axes strips any bone scale, so the block's size comes only
                // from the scale passed to DrawBlock.
                matrix.Right = Core.Vector3.Normalize(matrix.Right);
                matrix.Up = Core.Vector3.Normalize(matrix.Up);
                matrix.Forward = Core.Vector3.Normalize(matrix.Forward);

                // Rotates the block 90 degrees (about 1.571 radians) about X and moves it 1.80
                // units along Z before the bone transform; the 0 degree Y rotation changes
                // nothing.
                Core.Matrix inWorldMatrix = Core.Matrix.CreateRotationY(Core.MathUtils.DegToRad(0f)) * Core.Matrix.CreateRotationX(Core.MathUtils.DegToRad(90f)) * Core.Matrix.CreateTranslation(new Core.Vector3(0f, 0f, 1.80f)) * matrix;
                int cellFace = Terrain.ToCell(inWorldMatrix.Translation.X);
                // Only the height is clamped, to 0..126, so a Y cell of 130 becomes 126 and one of
                // -3 becomes 0 before the light lookup.
                int cellFace2 = Core.MathUtils.Clamp(Terrain.ToCell(inWorldMatrix.Translation.Y), 0, 126);
                int cellFace3 = Terrain.ToCell(inWorldMatrix.Translation.Z);
                m_drawBlockEnvironmentData.InWorldMatrix = inWorldMatrix;
                m_drawBlockEnvironmentData.Light = Project.SSTerrain.Terrain.GetCellLight(cellFace, cellFace2, cellFace3);
                m_drawBlockEnvironmentData.BillboardDirection = new Core.Vector3?(Core.Vector3.UnitZ);
                m_drawBlockEnvironmentData.SubsystemTerrain = Project.SSTerrain;
                m_drawBlockEnvironmentData.HiLightParameter = ComponentEffects.PlayerHasNightVision ? 1 : 0;
                // The player light position is passed relative to the camera.
                m_drawBlockEnvironmentData.PlayerLightPos = ComponentPlayer.PlayerLightPos - camera.ViewPosition;
                m_drawBlockEnvironmentData.Item = item;
                int blockValue = item.GetBlockValue();
                // DrawBlock takes a view-space matrix, so the world matrix is multiplied by the
                // view matrix here.
                Core.Matrix matrix3 = inWorldMatrix * camera.ViewMatrix;
                // Draws at 1.4 times the block's in-hand scale; an InHandScale of 0.5 gives 0.7.
                block.DrawBlock(SubsystemModelsRenderer.PrimitivesRenderer, blockValue, Core.Color.White, block.InHandScale * 1.4f, ref matrix3, m_drawBlockEnvironmentData);
            }

            base.DrawExtras(camera);
        }

        protected override void SetModel(Core.Graphics.Model model)
        {
            base.SetModel(model);
            if (Model != null)
            {
                // Looks up the bone the head item is attached to; DrawExtras uses its Index.
                _headBone = Model.FindBone("Armor_Rack", true);
            }
        }

        private enum ArmorMeshName
        {
            ArmorBulletproof,
            ArmorBoots,
            ArmorHelmet,
            ArmorPants
        }
    }
}
