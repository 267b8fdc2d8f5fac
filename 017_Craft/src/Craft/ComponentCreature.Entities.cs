namespace Craft
{
    public partial class ComponentCreature
    {
        /// <summary>
        /// Set while a tamed creature sits, told to stay.
        /// </summary>
        public bool IsSitting { get; set; }

        public ComponentChaseBehavior ComponentChaseBehavior => Entity.FindComponent<ComponentChaseBehavior>();

        /// <summary>
        /// A living creature that neither sits nor is led on a lead.
        /// </summary>
        public bool CanFollowCreature()
        {
            return Health > 0f && !IsSitting && LeadKnot == null;
        }
    }
}
