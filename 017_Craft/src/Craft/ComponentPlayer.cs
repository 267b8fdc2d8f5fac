namespace Craft
{
    /// <summary>
    /// The creature a player controls.
    /// </summary>
    public class ComponentPlayer : ComponentCreature
    {
    }
}
