/*
 * Drives the model of a humanoid-style mob. Update marks the creature as running from its forward
 * speed, and Animate picks Attack, Run, Idle or Death, sets the root and head bone transforms, and
 * then lets the base class apply them. The head bone gets a walking nod added to the locomotion
 * look angles. Load builds the model, texture and mesh set from the entity's template values.
 */
using Core;
using Core.Graphics;
using System;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using XCraft.Craft.Game.Components.Models;

namespace Craft
{
    public class ComponentBaseMobAnimModel : ComponentCreatureModel
    {
        public override void Update(float dt)
        {
            base.Update(dt);

            // Projects velocity onto the facing direction, so sliding sideways does not count
            // toward running. Because of the absolute value, walking backwards faster than 0.2
            // counts as running too.
            float forwardVel = Vector3.Dot(ComponentCreature.Body.Velocity, ComponentCreature.Body.Matrix.Forward);
            m_isRun = MathUtils.Abs(forwardVel) > 0.2f;
        }

        public override void Animate()
        {
            Vector3 position = ComponentCreature.Body.Position;
            Vector3 angles = ComponentCreature.Body.Rotation.ToYawPitchRoll();

            if (ComponentCreature.Health > 0f)
            {
                if (m_headBone != null)
                {
                    HeadAnimation();
                }
                IsAttackHitMoment = false;

                if (AttackOrder)
                {
                    AttackAnimation();
                }
                else if (m_isRun)
                {
                    StartAnimation("Run", false);
                }
                else
                {
                    StartAnimation("Idle", false);
                }
            }
            else
            {
                StartAnimation("Death", true);
            }
            // The root bone carries the scale, the yaw only and the bob offset, so body pitch and
            // roll never tilt the model.
            SetBoneTransform(m_bodyBone.Index, new Matrix?(Scale * Matrix.CreateRotationY(angles.X) * Matrix.CreateTranslation(position.X, position.Y + Bob, position.Z)));

            // The attack order stays set only while the Attack animation is playing, so it clears
            // itself once the animation ends.
            AttackOrder = IsAnimationInProgress("Attack");

            base.Animate();

            // Puts back the position read at the start, so the base animation pass never leaves
            // the body moved.
            ComponentCreature.Body.Position = position;
        }

        private void HeadAnimation()
        {
            // Easing factor capped at 1: at a game-time step of 1/60 it is 0.2, so the head closes
            // a fifth of the gap to the nod target each frame.
            float headDt = MathUtils.Min(12f * SubsystemTime.GameTimeDelta, 1f);
            // Nod target of up to 3 degrees; 12.566371 is 4π, so the nod runs two full cycles per
            // unit of MovementAnimationPhase.
            float m_headDrod = MathUtils.DegToRad(3f) * MathUtils.Sin(12.566371f * MovementAnimationPhase);
            m_headAngleY += headDt * (m_headDrod - m_headAngleY);
            Vector2 lookAngles = ComponentCreature.ComponentLocomotion.LookAngles;
            lookAngles.Y += m_headAngleY;
            // Yaw is limited to ±65 degrees, and pitch, including the nod, to ±55 degrees.
            lookAngles.X = MathUtils.Clamp(lookAngles.X, -MathUtils.DegToRad(65f), MathUtils.DegToRad(65f));
            lookAngles.Y = MathUtils.Clamp(lookAngles.Y, -MathUtils.DegToRad(55f), MathUtils.DegToRad(55f));
            if (m_buttFactor != 0f)
            {
                // When m_buttFactor is nonzero, the look angles blend toward a pure pitch that
                // swings through -40 and +40 degrees as the sigmoid of m_buttPhase runs from 0 to
                // 1.
                float num = -MathUtils.DegToRad(40f) * MathUtils.Sin(6.2831855f * MathUtils.Sigmoid(m_buttPhase, 4f));
                Vector2 lookAngles2 = new Vector2(0f, num);
                lookAngles = Vector2.Lerp(lookAngles, lookAngles2, m_buttFactor);
            }

            SetBoneTransform(m_headBone.Index, new Matrix?(Matrix.CreateRotationX(lookAngles.Y) * Matrix.CreateRotationZ(-lookAngles.X)));
        }

        public override void Load(ValuesDictionary valuesDictionary, CoreEntity.IdToEntityMap idToEntityMap)
        {
            base.Load(valuesDictionary, idToEntityMap);

            m_walkAnimationSpeed = valuesDictionary.GetValue<float>("WalkAnimationSpeed");

            string modelName = valuesDictionary.GetValue<string>("ModelName");

            Model = ContentManager.Get<Model>(modelName);
            string value = valuesDictionary.GetValue<string>("TextureOverride");
            bool noArmor = valuesDictionary.GetValue<bool>("NoArmor");
            InitAnimations(valuesDictionary);

            // An empty TextureOverride passes null to SetMeshInfo.
            SetMeshInfo(string.IsNullOrEmpty(value) ? null : ContentManager.Get<Texture2D>(value));

            // NoArmor is passed to the humanoid mesh helper, and its result decides which meshes
            // are enabled.
            MeshEnable = ModelHelper.SetModelMeshesHumanoid(Model, noArmor);
        }

        protected override void SetModel(Model model)
        {
            base.SetModel(model);

            if (Model != null)
            {
                m_bodyBone = Model.RootBone;
                // The head bone may be absent; Animate skips head animation when it is null.
                m_headBone = Model.FindBone("Head", false);
            }
        }

        private float m_walkAnimationSpeed;

        private float m_buttFactor;

        private float m_buttPhase;

        private float m_headAngleY;

        private ModelBone m_headBone;

        private ModelBone m_bodyBone;

        private bool m_isRun;

        private bool m_attackInProgress;
    }
}
