using WELDAZO.CraftLib.Network;

namespace Craft
{
    public partial class ComponentPlayer
    {
        public ComponentThrowItems ThrowItems => Entity.FindComponent<ComponentThrowItems>();

        public ComponentVitalStats ComponentVitalStats => Entity.FindComponent<ComponentVitalStats>();

        /// <summary>
        /// A player's exertion makes it hungry.
        /// </summary>
        public override void IncreaseExhaustion(ExhaustionType exType)
        {
            ComponentVitalStats?.IncreaseExhaustion(exType);
        }
    }
}
