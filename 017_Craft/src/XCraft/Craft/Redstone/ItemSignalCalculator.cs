/*
 * Tracks which pickable items lie at which block position, and turns container contents into a
 * signal strength. ItemPositionTable keeps two dictionaries in step, position to item set and item
 * to position, so either lookup is direct. Each signal method sums per-slot fullness, meaning
 * stack count over maximum stack. It scales the sum as floor(1 + fullness / slots * 14), giving 0
 * when empty and 15 when every slot is full.
 */
using System.Collections.Generic;
using System.Linq;
using Core;
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace XCraft.Craft.Redstone
{
	public class ItemPositionTable
	{
		private readonly Dictionary<Vector3i, HashSet<Pickable>> _items = new Dictionary<Vector3i, HashSet<Pickable>>();

		private readonly Dictionary<Pickable, Vector3i> _itemsGlobal = new Dictionary<Pickable, Vector3i>();

		public bool ContainsItem(Pickable item)
		{
			return _itemsGlobal.ContainsKey( item );
		}
		public bool AnyItemsOnPoint(Vector3i point)
		{
			// A point emptied by RemoveItem keeps its entry, so emptiness is checked rather than
			// key presence.
			if( _items.TryGetValue( point, out var set ) ) return set?.Any() == true;
			return false;
		}

		public void Remove( Vector3i worldPos )
		{
			if( !_items.ContainsKey( worldPos ) )
				return;

			foreach( var item in _items[worldPos] )
			{
				_itemsGlobal.Remove( item );
			}
			_items.Remove( worldPos );
		}

		public void RemoveItem( Pickable item )
		{
			if( !_itemsGlobal.ContainsKey( item ) )
				return;

			// The item's set stays in _items even when it becomes empty.
			_items[_itemsGlobal[item]].Remove( item );
			_itemsGlobal.Remove( item );
		}

		public void Update( Pickable item, Vector3i worldPos )
		{

			// A known item is first taken out of its old position's set, keeping both dictionaries
			// consistent.
			if( _itemsGlobal.ContainsKey( item ) )
			{
				_items[_itemsGlobal[item]].Remove( item );
				_itemsGlobal[item] = worldPos;
			}
			else
			{
				_itemsGlobal.Add( item,worldPos );
			}

			if( _items.ContainsKey( worldPos ) )
			{
				_items[worldPos].Add( item );
			}
			else
			{
				_items.Add( worldPos, new HashSet<Pickable>() { item } );
			}
		}

		public Vector3i ItemPosition( Pickable item )
		{
			// Throws KeyNotFoundException for an item not in the table; ContainsItem checks first.
			return _itemsGlobal[item];
		}

	}
	public static class ItemSignalCalculator
	{
		public static byte CalculateFurnaceSignal(ComponentFurnace furnace )
		{
			float fullness = 0;
			if( furnace.Fuel != null )
				fullness += GetFullness( furnace.Fuel );
			if( furnace.Ingredient != null )
				fullness += GetFullness( furnace.Ingredient );
			if( furnace.Product != null )
				fullness += GetFullness( furnace.Product );

			if( fullness != 0 )
				return (byte)MathUtils.Floor( 1 + fullness / 3.0f * 14 );
			return 0;
		}

		public static byte CalculateBrewingStandSignal( ComponentBrewingStand brewingStand )
		{
			float fullness = 0;

			if( brewingStand.Ingredient != null )
				fullness += GetFullness( brewingStand.Ingredient );
			if( brewingStand.LeftBottle != null )
				fullness += GetFullness( brewingStand.LeftBottle );
			if( brewingStand.RightBottle != null )
				fullness += GetFullness( brewingStand.RightBottle );
			if( brewingStand.MiddleBottle != null )
				fullness += GetFullness( brewingStand.MiddleBottle );

			if( fullness != 0 )
				return (byte)MathUtils.Floor( 1 + fullness / 4.0f * 14 );
			return 0;
		}

		public static byte CalculateDropperLikeSignal( ComponentDropperInventory dropper )
		{
			if( dropper.Count == 0 )
				return 0;

			float fullness = dropper.Sum( item => GetFullness( item ) );

			if( fullness != 0 )
				return (byte)MathUtils.Floor( 1 + fullness / dropper.StoreSlotsCount * 14 );
			return 0;
		}


		public static byte CalculateChestSignal( ComponentChest chest )
		{
			float fullness = chest.Sum( item => GetFullness( item ) );
			int count = chest.StoreSlotsCount;
			if( fullness != 0 )
				return (byte)MathUtils.Floor( 1 + fullness / count * 14 );
			return 0;
		}

		private static float GetFullness( Item item )
		{
			// Casting to float first makes 32 of 64 give 0.5 rather than integer 0.
			return (float)item.StackCount / item.MaxStackCount;
		}

	}
}
