using CoreEntity;

namespace Craft
{
    /// <summary>
    /// The player's hand with the item it holds, as seen in first person; hidden, it is not drawn.
    /// </summary>
    public class ComponentFirstPersonModel : Component
    {
        public bool IsVisible { get; set; } = true;
    }
}
