/*
 * Extension shortcuts that let an ItemId fetch an item or an item clone from ItemSet.
 */
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using XCraft.Craft.Items;

namespace XCraft.Craft.Helpers
{
	public static class Utils
	{
		public static Item GetItemClone( this ItemId itemId, byte decorId = 0, int count = -1, int potionLvl = 0 )
		{
			return ItemSet.GetItemClone( itemId, decorId, count, potionLvl );
		}
		public static Item GetItemClone( this ItemId itemId, int decorId, int count = -1, int potionLvl = 0 )
		{
			// The int decor id is cast to byte, so in the default unchecked context 300 becomes
			// 44.
			return GetItemClone( itemId, (byte)decorId, count, potionLvl );
		}
		
		
		public static Item GetItem( this ItemId itemId, byte decorId = 0 )
		{
			return ItemSet.GetItem( itemId, decorId );
		}

		public static Item GetItem( this ItemId itemId, PotionType potionType)
		{
			// The potion type is passed on as the decor byte.
			return itemId.GetItem((byte)potionType );
		}
	}
}
