using Core;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;

namespace Craft
{
    /// <summary>
    /// The physical box of an entity: its position at the middle of its bottom face, its rotation and
    /// velocity. It falls and lands on collidable cells.
    /// </summary>
    public class ComponentBody : Component, IUpdateable
    {
        public const float Gravity = 10f;

        private SubsystemTerrain m_subsystemTerrain;

        public Vector3 Position { get; set; }

        public Quaternion Rotation { get; set; }

        public Vector3 Velocity { get; set; }

        public Vector3 BoxSize { get; private set; }

        /// <summary>
        /// The value of the cell the body stands on, or null while it is in the air.
        /// </summary>
        public int? StandingOnValue { get; private set; }

        public Matrix Matrix => Matrix.CreateFromQuaternion(Rotation) * Matrix.CreateTranslation(Position);

        public BoundingBox BoundingBox => new BoundingBox(Position - new Vector3(BoxSize.X / 2f, 0f, BoxSize.Z / 2f), Position + new Vector3(BoxSize.X / 2f, BoxSize.Y, BoxSize.Z / 2f));

        public int UpdateOrder => 0;

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            m_subsystemTerrain = Project.FindSubsystem<SubsystemTerrain>(true);
            Position = valuesDictionary.GetValue("Position", Vector3.Zero);
            Rotation = valuesDictionary.GetValue("Rotation", Quaternion.Identity);
            BoxSize = valuesDictionary.GetValue<Vector3>("BoxSize");
        }

        /// <summary>
        /// A falling body whose feet enter a collidable cell is set on top of it.
        /// </summary>
        public void Update(float dt)
        {
            Velocity = new Vector3(Velocity.X, Velocity.Y - Gravity * dt, Velocity.Z);
            Position += Velocity * dt;
            StandingOnValue = null;
            if (Velocity.Y <= 0f)
            {
                Vector3i cell = Terrain.ToCell(Position);
                int value = m_subsystemTerrain.Terrain.GetCellValue(cell.X, cell.Y, cell.Z);
                int contents = Terrain.ExtractContents(value);
                if (contents != 0 && (BlocksManager.Blocks[contents]?.IsCollidable ?? true))
                {
                    Position = new Vector3(Position.X, cell.Y + 1, Position.Z);
                    Velocity = new Vector3(Velocity.X, 0f, Velocity.Z);
                    StandingOnValue = value;
                }
            }
        }
    }
}
