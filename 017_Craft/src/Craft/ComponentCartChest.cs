/*
 * Adds a chest to a cart and keeps that chest, the hopper system and redstone detectors in step
 * with the cart. Init wraps the cart's backpack in a ChestPipe, hooks its content-change event,
 * places the chest at the cart's cell and registers the position with the hopper manager. After
 * that, each enabled update re-registers and moves the chest only when the cart has changed cell.
 * A content change re-activates redstone at the cart, carrying the chest's item signal, only while
 * the cart sits on a detector.
 */
using XCraft;
using XCraft.Craft.Items;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Redstone;

namespace Craft
{
    public class ComponentCartChest : ComponentCart, IUpdateable
    {
        ChestPipe pipe = null;
        
        /// <summary>
        /// Declared with new so the IUpdateable call reaches this method; the base cart update runs
        /// before OnUpdate.
        /// </summary>
        public new void Update(float dt)
        {
            base.Update(dt);
            OnUpdate();
        }

        public override void Save(TemplatesDatabase.ValuesDictionary valuesDictionary, CoreEntity.EntityToIdMap entityToIdMap)
        {
            base.Save(valuesDictionary, entityToIdMap);
        }

        bool IsMoved => _curpos != _prevpos;
        ComponentChest Chest => pipe?.Chest;

        public override void Init()
        {
            base.Init();

            // Unhooks the handler from the previous chest first, so calling Init again does not
            // leave OnChange subscribed twice.
            if (pipe != null)
            {
                Chest.ContentChanged -= OnChange;
            }

            pipe = new ChestPipe((ComponentChest)_backpack);
            Chest.ContentChanged += OnChange;

            Chest.Move(_pos.ToV3i());

            SSRedstone.HopperManager?.CartBackpacMoved(_prevpos, _curpos, pipe);
        }

        public void OnUpdate()
        {
            if (!EnableUpdate) return;
                        
            if (IsMoved)
            {
                // The hopper manager is told of the move from the previous position before the
                // chest itself is moved.
                SSRedstone.HopperManager?.CartBackpacMoved(_prevpos, _curpos, pipe);
                Chest.Move(_curpos);
            }
        }

        protected override RedstoneActivationData GetActivationData(bool on)
        {
            var infodata = base.GetActivationData(on);
            if (on)
            {
                infodata.AditionalDataForChestCarts =
                    XCraft.Craft.Redstone.ItemSignalCalculator.CalculateChestSignal(pipe.Chest);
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
            // A cart whose hitpoints are at or below 0 offers no action.
            return ComponentDamage.Hitpoints <= 0 ? UIElement.None : UIElement.UseMob;
        }
        
        public override void DoUsableAction(Item item)
        {
            var player = Project.MainPlayer;
            player.ComponentGui.ModalPanel = new ChestWidget(player, this);
        }

        public override void OnEntityRemoved()
        {
            base.OnEntityRemoved();
            if (Chest != null)
                Chest.ContentChanged -= OnChange;
        }
    }
}
