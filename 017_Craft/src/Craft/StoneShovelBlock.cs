/*
 * Stone shovel item: a ShovelBlock with base arguments 0 and 16 and no settings of its own.
 */
using Core;
using Core.Graphics;
using XCraft;
using XCraft.Craft;
using XCraft.Craft.Items;
using WELDAZO.CraftLib;

namespace Craft
{
    public class StoneShovelBlock : ShovelBlock
	{
        public override ItemId ItemId => ItemId.Stone_Shovel;

        public StoneShovelBlock() : base(0, 16)
		{
		}
	}
}
