namespace Craft
{
    /// <summary>
    /// The player's GUI (its game widget, set by ComponentGui) and the components the GUI acts
    /// through.
    /// </summary>
    public partial class ComponentPlayer
    {
        public GameWidget GameWidget { get; set; }

        public ComponentGui ComponentGui { get; private set; }

        public ComponentInput ComponentInput { get; private set; }

        public ComponentRider ComponentRider { get; private set; }

        public ComponentSleep ComponentSleep { get; private set; }

        public ComponentScreenOverlays ComponentScreenOverlays { get; private set; }

        /// <summary>
        /// The entity the player has picked to use the item in hand on, or null.
        /// </summary>
        public ComponentEntity SelectedEntity { get; set; }

        /// <summary>
        /// The action button with no entity selected: a player riding something leaves it.
        /// </summary>
        public void DoUsableAction(XCraft.Craft.Items.Item item)
        {
            if (ComponentRider.Mount != null)
                ComponentRider.StartDismounting(true);
        }

        /// <summary>
        /// Puts the player out.
        /// </summary>
        public void StopBurning()
        {
            ComponentOnFire?.StopBurning();
        }

        partial void LoadGui()
        {
            ComponentGui = Entity.FindComponent<ComponentGui>(true);
            ComponentInput = Entity.FindComponent<ComponentInput>(true);
            ComponentRider = Entity.FindComponent<ComponentRider>(true);
            ComponentSleep = Entity.FindComponent<ComponentSleep>(true);
            ComponentScreenOverlays = Entity.FindComponent<ComponentScreenOverlays>(true);
        }
    }
}
