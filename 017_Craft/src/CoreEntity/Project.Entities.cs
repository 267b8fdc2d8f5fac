using System;
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace CoreEntity
{
    public partial class Project
    {
        public SubsystemPickables SSPickables => FindSubsystem<SubsystemPickables>(true);

        public SubsystemProjectiles SSProjectiles => FindSubsystem<SubsystemProjectiles>(true);

        /// <summary>
        /// Raised with an item dropped in an online world (where it is sent to the server instead of
        /// lying here), its cell, and whether it is sent.
        /// </summary>
        public Action<Item, Vector3i, bool> ItemDropped;
    }
}
