using Core;
using WELDAZO.TCraft;
using XCraft.Craft.Items;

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

        bool m_actionHeld;

        /// <summary>
        /// A tap along the ray selects the entity whose body it hits within reach before any
        /// solid block (a cart is seen through its rail), or nothing; true when it selected one.
        /// </summary>
        public bool Select(Ray3 ray)
        {
            BodyRaycastResult? body = ComponentMiner.PickBody(ray.Position, ray.Direction);
            TerrainRaycastResult? wall = Project.SSTerrain.Raycast(ray.Position, ray.Position + ComponentMiner.Reach * ray.Direction, false, true, (value, distance, cell) => BlocksManager.Blocks[Terrain.ExtractContents(value)].GetCollidable(value));
            SelectedEntity = body.HasValue && (!wall.HasValue || body.Value.Distance < wall.Value.Distance) ? body.Value.ComponentBody.Entity.FindComponent<ComponentEntity>() : null;
            return SelectedEntity != null;
        }

        /// <summary>
        /// The player's own action, with no entity selected: eating or drinking what is in hand,
        /// else leaving what it rides.
        /// </summary>
        public override UIElement GetUsableAction(Item item)
        {
            if (ComponentVitalStats.CanEat || ComponentVitalStats.CanDrink)
                return UIElement.UseMob;
            return ComponentRider.Mount != null ? UIElement.UseVehicleLeave : UIElement.None;
        }

        /// <summary>
        /// The action button clicked with no entity selected: a player riding something leaves it
        /// (eating and drinking go on while the button is held, see UpdateUsableAction).
        /// </summary>
        public override void DoUsableAction(Item item)
        {
            if (GetUsableAction(item) == UIElement.UseVehicleLeave)
                ComponentRider.StartDismounting(true);
        }

        /// <summary>
        /// Each frame: the selection is dropped once out of reach, the action button shows what the
        /// selected entity (or the player itself) offers for the item in hand, and while the
        /// button is held with nothing selected the player eats or drinks (stopping when let go).
        /// </summary>
        void UpdateUsableAction()
        {
            if (SelectedEntity != null && (!SelectedEntity.Entity.IsAddedToProject || Vector3.Distance(SelectedEntity.Body.Position, Body.Position) > ComponentMiner.Reach))
                SelectedEntity = null;
            Item item = ComponentMiner.ActiveItemInHand;
            GameWidget.ControlsContainer.UpdateActionButton(SelectedEntity != null ? SelectedEntity.GetUsableAction(item) : GetUsableAction(item));
            bool held = SelectedEntity == null && GameWidget.ControlsContainer.BottomContainer.IsActionButtonPressed;
            if (held && ComponentVitalStats.CanEat)
                ComponentVitalStats.PlayEating();
            else if (m_actionHeld)
                ComponentVitalStats.StopPlayingEating();
            if (held && ComponentVitalStats.CanDrink)
                ComponentVitalStats.PlayDrinking();
            else if (m_actionHeld)
                ComponentVitalStats.StopPlayingDrinking();
            m_actionHeld = held;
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
