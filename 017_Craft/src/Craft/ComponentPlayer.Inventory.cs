namespace Craft
{
    public partial class ComponentPlayer
    {
        public ComponentThrowItems ThrowItems => Entity.FindComponent<ComponentThrowItems>();

        public ComponentVitalStats ComponentVitalStats => Entity.FindComponent<ComponentVitalStats>();
    }
}
