/*
 * Handles cart items (contents 328, 342, 408 and 407). Using one on a rail spawns a cart entity
 * chosen by item id, unless another cart's body already stands at that rail cell's centre.
 * MoveCartByPiston also lets other code shift a cart standing on a cell by the cell delta a piston
 * applies. Load must run first, since both lookups read the bodies subsystem it resolves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Helpers;

namespace Craft
{
    public class SubsystemCartBlockBehavior : SubsystemBlockBehavior
    {
        private SubsystemBodies _subsystemBodies;
        private readonly Core.Random _random = new Core.Random();

        public override int[] HandledBlocks => new[]
        {
            328,
            342,
            408,
            407
        };

        public override bool OnUse(Core.Vector3 start, Core.Vector3 direction, ComponentMiner componentMiner)
        {
            TerrainRaycastResult? nullable = componentMiner.PickTerrainForInteraction(start, direction);
            BodyRaycastResult? bodyRaycastResult = componentMiner.PickBody(start, direction);
            // Terrain is used only if it was hit and is closer than any body hit along the same
            // ray.
            if (nullable.HasValue &&
                (!bodyRaycastResult.HasValue || nullable.Value.Distance < bodyRaycastResult.Value.Distance))
            {
                TerrainRaycastResult terrainRaycastResult = nullable.Value;
                // The exact hit point along the ray. The cart spawns here, while the clearance
                // check uses the cell's bottom centre.
                Core.Vector3 vec =
                    terrainRaycastResult.RaycastStart + Core.Vector3.Normalize(terrainRaycastResult.RaycastEnd - terrainRaycastResult.RaycastStart) *
                    terrainRaycastResult.Distance;
                // Contents are cast through short to ItemId before the rail test.
                if (SubsystemRailBlockBehavior.IsRail((ItemId) (short) Terrain.ExtractContents(terrainRaycastResult.Value)))
                {
                    if (this.CheckPosToPlaceCart(terrainRaycastResult.CellFace.Point.ToV3() + new Core.Vector3(0.5f, 0.0f, 0.5f)))
                    {
                        this.SpawnCart(componentMiner.ActiveItemInHand, vec);
                        // The cart is spawned even when the miner has no inventory.
                        componentMiner.Inventory?.UseActiveItem(ItemAction.None);
                        return true;
                    }
                }
            }

            return false;
        }

        public void SpawnCart(XCraft.Craft.Items.Item item, Core.Vector3 pos)
        {
            if (item == null)
                return;
            string typeName;
            // Chest, hopper and TNT carts use their own templates; every other item id uses the
            // plain "Cart" template.
            switch (item.ItemId)
            {
                case ItemId.CartChest:
                    typeName = "CartChest";
                    break;
                case ItemId.CartHopper:
                    typeName = "CartHopper";
                    break;
                case ItemId.CartTNT:
                    typeName = "CartTNT";
                    break;
                default:
                    typeName = "Cart";
                    break;
            }

            TemplatesDatabase.DatabaseObject databaseObject = this.Project.GameDatabase.Database.FindDatabaseObject(
                typeName,
                this.Project.GameDatabase.EntityTemplateType,
                true);
            TemplatesDatabase.ValuesDictionary valuesDictionary1 = new TemplatesDatabase.ValuesDictionary();
            valuesDictionary1.PopulateFromDatabaseObject(databaseObject);
            // The item's name, or an empty string, is written into the template's BlockEntity
            // section before the entity is created.
            TemplatesDatabase.ValuesDictionary valuesDictionary2 =
                valuesDictionary1.GetValue<TemplatesDatabase.ValuesDictionary>("BlockEntity");
            string key = "CustomBlockEntityName";
            string x;
            if (item == null)
            {
                x = "";
            }
            else
            {
                x = item.ItemName ?? "";
            }

            valuesDictionary2.SetValue<string>(key, x);

            CoreEntity.Entity entity = this.Project.CreateEntity(valuesDictionary1);
            entity.FindComponent<ComponentFrame>(true).Position = pos;
            // Yaw is random over a full turn, 0 to 2π radians.
            entity.FindComponent<ComponentFrame>(true).Rotation =
                Core.Quaternion.CreateFromAxisAngle(Core.Vector3.UnitY,
                    this._random.UniformFloat(0.0f, 6.28318548f));
            entity.FindComponent<ComponentSpawn>(true).SpawnDuration = 0.0f;
            this.Project.AddEntity(entity);
            this.SubsystemSoundMaterials.PlaySoundByType(item.ItemId, pos, 1f,
                Block.MaterialSoundType.Place, "");
        }

        public override void Load(TemplatesDatabase.ValuesDictionary valuesDictionary)
        {
            base.Load(valuesDictionary);
            this._subsystemBodies = this.Project.FindSubsystem<SubsystemBodies>(true);
        }


        private bool CheckPosToPlaceCart(Core.Vector3 position)
        {
            foreach (ComponentBody componentBody in this._subsystemBodies.Bodies.Where(
                         b => b.Entity.FindComponent<ComponentCart>() != null).ToList())
            {
                // A squared distance below 0.5 means any cart within about 0.71 blocks blocks
                // placement.
                if (Core.Vector3.DistanceSquared(componentBody.Position, position) < 0.5f)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Finds a cart near the old cell's bottom centre and adds the whole-cell delta to its
        /// position. Old (3,10,5) to new (4,10,5) shifts it by (1,0,0). Nothing happens if no cart
        /// is found.
        /// </summary>
        public void MoveCartByPiston(Vector3i oldPos, Vector3i newPos)
        {
            ComponentCart cartToMoveByPiston =
                this.GetCartToMoveByPiston(oldPos.ToV3() + new Core.Vector3(0.5f, 0.0f, 0.5f));
            if (cartToMoveByPiston == null)
                return;
            Vector3i cellDelta = newPos - oldPos;
            Core.Vector3 newPosition = cartToMoveByPiston._pos + cellDelta.ToV3();
            cartToMoveByPiston.SetPosition(newPosition);
            // The place sound always uses id 328, whatever the cart type.
            this.SubsystemSoundMaterials.PlaySoundByType((ItemId) 328, newPos.ToV3(), 1f,
                Block.MaterialSoundType.Place, "");
        }

        private ComponentCart GetCartToMoveByPiston(Core.Vector3 oldPos)
        {
            List<ComponentBody> list = this._subsystemBodies.Bodies.ToList();
            // Bodies without a cart give null entries, which the loop skips.
            IEnumerable<ComponentCart> source = list.Select(b => b.Entity.FindComponent<ComponentCart>()).ToList();
            foreach (ComponentCart cart in source)
            {
                if (cart != null)
                {
                    Core.Vector3 position = cart.Entity.FindComponent<ComponentBody>().Position;
                    // 0.64 is 0.8 squared, so a cart within 0.8 blocks matches. The first match in
                    // body order is returned.
                    if (Core.Vector3.DistanceSquared(position, oldPos) < 0.64000005f)
                        return cart;
                }
            }

            return null;
        }
    }
}
