namespace XCraft.Craft.Game.GameLogic.Growing.Generators.Tree
{
    public partial class NormalSpruceTreeGenerator : TreeGenerator
    {
        /// <summary>
        /// Allocates a new eight-entry array on each call, with every entry set to true.
        /// </summary>
        private bool[] GetIsRotatable()
        {
            return new bool[] {true, true, true, true, true, true, true, true};
        }
    }
}
