using System.Xml.Linq;
using Core;
using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// The game's templates database, read from the "Database" content.
    /// </summary>
    public static class DatabaseManager
    {
        public static GameDatabase GameDatabase { get; private set; }

        public static void Initialize()
        {
            GameDatabase = new GameDatabase(new Database(ContentManager.Get<XElement>("Database")));
        }

        /// <summary>
        /// Makes and loads an entity of the named entity template; it is not added to the project.
        /// </summary>
        public static Entity CreateEntity(Project project, string entityTemplateName, bool throwIfNotFound)
        {
            DatabaseObject databaseObject = GameDatabase.Database.FindDatabaseObject(entityTemplateName, GameDatabase.EntityTemplateType, throwIfNotFound);
            if (databaseObject == null)
            {
                return null;
            }
            var valuesDictionary = new ValuesDictionary();
            valuesDictionary.PopulateFromDatabaseObject(databaseObject);
            return project.CreateEntity(valuesDictionary);
        }
    }
}
