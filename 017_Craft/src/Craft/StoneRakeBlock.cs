/*
 * Stone rake item bound to the Stone_Hoe item id, built with base arguments 0 and 16, whose
 * texture slot 231 is set after base initialization.
 */
using Core;
using Core.Graphics;
using XCraft;
using XCraft.Craft;
using XCraft.Craft.Items;
using WELDAZO.CraftLib;

namespace Craft
{
    public class StoneRakeBlock : RakeBlock
	{
        public override ItemId ItemId => ItemId.Stone_Hoe;

        public StoneRakeBlock() : base(0, 16)
		{
		}

		public override void Initialize()
		{
			base.Initialize();
			DefaultTextureSlot = 231;
		}
	}
}
