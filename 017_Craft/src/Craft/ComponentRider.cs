using System;
using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// A creature's ability to ride a mount. While mounted its body hangs on the mount's body and
    /// moves with it; a cart takes it as its driver.
    /// </summary>
    public class ComponentRider : Component, IUpdateable
    {
        public ComponentCreature ComponentCreature { get; private set; }

        public ComponentMount Mount { get; private set; }

        /// <summary>
        /// Game time of the last dismount.
        /// </summary>
        public double DismauntTime { get; private set; }

        public event Action<ComponentMount> Mounted;

        public event Action<ComponentMount> Dismounted;

        /// <summary>
        /// After the bodies (0), so the rider follows where its mount moved this frame.
        /// </summary>
        public int UpdateOrder => 1;

        /// <summary>
        /// Takes a free mount; nothing happens when already mounted or the mount has a rider.
        /// </summary>
        public void StartMounting(ComponentMount mount)
        {
            if (mount == null || Mount != null || mount.Rider != null)
            {
                return;
            }
            Mount = mount;
            mount.Rider = this;
            ComponentCreature.Body.ParentBody = mount.ComponentBody;
            mount.Entity.FindComponent<ComponentCart>()?.AddPassenger(ComponentCreature.Body);
            Mounted?.Invoke(mount);
        }

        /// <summary>
        /// Leaves the mount at once (there is no dismount animation, so immediately changes
        /// nothing).
        /// </summary>
        public void StartDismounting(bool immediately)
        {
            ComponentMount mount = Mount;
            if (mount == null)
            {
                return;
            }
            mount.Entity.FindComponent<ComponentCart>()?.RemovePassenger(ComponentCreature.Body);
            ComponentCreature.Body.ParentBody = null;
            mount.Rider = null;
            Mount = null;
            DismauntTime = Project.SSTime.GameTime;
            Dismounted?.Invoke(mount);
        }

        /// <summary>
        /// A mounted body stands where its mount stands.
        /// </summary>
        public void Update(float dt)
        {
            if (Mount != null)
            {
                ComponentCreature.Body.Position = Mount.ComponentBody.Position;
                ComponentCreature.Body.Velocity = Mount.ComponentBody.Velocity;
            }
        }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            ComponentCreature = Entity.FindComponent<ComponentCreature>(true);
        }
    }
}
