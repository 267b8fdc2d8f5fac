using CoreEntity;

namespace Craft
{
    /// <summary>
    /// The part of a creature that digs, places and uses the item in its hand.
    /// </summary>
    public class ComponentMiner : Component
    {
    }
}
