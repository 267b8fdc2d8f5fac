using CoreEntity;

namespace Craft
{
    /// <summary>
    /// One thing a creature may do; the behaviour selector makes the most important one active.
    /// </summary>
    public abstract class ComponentBehavior : Component
    {
        public abstract float ImportanceLevel { get; }

        public bool IsActive { get; set; }
    }
}
