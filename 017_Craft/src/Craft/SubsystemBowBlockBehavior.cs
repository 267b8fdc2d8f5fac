/*
 * Runs the bow's draw-and-release cycle across repeated aim calls. On the first call of an aim,
 * OnAim picks an arrow (a free one in creative mode), writes its type and potion level into the
 * bow's data, and starts a timer. While the aim is in progress, OnAim poses the models, reports
 * draw tension and raises a stored tension value. A cancel resets the bow data, the timer and the
 * arrow. A completion also resets them, but first fires the held arrow with the elapsed draw time.
 */
using System.Linq;
using Core;
using WELDAZO.TCraft;
using WELDAZO.CraftLib;
using Craft;
using WELDAZO.CraftLib.Json;
using XCraft.Craft.Game.Subsystems.BlockBehavior.ShootingBlock;
using Items = XCraft.Craft.Items;

namespace Craft {
	public class SubsystemBowBlockBehavior : SubsystemShootingBlockBehavior
	{
		/// <summary>
		/// Clone of the arrow chosen when the draw started. It is kept until the aim is completed
		/// or cancelled.
		/// </summary>
		private Items.Item _arrowItem;

		public override int[] HandledBlocks
		{
			get
			{
				return new int[1] { 261 };
			}
		}

		public override bool OnAim(Core.Vector3 start, Core.Vector3 direction, ComponentPlayer componentPlayer, AimState state, Items.Item aimItem)
		{
			if (aimItem != null && aimItem.ItemId == ItemId.Bow && aimItem.StackCount > 0)
			{
				int num = aimItem.DataXCraft;
				// A null AimStartTime marks the first call of a new draw.
				if (!AimStartTime.HasValue)
				{
					_arrowItem = TryFindArrow(componentPlayer);
					if (_arrowItem == null)
					{
						// Outside creative mode, having no arrow ends the call with true and the
						// draw never starts.
						if (!GameManager.IsCreativeMode)
						{
							return true;
						}
						_arrowItem = Items.ItemSet.GetItem(ItemId.Arrow, 0, 0, EnchantmentType.None, 0).Clone();
					}
					// Arrow type and potion level are packed into the bow's own data value so that
					// they travel with the item.
					num = BowBlock.SetArrowType(num, (int)_arrowItem.DecorId);
					num = BowBlock.SetPotionLvl(num, _arrowItem.ItemProperties.Potion.Lvl);
					aimItem.DataXCraft = num;
					AimStartTime = Project.SSTime.GameTime;
				}
				float num2 = (float)(Project.SSTime.GameTime - AimStartTime.Value);
				switch (state)
				{
				case AimState.InProgress:
					// Once 9 seconds have passed, in-progress calls return true without updating
					// pose or tension.
					if (!((double)num2 < 9.0))
					{
						return true;
					}
					ComponentFirstPersonModel componentFirstPersonModel = componentPlayer.Entity.FindComponent<ComponentFirstPersonModel>();
					componentFirstPersonModel.ItemOffsetRightOrder = new Core.Vector3(-0.1f, 0.15f, 0f);
					componentFirstPersonModel.ItemRotationRightOrder = new Core.Vector3(0f, -0.7f, 0f);
					componentPlayer.ComponentCreatureModel.AimBowHandAngleOrder = 1.2f;
					componentPlayer.ComponentCreatureModel.InHandItemOffsetOrder = new Core.Vector3(0f, 0f, 0f);
					componentPlayer.ComponentCreatureModel.InHandItemRotationOrder = new Core.Vector3(0f, 0.2f, 0f);
					// Draw strength climbs linearly from 0 to 1 over TensionDuration and then
					// holds at 1.
					componentPlayer.ShootingAndAim.OnShootingWeapon(enable: true, Core.MathUtils.Min(num2, TensionDuration) / TensionDuration);
					if (Project.SSTime.PeriodicGameTimeEvent(10.0, 0.0))
					{
						// Every 10 game time units the stored tension rises by one, capped at 15.
						int value = Core.MathUtils.Min(BowBlock.GetTension(num) + 1, 15);
						aimItem.DataXCraft = BowBlock.SetTension(num, value);
					}
					break;
				case AimState.Cancelled:
					componentPlayer.ShootingAndAim.OnShootingWeapon(enable: false, 1f);
					aimItem.DataXCraft = 0;
					AimStartTime = null;
					_arrowItem = null;
					break;
				case AimState.Completed:
					componentPlayer.ShootingAndAim.OnShootingWeapon(enable: false, 1f);
					// The bow data is zeroed before the shot, so the arrow's settings come from
					// _arrowItem, not from the bow.
					aimItem.DataXCraft = 0;
					AimStartTime = null;
					componentPlayer.ShootingAndAim.ShootWeapon(start, direction, _arrowItem, num2, WeaponType.Bow);
					_arrowItem = null;
					break;
				}
			}
			return false;
		}

		private Items.Item TryFindArrow(ComponentPlayer componentPlayer)
		{
		    // The hotbar is searched first; the full inventory is searched only if the hotbar has
		    // no arrow.
		    Items.Item item = componentPlayer.ComponentMiner.Inventory.HotBar?.FirstOrDefault((Items.Item it) => it != null && it.ItemId == ItemId.Arrow);
		    if (item == null)
		    {
		        item = componentPlayer.ComponentMiner.Inventory.FirstOrDefault((Items.Item it) => it != null && it.ItemId == ItemId.Arrow);
		    }
			// Returns a clone, or null when no arrow exists anywhere.
			return item?.Clone();
		}
	}
}
