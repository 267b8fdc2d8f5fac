/*
 * Shows a mob as a fixed sample model picked by egg type. Load reads scale, egg type and position,
 * and OnEntityAdded applies them and resolves the egg type to a model, texture and entity id.
 * Animate then rebuilds the root bone from the frame on each call, and HideMeshes turns off gear
 * meshes for some mobs.
 */
using XCraft.Craft.Game.Components.Models;
using XCraft.Craft.Items;
using System;
using Core;
using Core.Graphics;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;

namespace Craft
{
    class ComponentSampleEntityModel : ComponentModel
    {
        string _modelName;

        string _textureName;

        int _entityEggType;

        EntityId _entityId;

        float _scaleSimpleModel;

        Vector3 _worldPos;

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            base.Load(valuesDictionary, idToEntityMap);
            Entity.IsSample = true;
            // Defaults are scale 1, egg type 0 and the origin when a key is missing.
            _scaleSimpleModel = valuesDictionary.GetValue<float>("ScaleSampleModel", 1f);
            _entityEggType = valuesDictionary.GetValue<int>("EntityEggType", 0);
            _worldPos = valuesDictionary.GetValue<Vector3>("WorldPos", Vector3.Zero);
        }

        public override void OnEntityAdded()
        {
            base.OnEntityAdded();
            Scale = Matrix.CreateScale(_scaleSimpleModel);
            ComponentFrame.Position = _worldPos;
            // Every sample gets the same 90-degree turn about the Y axis.
            ComponentFrame.Rotation = Quaternion.CreateFromAxisAngle(Vector3.UnitY, MathUtils.DegToRad(90f));
            SetModelSimpleParameter(_entityEggType);
        }

        /// <summary>
        /// Вызывает методо абстрактного класса ComponentModel с передачей матриц для моделей мобов.
        /// </summary>
        public override void Animate()
        {
            // The root bone is rebuilt from Scale, a Y rotation by the X component of
            // ToYawPitchRoll, and the frame position, multiplied in that order.
            Opacity = 1f;
            Vector3 position = ComponentFrame.Position;
            Vector3 angle = ComponentFrame.Rotation.ToYawPitchRoll();
            SetBoneTransform(Model.RootBone.Index, Scale * Matrix.CreateRotationY(angle.X) * Matrix.CreateTranslation(position.X, position.Y + 0f, position.Z));
            base.Animate();
        }

        /// <summary>
        /// Can be called again to switch the mob; entity id, model and texture names are all
        /// replaced.
        /// </summary>
        public void SetModelSimpleParameter(int eggDecorId)
        {
            EggBlock.EggType eggType = EggBlock.GetEggTypeStatic(eggDecorId);
            _entityId = eggType.EntityId;
            _modelName = eggType.ModelEntityName;
            _textureName = eggType.TextureEntityName;
            InitializeModel();
        }

        private void InitializeModel()
        {
            // An empty model name keeps the current Model; an empty texture name passes null.
            if (!string.IsNullOrEmpty(_modelName))
            {
                Model = ContentManager.Get<Model>(_modelName);
            }

            SetMeshInfo // Устанавливает данные для отрисовки модели.
                (string.IsNullOrEmpty(_textureName) ? null : ContentManager.Get<Texture2D>(_textureName), null);

            // Enabling every mesh first means meshes hidden for an earlier mob do not carry over.
            AllMeshEnable();
            HideMeshes();
        }

        private void HideMeshes()
        {
            // Zombie and skeleton take MeshEnable from the humanoid helper; wolf, ocelot, pig,
            // horse and elephant pass false for gear meshes such as Collar or Saddle; other mobs
            // keep all meshes.
            switch (_entityId)
            {
                case EntityId.Zombie:
                case EntityId.Skeleton:
                MeshEnable = XCraft.Craft.Game.Components.Models.ModelHelper.SetModelMeshesHumanoid(Model, true);
                break;

                case EntityId.Wolf:
                case EntityId.Ocelot:
                    ModelHelper.SetMeshProperties(this, false, null, null, new Core.Vector4(), "Collar");
                break;

                case EntityId.Pig:
                    ModelHelper.SetMeshProperties(this, false, null, null, new Core.Vector4(), "Saddle");
                break;

                case EntityId.Horse:
                 
                    ModelHelper.SetMeshProperties(this, false, null, null, new Core.Vector4(), new string[] {"ArmorNeck", "Rein", "ArmorHead", "Saddle", "ArmorBody", "Bag"});
                break;

                case EntityId.Elephant:

                    ModelHelper.SetMeshProperties(this, false, null, null, new Core.Vector4(), "Rein", "ArmorHead", "Saddle", "ArmorBody", "Chest");
                break;
            }
        }
    }
}
