using System;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.TCraft.Redstone;

namespace Craft
{
    /// <summary>
    /// Runs the circuits of the world: it counts game ticks and hands each one to the
    /// RedstoneManager, and holds the subsystems the circuit parts act through.
    /// </summary>
    public class SubsystemRedstone : Subsystem, IUpdateable
    {
        private long _tick;

        /// <summary>
        /// Raised once per game tick with the tick number.
        /// </summary>
        public event Action<long> OnTick;

        public RedstoneManager RedstoneManager { get; private set; }

        public SubsystemTerrain SubsystemTerrain { get; private set; }

        public SubsystemGameInfo SubsystemGameInfo { get; private set; }

        public SubsystemRailBlockBehavior SubsystemRailBlockBehavior { get; private set; }

        public SubsystemPistonBlockBehavior SubsystemPistonBlockBehavior { get; private set; }

        public SubsystemTrapdoorBlockBehavior SubsystemTrapdoorBlockBehavior { get; private set; }

        public SubsystemExplosivesBlockBehavior SubsystemExplosivesBlockBehavior { get; private set; }

        public SubsystemBlockEntities SubsystemBlockEntities { get; private set; }

        public SubsystemPickables SubsystemPickables { get; private set; }

        /// <summary>
        /// Moves the items of the world's hoppers, once a tick.
        /// </summary>
        public WELDAZO.TCraft.HopperManager HopperManager { get; private set; }

        public int UpdateOrder => 0;

        public override void Load(ValuesDictionary valuesDictionary)
        {
            SubsystemTerrain = Project.FindSubsystem<SubsystemTerrain>(true);
            SubsystemGameInfo = Project.FindSubsystem<SubsystemGameInfo>(true);
            SubsystemRailBlockBehavior = Project.FindSubsystem<SubsystemRailBlockBehavior>();
            SubsystemPistonBlockBehavior = Project.FindSubsystem<SubsystemPistonBlockBehavior>();
            SubsystemTrapdoorBlockBehavior = Project.FindSubsystem<SubsystemTrapdoorBlockBehavior>();
            SubsystemExplosivesBlockBehavior = Project.FindSubsystem<SubsystemExplosivesBlockBehavior>();
            SubsystemBlockEntities = Project.FindSubsystem<SubsystemBlockEntities>(true);
            SubsystemPickables = Project.FindSubsystem<SubsystemPickables>(true);
            RedstoneManager = new RedstoneManager(this);
            HopperManager = new WELDAZO.TCraft.HopperManager(this);
        }

        public void Update(float dt)
        {
            if (SubsystemTime.IsTick)
                OnTick?.Invoke(++_tick);
        }
    }
}
