/*
 * Adds a hopper to a cart. The cart's backpack is a hopper inventory wrapped in a ContainerPipe
 * and kept registered with the hopper manager as the cart changes cell. While the cart is alive
 * and not on an activated rail, each enabled update moves the inventory to the cart's position,
 * pulls from the cell above using an increasing tick count, and offers every pickable in the world
 * to Suck. Content changes raise a redstone activation with the dropper-style item signal while
 * the cart is on a detector.
 */
using WELDAZO.TCraft;
using WELDAZO.TCraft.Redstone;
using XCraft;
using XCraft.Craft.Items;
using WELDAZO.CraftLib;

namespace Craft
{
    public class ComponentCartHopper : ComponentCart, IUpdateable
    {
        ContainerPipe pipe = null;
        /// <summary>
        /// Counts enabled updates of a live cart and is passed to Pull as its clock.
        /// </summary>
        long tick = 0;

        public new void Update(float dt)
        {
            base.Update(dt);
            OnUpdate();
        }

        ComponentDropperInventory Dropper => (ComponentDropperInventory)pipe?.Dropper;

        public override void Init()
        {
            base.Init();

            if (pipe != null)
            {
                // Removes the handler from the old inventory before the pipe is replaced, so
                // repeated Init calls do not stack handlers.
                Dropper.ContentChanged -= OnChange;
            }

            pipe = new ContainerPipe((ComponentDropperInventory)_backpack);
            Dropper.ContentChanged += OnChange;

            Dropper.Move(_pos.ToV3i());

            SSRedstone.HopperManager?.CartBackpacMoved(_prevpos, _curpos, pipe);
        }

        public void OnUpdate()
        {
            if (!EnableUpdate) return;
            if (ComponentDamage.Hitpoints <= 0) return;

            tick++;
            if (_curpos != _prevpos)
            {
                SSRedstone.HopperManager?.CartBackpacMoved(_prevpos, _curpos, pipe);
                Dropper.Move(_curpos);
            }


            var inv = (ComponentHopperInCartInventory)_backpack;
            // An activated rail switches the hopper off; Enable is rewritten every update, so
            // leaving that rail turns it back on.
            inv.Enable = _railType != RailType.Activated;
            if (inv.Enable)
            {
                inv.Update(_pos);
                inv.Pull(tick);

                var pickables = Project.SSPickables.Pickables;
                // Walks the pickables from last to first; Suck only flags ToRemove, so the list
                // itself is not changed here.
                for (int i = pickables.Count - 1; i >= 0; i--)
                {
                    inv.Suck(pickables[i]);
                }
            }
        }

        protected override RedstoneActivationData GetActivationData(bool on)
        {
            var infodata = base.GetActivationData(on);
            if (on)
            {
                infodata.AditionalDataForChestCarts =
                    XCraft.Craft.Redstone.ItemSignalCalculator.CalculateDropperLikeSignal(_backpack as ComponentHopperInventory);
            }
            return infodata;
        }

        private void OnChange()
        {
            if (_onDetector)
                SSRedstone.RedstoneManager?.Activate(_pos.ToV3i(), GetActivationData(true));
        }
        
        public override UIElement GetUsableAction(Item item)
        {
            // Unlike the chest cart, this offers its action even when hitpoints are 0.
            return UIElement.UseMob;
        }
        
        public override void DoUsableAction(Item item)
        {
            var player = Project.MainPlayer;
            player.ComponentGui.ModalPanel = new ChestWidget(player, this);
        }

        public override void OnEntityRemoved()
        {
            base.OnEntityRemoved();
            if (Dropper != null)
                Dropper.ContentChanged -= OnChange;
        }
        
    }
    
}
