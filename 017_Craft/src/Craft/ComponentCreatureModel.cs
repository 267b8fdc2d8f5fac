using Core;
using Core.Graphics;
using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// How a creature looks: its eyes and where its behaviours want it to look.
    /// </summary>
    public class ComponentCreatureModel : Component
    {
        /// <summary>
        /// Debug: the creatures' boxes are shown.
        /// </summary>
        public static bool ShowBoxSize;

        public ComponentCreature ComponentCreature { get; private set; }

        /// <summary>
        /// The eyes are at nine tenths of the body's height.
        /// </summary>
        public Vector3 EyePosition => ComponentCreature.Body.Position + new Vector3(0f, ComponentCreature.Body.BoxSize.Y * 0.9f, 0f);

        /// <summary>
        /// The eyes look where the body faces, turned by the look angles of its locomotion.
        /// </summary>
        public Quaternion EyeRotation
        {
            get
            {
                Vector2 look = ComponentCreature.ComponentLocomotion?.LookAngles ?? Vector2.Zero;
                return ComponentCreature.Body.Rotation * Quaternion.CreateFromYawPitchRoll(look.X, look.Y, 0f);
            }
        }

        /// <summary>
        /// The point a behaviour wants the head turned to, or null.
        /// </summary>
        public Vector3? LookAtOrder { get; set; }

        /// <summary>
        /// The scale the creature is drawn at (half for a young one).
        /// </summary>
        public Matrix Scale { get; set; } = Matrix.Identity;

        /// <summary>
        /// The model the creature is drawn with (the template's "ModelName"), or null.
        /// </summary>
        public Model Model { get; private set; }

        /// <summary>
        /// Which meshes of the model are drawn, by index.
        /// </summary>
        public bool[] MeshEnable { get; set; } = new bool[0];

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            ComponentCreature = Entity.FindComponent<ComponentCreature>(true);
            string modelName = valuesDictionary.GetValue("ModelName", string.Empty);
            if (modelName.Length > 0)
            {
                Model = ContentManager.Get<Model>(modelName);
                MeshEnable = new bool[Model.Meshes.Count];
                System.Array.Fill(MeshEnable, true);
            }
        }
    }
}
