using System.Collections.Generic;
using Core;
using CoreEntity;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// The projectiles in flight: each falls under gravity until it hits a body (which it hurts)
    /// or a block, and is then gone.
    /// </summary>
    public class SubsystemProjectiles : Subsystem, IUpdateable
    {
        private readonly List<Projectile> m_projectiles = new List<Projectile>();

        public IEnumerable<Projectile> Projectiles => m_projectiles;

        public int UpdateOrder => 0;

        /// <summary>
        /// Angular velocity and the starting pitch only turn the drawn item.
        /// </summary>
        public Projectile FireProjectile(Item item, Vector3 position, Vector3 velocity, Vector3 angularVelocity, float pitch, ComponentCreature owner)
        {
            var projectile = new Projectile
            {
                Item = item,
                Position = position,
                Velocity = velocity,
                Owner = owner,
                CreationTime = Project.SSGameInfo.TotalElapsedGameTimeInSeconds
            };
            m_projectiles.Add(projectile);
            return projectile;
        }

        public void Update(float dt)
        {
            SubsystemBodies bodies = Project.FindSubsystem<SubsystemBodies>(true);
            foreach (Projectile projectile in m_projectiles.ToArray())
            {
                Vector3 start = projectile.Position;
                Vector3 end = start + projectile.Velocity * dt;
                BodyRaycastResult? bodyHit = bodies.Raycast(start, end, 0f, (body, distance) => body.ComponentCreature != projectile.Owner);
                if (bodyHit.HasValue)
                {
                    bodyHit.Value.ComponentBody.ComponentCreature?.ComponentHealth.Injure(projectile.Damage, projectile.Owner, DamageType.Player);
                    projectile.ToRemove = true;
                }
                else if (Project.SSTerrain.Raycast(start, end, false, true, (value, distance, cell) => BlocksManager.Blocks[Terrain.ExtractContents(value)].GetCollidable(value)).HasValue || end.Y < 0f)
                {
                    projectile.ToRemove = true;
                }
                projectile.Position = end;
                projectile.Velocity.Y -= ComponentBody.Gravity * dt;
                if (projectile.ToRemove)
                {
                    m_projectiles.Remove(projectile);
                }
            }
        }
    }
}
