namespace Craft
{
    public partial class ComponentCreature
    {
        /// <summary>
        /// A creature that does not breed is always grown up.
        /// </summary>
        public bool Adult => Entity.FindComponent<ComponentBreedBehavior>()?.Adult ?? true;

        /// <summary>
        /// The player who tamed the creature, or null.
        /// </summary>
        public ComponentPlayer Owner
        {
            get => Entity.FindComponent<ComponentFollowCreatureBehavior>()?.Owner;
            set
            {
                ComponentFollowCreatureBehavior follow = Entity.FindComponent<ComponentFollowCreatureBehavior>();
                if (follow != null)
                {
                    follow.Owner = value;
                }
            }
        }

        public ComponentSpawn ComponentSpawn => Entity.FindComponent<ComponentSpawn>();

        /// <summary>
        /// A young one just born of two parents: it starts its childhood.
        /// </summary>
        public virtual void TuneChildData(ComponentCreature parent, ComponentCreature otherParent)
        {
            ComponentBreedBehavior breed = Entity.FindComponent<ComponentBreedBehavior>();
            if (breed != null)
            {
                breed.Adult = false;
            }
        }
    }
}
