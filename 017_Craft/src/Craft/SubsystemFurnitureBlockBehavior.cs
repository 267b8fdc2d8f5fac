using CoreEntity;

namespace Craft
{
    /// <summary>
    /// The behaviour of furniture blocks in the world.
    /// </summary>
    public class SubsystemFurnitureBlockBehavior : Subsystem
    {
    }
}
