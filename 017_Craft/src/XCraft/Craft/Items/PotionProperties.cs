using WELDAZO.CraftLib.Network;

namespace XCraft.Craft.Items
{
    public class PotionProperties
    {
        public PotionType PotionType;
        public int Lvl;

        public PotionProperties(PotionType potionType, int lvl)
        {
            PotionType = potionType;
            Lvl = lvl;
        }
    }
}
