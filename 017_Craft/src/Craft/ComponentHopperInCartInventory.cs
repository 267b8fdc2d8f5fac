/*
 * Hopper inventory carried by a hopper cart, with no transfer delay. Each update it is moved to
 * the cart's cell and takes its pull source and slab flag from the cell above. Suck collects
 * pickables close to the cart's exact position.
 */
using WELDAZO.TCraft.Helpers;
using Core;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using XCraft;
using XCraft.Craft.Items;
using XCraft.Craft.Items.Blocks;

namespace Craft
{
    public class ComponentHopperInCartInventory : ComponentHopperInventory
    {
        Vector3 RealPos;

        public override void OnEntityAdded()
        {
            base.OnEntityAdded();
            Init();
        }

        public void Init()
        {
            _lastPullTick = -1;
            _lastPushTick = -1;
        }

        public override int HopperDelay => 0;

        public void Update(Vector3 realPos)
        {
            RealPos = realPos;
            var curpos = realPos.ToV3i();
            Move(curpos);

            var uppos = curpos + Vector3i.Up;
            
            // Reads the cell one above the cart's cell, which sets the slab flag and picks the
            // pipe to pull from.
            var underCell = SubsystemTerrain.Terrain.GetCellContentsFast(uppos.X, uppos.Y, uppos.Z);
            _underSlab = Is.Slab((ItemId)underCell);
            
            BackpackToPull = GetPipe((ItemId)underCell, uppos);
        }

        public void Suck(Pickable item)
        {
            // Takes items within about 0.71 units of the cart (squared distance 0.5) or, when the
            // cell above is a slab, any item whose cell is two above WorldPos.
            if ((item.Position - RealPos).LengthSquared() <= 0.5f || 
                (_underSlab && item.Position.ToV3i() == WorldPos + 2 * Vector3i.Up) )
            {
                AddItem(item.Item);
                item.ToRemove = true;
            }
        }
    }
}
