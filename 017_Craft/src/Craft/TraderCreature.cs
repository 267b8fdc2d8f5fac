using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// A trader. A lightning strike near it turns it into a witch.
    /// </summary>
    public class TraderCreature : ComponentCreature
    {
        /// <summary>
        /// The entity templates of the traders.
        /// </summary>
        public static readonly string[] TradersEntityNames = { "RealmTrader" };

        public void TransmutationToWitch()
        {
            if (!Entity.IsAddedToProject)
            {
                return;
            }
            Entity witch = DatabaseManager.CreateEntity(Project, "RealmWitch", true);
            witch.FindComponent<ComponentBody>(true).Position = Body.Position;
            Project.RemoveEntity(Entity, true);
            Project.AddEntity(witch);
        }
    }
}
