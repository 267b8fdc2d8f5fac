namespace Craft
{
    /// <summary>
    /// A mushroom, brown or red.
    /// </summary>
    public abstract class MushroomBlock : PlantBlock
    {
        protected MushroomBlock() : base(14)
        {
        }
    }
}
