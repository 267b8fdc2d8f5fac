using Core;
using WELDAZO.CraftLib;

namespace Craft
{
    public partial class ComponentBody
    {
        /// <summary>
        /// The creature this body belongs to, or null.
        /// </summary>
        public ComponentCreature ComponentCreature => Entity.FindComponent<ComponentCreature>();

        public EntityId EntityId => ComponentCreature?.EntityId ?? EntityId.Undefined;

        /// <summary>
        /// The cell under the body's feet.
        /// </summary>
        public Vector3i StandingOnPos => Terrain.ToCell(Position) + Vector3i.Down;

        /// <summary>
        /// A push: the impulse is added to the velocity.
        /// </summary>
        public void ApplyImpulse(Vector3 impulse)
        {
            Velocity += impulse;
        }

        /// <summary>
        /// A young creature's box: the template's box scaled.
        /// </summary>
        public void SetBoxSizeChilde(float scale)
        {
            BoxSize = scale * ValuesDictionary.GetValue<Vector3>("BoxSize");
        }

        public void SetBoxSizeAdult()
        {
            BoxSize = ValuesDictionary.GetValue<Vector3>("BoxSize");
        }
    }
}
