/*
 * Provides a static palette of 17 colors, each paired with a symbol character at the same index.
 * GetSymbolColor finds a symbol by ColorId, and GetColor finds a color by an optional index,
 * returning white when none is given.
 */
using Core;
using WELDAZO.CraftLib.Network;

namespace Craft
{
    public class WorldPalette
    {
        // Colors in the palette
        public static readonly Color[] DefaultColors = new Color[] {
				new Color(0xdd, 0xdd, 0xdd),
				new Color(0xdb, 0x7d, 0x3e),
				new Color(0xb3, 0x50, 0xbc),
                new Color(0x6b, 0x8a, 0xc9),
                new Color(0xb1, 0xa6, 0x27),
                new Color(0x41, 0xae, 0x38),
                new Color(0xd0, 0x84, 0x99),
                new Color(0x40, 0x40, 0x40),
                new Color(0x9a, 0xa1, 0xa1),
                new Color(0x2e, 0x6e, 0x89),
                new Color(0x7e, 0x3d, 0xb5),
                new Color(0x2e, 0x38, 0x8d),
                new Color(0x4f, 0x32, 0x1f),
                new Color(0x35, 0x46, 0x1b),
                new Color(0x96, 0x34, 0x30),
                new Color(0x19, 0x16, 0x16),
                new Color(255, 0, 0),
            };

        // Symbolic codes corresponding to the colors
        public static readonly char[] DefaultColorSymbol = new char[] {
				'⊕',
				'⊖',
				'⊗',
				'⊘',
				'⊙',
				'⊚',
				'⊛',
				'⊜',
				'⊝',
				'⊞',
				'⊟',
				'⊠',
				'⊡',
				'⊢',
				'⊣',
				'⊤',
				'┴'
			};

        // Maximum number of colors
        public const int MaxColors = 17;

        /// <summary>
        /// The enum value cast to short is used directly as the array index, so it must lie in 0 to
        /// 16 or IndexOutOfRangeException is thrown.
        /// </summary>
        public static char GetSymbolColor(ColorId color) => DefaultColorSymbol[(short)color];

        /// <summary>
        /// These two shortcuts go through the same lookup, so they stay in step with the symbol
        /// table.
        /// </summary>
        public static char LightRedSymbolColor => GetSymbolColor(ColorId.LightRed);
        public static char WhiteSymbolColor => GetSymbolColor(ColorId.White);

        public static Color GetColor(int? index)
        {
            // A null index gives Color.White. A value outside 0 to 16 throws rather than falling
            // back, for example index 17.
            if (index.HasValue)
            {
                return DefaultColors[index.Value];
            }
            return Color.White;
        }
    }
}
