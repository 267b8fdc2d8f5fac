using Craft;

namespace CoreEntity
{
    public partial class Project
    {
        public SubsystemBlueprints SSBlueprints => FindSubsystem<SubsystemBlueprints>(true);
    }
}
