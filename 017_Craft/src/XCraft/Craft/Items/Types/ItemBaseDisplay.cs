using Craft;

namespace XCraft.Craft.Items.Types
{
    /// <summary>
    /// Base of items shown as a flat icon from one of the items atlases rather than as a block.
    /// </summary>
    public abstract class ItemBaseDisplay : Block
    {
        public const string ItemsAtlas2 = "Textures/ItemsAtlas2";
        public const string ItemsAtlas3 = "Textures/ItemsAtlas3";

        public readonly AtlasNumber AtlasNumber;

        protected ItemBaseDisplay(AtlasNumber atlasNumber)
        {
            AtlasNumber = atlasNumber;
        }
    }
}
