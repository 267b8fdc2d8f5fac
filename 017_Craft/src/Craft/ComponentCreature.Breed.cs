namespace Craft
{
    public partial class ComponentCreature
    {
        /// <summary>
        /// A creature that does not breed is always grown up.
        /// </summary>
        public bool Adult => Entity.FindComponent<ComponentBreedBehavior>()?.Adult ?? true;
    }
}
