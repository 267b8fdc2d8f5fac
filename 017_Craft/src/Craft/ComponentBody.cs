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
    public partial class ComponentBody : ComponentFrame, IUpdateable
    {
        public const float Gravity = 10f;

        private SubsystemTerrain m_subsystemTerrain;

        public Vector3 Velocity { get; set; }

        /// <summary>
        /// The body this one rides on (set by ComponentRider), or null.
        /// </summary>
        public ComponentBody ParentBody { get; set; }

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
            base.Load(valuesDictionary, idToEntityMap);
            m_subsystemTerrain = Project.FindSubsystem<SubsystemTerrain>(true);
            BoxSize = valuesDictionary.GetValue<Vector3>("BoxSize");
        }

        public override void Save(ValuesDictionary valuesDictionary, EntityToIdMap entityToIdMap)
        {
            valuesDictionary.SetValue("Position", Position);
            valuesDictionary.SetValue("Rotation", Rotation);
        }

        /// <summary>
        /// A falling body whose feet enter a collidable cell is set on top of it; a step sideways
        /// into a collidable cell (at the box's corners, from the feet to the top) is not taken.
        /// </summary>
        public void Update(float dt)
        {
            Velocity = new Vector3(Velocity.X, Velocity.Y - Gravity * dt, Velocity.Z);
            Vector3 step = Velocity * dt;
            if (IsBlocked(Position + new Vector3(step.X, 0f, 0f)))
            {
                Velocity = new Vector3(0f, Velocity.Y, Velocity.Z);
                step.X = 0f;
            }
            if (IsBlocked(Position + new Vector3(step.X, 0f, step.Z)))
            {
                Velocity = new Vector3(Velocity.X, Velocity.Y, 0f);
                step.Z = 0f;
            }
            Position += step;
            StandingOnValue = null;
            if (Velocity.Y <= 0f)
            {
                Vector3i cell = Terrain.ToCell(Position);
                int value = m_subsystemTerrain.Terrain.GetCellValue(cell.X, cell.Y, cell.Z);
                if (IsCollidable(value))
                {
                    Position = new Vector3(Position.X, cell.Y + 1, Position.Z);
                    Velocity = new Vector3(Velocity.X, 0f, Velocity.Z);
                    StandingOnValue = value;
                }
            }
        }

        private static bool IsCollidable(int value)
        {
            int contents = Terrain.ExtractContents(value);
            return contents != 0 && (BlocksManager.Blocks[contents]?.IsCollidable ?? true);
        }

        private bool IsBlocked(Vector3 position)
        {
            for (int y = Terrain.ToCell(position.Y + 0.01f); y <= Terrain.ToCell(position.Y + BoxSize.Y - 0.01f); y++)
            {
                foreach (float x in new[] { position.X - BoxSize.X / 2f, position.X + BoxSize.X / 2f })
                {
                    foreach (float z in new[] { position.Z - BoxSize.Z / 2f, position.Z + BoxSize.Z / 2f })
                    {
                        if (IsCollidable(m_subsystemTerrain.Terrain.GetCellValue(Terrain.ToCell(x), y, Terrain.ToCell(z))))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
    }
}
