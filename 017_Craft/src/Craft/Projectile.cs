namespace Craft
{
    /// <summary>
    /// An item flying through the world, thrown or shot by Owner; it hurts the first body it hits
    /// by Damage.
    /// </summary>
    public class Projectile : WorldItem
    {
        public float Damage;

        public ComponentCreature Owner;
    }
}
