using Core;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// Where and how a block or item is drawn outside the terrain: in the world, in hand, in a
    /// slot.
    /// </summary>
    public class DrawBlockEnvironmentData
    {
        public SubsystemTerrain SubsystemTerrain;
        public Matrix InWorldMatrix = Matrix.Identity;
        /// <summary>
        /// Light level 0..15 around the drawn block.
        /// </summary>
        public int Light = 15;
        /// <summary>
        /// Direction flat items turn to face; null keeps them as the matrix puts them.
        /// </summary>
        public Vector3? BillboardDirection;
        public Vector3 PlayerLightPos;
        /// <summary>
        /// 1 while the player sees with night vision.
        /// </summary>
        public int HiLightParameter;
        /// <summary>
        /// The drawn item, for variants that depend on more than the value.
        /// </summary>
        public Item Item;
        public bool IsInventory;
        public bool IsPickable;
        public bool IsFirstPersonView;
        public bool IsThirdPersonView;
    }
}
