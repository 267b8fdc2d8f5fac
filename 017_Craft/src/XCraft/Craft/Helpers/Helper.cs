/*
 * Static helpers for game rules. They read the tool, weapon and material of a player's held item
 * and turn them into a multiplier. They also validate player-entered names, hash a player id, set
 * bits, and classify item ids. The two slope methods convert between a slope ItemId with a local
 * decor index and one combined decor id from 0 to 32. Each slope type owns a contiguous band of
 * combined ids, and the two methods are inverses over that range.
 */
using Core;
using Craft;
using WELDAZO.CraftLib;

namespace XCraft.Craft.Helpers
{
	using System;
	using System.Drawing.Imaging;
	using System.Text.RegularExpressions;
	using WELDAZO.CraftLib.Network;

	public static class Helper
	{
		/// <summary>
		/// Returns ToolType.None when the player, its miner or the held item is missing; the weapon
		/// and material getters below fall back the same way to their own None values.
		/// </summary>
		public static ToolType GetToolType( ComponentPlayer componentPlayer )
		{
			if( componentPlayer == null || componentPlayer.ComponentMiner == null || componentPlayer.ComponentMiner.ActiveItemInHand == null )
				return ToolType.None;

			return componentPlayer.ComponentMiner.ActiveItemInHand.ItemProperties.Tool.ToolType;
		}

		public static WeaponType GetWeaponType( ComponentPlayer componentPlayer )
		{
			if( componentPlayer == null || componentPlayer.ComponentMiner == null || componentPlayer.ComponentMiner.ActiveItemInHand == null )
				return WeaponType.None;

			var itemInHandWeaponType = componentPlayer.ComponentMiner.ActiveItemInHand.ItemProperties.Weapon.WeaponType;
			return itemInHandWeaponType;
		}

		public static ItemMaterial GetMaterialType( ComponentPlayer componentPlayer )
		{
			if( componentPlayer == null || componentPlayer.ComponentMiner == null || componentPlayer.ComponentMiner.ActiveItemInHand == null )
				return ItemMaterial.None;

			var itemInHandMaterialType = componentPlayer.ComponentMiner.ActiveItemInHand.ItemProperties.ItemMaterial;
			return itemInHandMaterialType;
		}

		/// <summary>
		/// Worked example: a Stone item whose tool type is neither None nor Shears gives 4; Shears
		/// give 15 whatever their material; no tool type gives 1.
		/// </summary>
		public static float GetMultiplier( ToolType toolType, WeaponType weaponType, ItemMaterial itemMaterial )
		{
			// A sword's tool type is None: it is told by its weapon type first.
			if( weaponType == WeaponType.Sword )
				return 1.5f;
			switch( toolType )
			{
				case ToolType.None:
					return 1f;

				case ToolType.Shears:
					return 15f;

				default:
					// For any other tool type the material picks the value, and unlisted materials
					// give 1.
					switch( itemMaterial )
					{
						case ItemMaterial.Wooden:
							return 2f;

						case ItemMaterial.Stone:
							return 4f;

						case ItemMaterial.Iron:
							return 6f;

						case ItemMaterial.Dimond:
							return 8f;

						case ItemMaterial.Golden:
							return 12f;

						default:
							return 1f;
					}
			}
		}

		/// <summary>
		/// Accepts only strings containing none of / \ @ &lt; &gt; . , * &amp; ^ % $ and the double
		/// quote; matching is cut off after 125 ms.
		/// </summary>
		private static Regex _validationNameContent = new Regex("^[^/\\\\@<>.,*&^%$\"]*$", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant, TimeSpan.FromMilliseconds(125));
		public static bool ValidateName( string contentName, int maxLength = 50 )
		{
			if( string.IsNullOrEmpty( contentName ) )
				return false;

			// Trimming and truncating happen before the checks, so an over-long name is judged by
			// its first maxLength characters rather than rejected.
			contentName = contentName.Trim();

			if( contentName.Length > maxLength )
			{
				contentName = contentName.Substring( 0, maxLength );
			}

			// Rejects the two reserved words in any letter case, and any string holding a
			// surrogate code unit, which includes characters outside the Basic Multilingual Plane
			// such as many emoji.
			if( contentName.ToLower().Equals( "al" ) || contentName.ToLower().Equals( "unity" ) || Regex.IsMatch( contentName, @"\p{Cs}" ) )
			{
				return false;
			}

			try
			{
				return _validationNameContent.IsMatch( contentName );
			}
			catch( RegexMatchTimeoutException ex )
			{
				// A regex timeout counts as an invalid name instead of propagating.
				return false;
			}
		}


		/// <summary>
		/// The user id a player goes by in multiplayer messages: the first eight bytes of the MD5 of
		/// its player id, so the same player always gets the same id.
		/// </summary>
		public static void CodePlayerId( string playerId, out long userId )
		{
			// A null id is hashed as the empty string, so it maps to the same user id as an empty
			// id.
			userId = BitConverter.ToInt64( System.Security.Cryptography.MD5.HashData( System.Text.Encoding.UTF8.GetBytes( playerId ?? string.Empty ) ), 0 );
		}

		/// <summary>
		/// pos counts from the least significant bit: aByte 1, pos 3, true gives 9, and aByte 9,
		/// pos 0, false gives 8.
		/// </summary>
		public static void SetBit( ref byte aByte, int pos, bool value )
		{
			if( value ) //SET TO 1
				aByte = (byte)( aByte | ( 1 << pos ) );
			else //SET TO 0
				aByte = (byte)( aByte & ~( 1 << pos ) );
		}

		public static bool IsWaterId( ItemId blockId )
		{
			return blockId == ItemId.Flowing_Water;
		}
		/// <summary>
		/// Extension form, callable as itemId.IsRangedWeapons().
		/// </summary>
		public static bool IsRangedWeapons( this ItemId itemId )
		{
			return itemId == ItemId.Bow || itemId == ItemId.Crossbow;
		}

		public static bool IsBlockClimbable( ItemId itemId )
		{
			return itemId == ItemId.Ladder || itemId == ItemId.Vines;
		}

		public static int GetUnityDecorIDFromXCraftSlope(WELDAZO.CraftLib.ItemId itemId, int decorId)
		{
			int unityDecorId;

			// Adds the slope type's band start to the local index: SlopeSand with decorId 1 gives
			// 4. Ids of other types pass through unchanged.
			switch (itemId)
			{
				case ItemId.SlopeDirt:
					unityDecorId = decorId;
					break;
				case ItemId.SlopeSand:
					unityDecorId = decorId + 3;
					break;
				case ItemId.SlopeSandstone:
					unityDecorId = decorId + 5;
					break;
				case ItemId.SlopeRedSandstone:
					unityDecorId = decorId + 8;
					break;
				case ItemId.SlopeStoneBrick:
					unityDecorId = decorId + 11;
					break;
				case ItemId.SlopeSoulSand:
					unityDecorId = decorId + 15;
					break;
				case ItemId.SlopeSnow:
					unityDecorId = decorId + 16;
					break;
				case ItemId.SlopeIce:
					unityDecorId = decorId + 17;
					break;
				case ItemId.SlopePackedIce:
					unityDecorId = decorId + 18;
					break;
				case ItemId.SlopeObsidian:
					unityDecorId = decorId + 19;
					break;
				case ItemId.SlopeGlowStone:
					unityDecorId = decorId + 20;
					break;
				case ItemId.SlopeClay:
					unityDecorId = decorId + 21;
					break;
				case ItemId.SlopeMossStone:
					unityDecorId = decorId + 22;
					break;
				case ItemId.SlopeMycelium:
					unityDecorId = decorId + 23;
					break;
				case ItemId.SlopeNetherrack:
					unityDecorId = decorId + 24;
					break;
				case ItemId.SlopeBricks:
					unityDecorId = decorId + 25;
					break;
				case ItemId.SlopeMagma:
					unityDecorId = decorId + 26;
					break;
				case ItemId.SlopeNetherWart:
					unityDecorId = decorId + 27;
					break;
				case ItemId.SlopeQuartz:
					unityDecorId = decorId + 28;
					break;
				case ItemId.SlopeNetherBrick:
					unityDecorId = decorId + 31;
					break;
				case ItemId.SlopeRedNetherBrick:
					unityDecorId = decorId + 32;
					break;
				default:
					unityDecorId = decorId;
					break;
			}

			return unityDecorId;
		}


		public static WELDAZO.CraftLib.ItemId GetXCraftSlopeFromUnityDecorID(ref int decorId)
		{
			// Each branch recognises one slope's band and rewrites decorId to the index within it:
			// 4 becomes SlopeSand with 1, and 13 becomes SlopeStoneBrick with 2.
			if (decorId >= 0 && decorId <= 2)
			{
				return WELDAZO.CraftLib.ItemId.SlopeDirt;
			}
			else if (decorId >= 3 && decorId <= 4)
			{ 
				// Within the band 3 to 4, decorId % 3 equals decorId - 3; the other multi-id bands
				// use the same modulo step.
				decorId = decorId % 3;
				return WELDAZO.CraftLib.ItemId.SlopeSand;
			}
			else if (decorId >= 5 && decorId <= 7)
			{
				decorId = decorId % 5;
				return WELDAZO.CraftLib.ItemId.SlopeSandstone;
			}
			else if (decorId >= 8 && decorId <= 10)
			{
				decorId = decorId % 8;
				return WELDAZO.CraftLib.ItemId.SlopeRedSandstone;
			}
			else if (decorId >= 11 && decorId <= 14)
			{
				decorId = decorId % 11;
				return WELDAZO.CraftLib.ItemId.SlopeStoneBrick;
			}
			else if (decorId >= 28 && decorId <= 30)
			{
				decorId = decorId % 28;
				return WELDAZO.CraftLib.ItemId.SlopeQuartz;
			}
			else if (decorId == 15)
			{
				decorId = 0;
				return WELDAZO.CraftLib.ItemId.SlopeSoulSand;
			}
			else if (decorId == 16)
			{
				decorId = 0;
				return WELDAZO.CraftLib.ItemId.SlopeSnow;
			}
			else if (decorId == 17)
			{
				decorId = 0;
				return WELDAZO.CraftLib.ItemId.SlopeIce;
			}
			else if (decorId == 18)
			{
				decorId = 0;
				return WELDAZO.CraftLib.ItemId.SlopePackedIce;
			}
			else if (decorId == 19)
			{
				decorId = 0;
				return WELDAZO.CraftLib.ItemId.SlopeObsidian;
			}
			else if (decorId == 20)
			{
				decorId = 0;
				return WELDAZO.CraftLib.ItemId.SlopeGlowStone;
			}
			else if (decorId == 21)
			{
				decorId = 0;
				return WELDAZO.CraftLib.ItemId.SlopeClay;
			}
			else if (decorId == 22)
			{
				decorId = 0;
				return WELDAZO.CraftLib.ItemId.SlopeMossStone;
			}
			else if (decorId == 23)
			{
				decorId = 0;
				return WELDAZO.CraftLib.ItemId.SlopeMycelium;
			}
			else if (decorId == 24)
			{
				decorId = 0;
				return WELDAZO.CraftLib.ItemId.SlopeNetherrack;
			}
			else if (decorId == 25)
			{
				decorId = 0;
				return WELDAZO.CraftLib.ItemId.SlopeBricks;
			}
			else if (decorId == 26)
			{
				decorId = 0;
				return WELDAZO.CraftLib.ItemId.SlopeMagma;
			}
			else if (decorId == 27)
			{
				decorId = 0;
				return WELDAZO.CraftLib.ItemId.SlopeNetherWart;
			}
			else if (decorId == 31)
			{
				decorId = 0;
				return WELDAZO.CraftLib.ItemId.SlopeNetherBrick;
			}
			else if (decorId == 32)
			{
				decorId = 0;
				return WELDAZO.CraftLib.ItemId.SlopeRedNetherBrick;
			}
			// Ids outside 0 to 32 return SlopeSpecial and leave decorId unchanged.
			return ItemId.SlopeSpecial;
		}
	}
}
