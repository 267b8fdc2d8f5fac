using System;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Redstone;

namespace Craft
{
    /// <summary>
    /// Runs the circuits of the world: it counts game ticks and hands each one to the
    /// RedstoneManager, and holds the subsystems the circuit parts act through. As the behaviour of
    /// levers and buttons it switches them when the player taps them.
    /// </summary>
    public class SubsystemRedstone : SubsystemBlockBehavior, IUpdateable
    {
        private long _tick;

        /// <summary>
        /// Raised once per game tick with the tick number.
        /// </summary>
        public event Action<long> OnTick;

        public RedstoneManager RedstoneManager { get; private set; }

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

        public override int[] HandledBlocks => new[] { (int)ItemId.Lever, (int)ItemId.Stone_Button, (int)ItemId.Wooden_Button };

        /// <summary>
        /// A lever is switched over, a button pressed (it lets go by itself).
        /// </summary>
        public override bool OnInteract(TerrainRaycastResult raycastResult, ComponentMiner componentMiner)
        {
            CellFace cellFace = raycastResult.CellFace;
            bool isOn = Terrain.ExtractContents(raycastResult.Value) == (int)ItemId.Lever && (BlockData.ToTCraft(raycastResult.Value).AdditionalData & 1) != 0;
            RedstoneManager.Activate(new Vector3i(cellFace.X, cellFace.Y, cellFace.Z), isOn ? (byte)0 : (byte)15);
            return true;
        }

        public override void Load(ValuesDictionary valuesDictionary)
        {
            base.Load(valuesDictionary);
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
