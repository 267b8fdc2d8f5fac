using System;
using Core;
using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// Where an entity is and how it is turned; PositionChanged tells of every move.
    /// </summary>
    public class ComponentFrame : Component
    {
        private Vector3 m_position;

        public Vector3 Position
        {
            get => m_position;
            set
            {
                if (value != m_position)
                {
                    m_position = value;
                    PositionChanged?.Invoke(this);
                }
            }
        }

        public Quaternion Rotation { get; set; }

        public event Action<ComponentFrame> PositionChanged;

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            Position = valuesDictionary.GetValue("Position", Vector3.Zero);
            Rotation = valuesDictionary.GetValue("Rotation", Quaternion.Identity);
        }
    }
}
