using TemplatesDatabase;

namespace CoreEntity
{
    /// <summary>
    /// The templates database with the object types that projects and entities are made from.
    /// </summary>
    public class GameDatabase
    {
        public Database Database { get; }

        public DatabaseObjectType ProjectTemplateType { get; }

        public DatabaseObjectType EntityTemplateType { get; }

        public GameDatabase(Database database)
        {
            Database = database;
            ProjectTemplateType = database.FindDatabaseObjectType("ProjectTemplate", true);
            EntityTemplateType = database.FindDatabaseObjectType("EntityTemplate", true);
        }
    }
}
