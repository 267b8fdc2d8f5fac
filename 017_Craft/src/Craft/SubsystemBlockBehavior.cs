using Core;
using CoreEntity;
using WELDAZO.CraftLib;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// Base of the subsystems that give blocks their behaviour: SubsystemBlockBehaviors hands each
    /// one the changes of the cells whose contents it lists in HandledBlocks.
    /// </summary>
    public abstract class SubsystemBlockBehavior : Subsystem
    {
        public virtual int[] HandledBlocks => new int[0];

        public SubsystemTerrain SubsystemTerrain { get; private set; }

        public SubsystemGameInfo SubsystemGameInfo { get; private set; }

        public SubsystemSoundMaterials SubsystemSoundMaterials { get; private set; }

        public SubsystemBlockEntities SubsystemBlockEntities { get; private set; }

        public SubsystemAudio SubsystemAudio { get; private set; }

        /// <summary>
        /// A block of a handled kind was put at (x, y, z) in place of oldValue.
        /// </summary>
        public virtual void OnBlockAdded(int value, int oldValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell)
        {
        }

        /// <summary>
        /// A block of a handled kind at (x, y, z) was replaced by newValue.
        /// </summary>
        public virtual void OnBlockRemoved(int value, int newValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell)
        {
        }

        /// <summary>
        /// The data of a handled block changed while its contents stayed.
        /// </summary>
        public virtual void OnBlockModified(int value, int oldValue, int x, int y, int z)
        {
        }

        /// <summary>
        /// A cell next to the handled block at (x, y, z) changed.
        /// </summary>
        public virtual void OnNeighborBlockChanged(int x, int y, int z, int neighborX, int neighborY, int neighborZ)
        {
        }

        public virtual bool OnInteract(TerrainRaycastResult raycastResult, ComponentMiner componentMiner)
        {
            return false;
        }

        /// <summary>
        /// The miner uses the item in its hand along the ray from start; true when this behaviour
        /// did something with it.
        /// </summary>
        public virtual bool OnUse(Vector3 start, Vector3 direction, ComponentMiner componentMiner)
        {
            return false;
        }

        /// <summary>
        /// A handled block was made by the world generator, or loaded with its chunk (isLoaded).
        /// </summary>
        public virtual void OnBlockGenerated(int value, int x, int y, int z, bool isLoaded)
        {
        }

        public virtual void OnCollide(CellFace cellFace, float velocity, ComponentBody componentBody)
        {
        }

        /// <summary>
        /// A thrown or flying world item hit the handled block's face.
        /// </summary>
        public virtual void OnHitByProjectile(CellFace cellFace, WorldItem worldItem)
        {
        }

        /// <summary>
        /// A piston moved the handled block from oldPos to newPos (isMovedBack: pulled back by a
        /// sticky piston).
        /// </summary>
        public virtual void OnBlockMovedByPiston(int value, WELDAZO.CraftLib.Vector3i oldPos, WELDAZO.CraftLib.Vector3i newPos, bool isMovedBack, bool isMovingDataEmpty)
        {
        }

        public override void Load(ValuesDictionary valuesDictionary)
        {
            SubsystemTerrain = Project.FindSubsystem<SubsystemTerrain>(true);
            SubsystemGameInfo = Project.FindSubsystem<SubsystemGameInfo>(true);
            SubsystemSoundMaterials = Project.FindSubsystem<SubsystemSoundMaterials>();
            SubsystemBlockEntities = Project.FindSubsystem<SubsystemBlockEntities>();
            SubsystemAudio = Project.FindSubsystem<SubsystemAudio>();
        }
    }
}
