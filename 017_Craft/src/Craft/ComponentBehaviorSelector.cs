using CoreEntity;

namespace Craft
{
    /// <summary>
    /// Each frame makes the creature's most important behaviour active, the first one on a tie;
    /// none is active while all importances are 0.
    /// </summary>
    public class ComponentBehaviorSelector : Component, IUpdateable
    {
        public int UpdateOrder => 0;

        public void Update(float dt)
        {
            ComponentBehavior selected = null;
            foreach (ComponentBehavior behavior in Entity.FindComponents<ComponentBehavior>())
            {
                if (behavior.ImportanceLevel > 0f && (selected == null || behavior.ImportanceLevel > selected.ImportanceLevel))
                {
                    selected = behavior;
                }
            }
            foreach (ComponentBehavior behavior in Entity.FindComponents<ComponentBehavior>())
            {
                behavior.IsActive = behavior == selected;
            }
        }
    }
}
