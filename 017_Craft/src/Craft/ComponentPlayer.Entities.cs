using System;
using Core;
using XCraft.Craft.Items;

namespace Craft
{
    public partial class ComponentPlayer
    {
        /// <summary>
        /// Raised with what the player picked up in a minigame.
        /// </summary>
        public Action<Item> PickedUp;

        /// <summary>
        /// Set while the player only watches a minigame.
        /// </summary>
        public bool IsSpectatorModeInMiniGame { get; set; }

        public bool Deceased => ComponentHealth.IsDead();

        public ComponentAchieves ComponentAchieves => Entity.FindComponent<ComponentAchieves>(true);

        /// <summary>
        /// Where the light the local player holds shines from: its hand while the item in it gives
        /// light, else far under the world.
        /// </summary>
        public static Vector3 PlayerLightPos
        {
            get
            {
                ComponentPlayer player = GameManager.Project?.MainPlayer;
                Item item = player?.ComponentMiner.ActiveItemInHand;
                bool isLight = item != null && BlocksManager.Blocks[(int)item.ItemId]?.GetEmittedLightAmount(Terrain.MakeBlockValue((int)item.ItemId)) > 0;
                return isLight ? player.GetHandPosition() : new Vector3(0f, -1000f, 0f);
            }
        }

        /// <summary>
        /// The right hand: a little right of, below and before the eyes.
        /// </summary>
        public Vector3 GetHandPosition()
        {
            return ComponentCreatureModel.EyePosition + Vector3.Transform(new Vector3(0.3f, -0.4f, -0.5f), Matrix.CreateFromQuaternion(ComponentCreatureModel.EyeRotation));
        }
    }
}
