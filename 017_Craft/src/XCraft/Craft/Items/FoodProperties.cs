namespace XCraft.Craft.Items
{
    public class FoodProperties
    {
        public int FoodPoints;
        public float Saturation;
        /// <summary>
        /// Can be eaten with a full hunger bar.
        /// </summary>
        public bool AlwaysEdible;

        public FoodProperties(int foodPoints, float saturation, bool alwaysEdible)
        {
            FoodPoints = foodPoints;
            Saturation = saturation;
            AlwaysEdible = alwaysEdible;
        }
    }
}
