using System.Collections.Generic;
using System.Linq;
using Core;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;

namespace Craft
{
    /// <summary>
    /// Presses the pressure plates that bodies stand on: stone and wooden plates give full power,
    /// a light weighted plate one level a body, a heavy one a level for every ten bodies begun.
    /// A plate no body touched in a frame is let go (it then stays down for its time).
    /// </summary>
    public class SubsystemPressurePlateBlockBehavior : SubsystemBlockBehavior, IUpdateable
    {
        private SubsystemRedstone m_subsystemRedstone;
        private SubsystemBodies m_subsystemBodies;
        private HashSet<Vector3i> m_pressed = new HashSet<Vector3i>();
        private HashSet<Vector3i> m_pressedInFrame = new HashSet<Vector3i>();

        /// <summary>
        /// After the bodies, which press the plates as they move.
        /// </summary>
        public int UpdateOrder => 1;

        public override int[] HandledBlocks => new[]
        {
            (int)ItemId.Stone_Pressure_Plate,
            (int)ItemId.Wooden_Pressure_Plate,
            (int)ItemId.Weighted_Pressure_Plate_Light,
            (int)ItemId.Weighted_Pressure_Plate_Heavy
        };

        public override void OnCollide(CellFace cellFace, float velocity, ComponentBody componentBody)
        {
            var cell = new BoundingBox(new Vector3(cellFace.X, cellFace.Y, cellFace.Z), new Vector3(cellFace.X + 1, cellFace.Y + 1, cellFace.Z + 1));
            int bodies = m_subsystemBodies.Bodies.Count(b => b.BoundingBox.Intersection(cell));
            int power;
            switch ((ItemId)SubsystemTerrain.Terrain.GetCellContents(cellFace.X, cellFace.Y, cellFace.Z))
            {
                case ItemId.Weighted_Pressure_Plate_Light:
                    power = bodies;
                    break;
                case ItemId.Weighted_Pressure_Plate_Heavy:
                    power = (bodies + 9) / 10;
                    break;
                default:
                    power = 15;
                    break;
            }
            World.PressPressurePlate(cellFace.Point, (byte)MathUtils.Clamp(power, 1, 15), m_subsystemRedstone);
            m_pressedInFrame.Add(cellFace.Point);
        }

        public void Update(float dt)
        {
            foreach (Vector3i position in m_pressed)
            {
                if (!m_pressedInFrame.Contains(position))
                    World.PressPressurePlate(position, 0, m_subsystemRedstone);
            }
            (m_pressed, m_pressedInFrame) = (m_pressedInFrame, m_pressed);
            m_pressedInFrame.Clear();
        }

        public override void Load(ValuesDictionary valuesDictionary)
        {
            base.Load(valuesDictionary);
            m_subsystemRedstone = Project.FindSubsystem<SubsystemRedstone>(true);
            m_subsystemBodies = Project.FindSubsystem<SubsystemBodies>(true);
        }
    }
}
