namespace TemplatesDatabase
{
    /// <summary>
    /// Kind of a database object; one instance per element name met in the database XML.
    /// </summary>
    public class DatabaseObjectType
    {
        public string Name { get; }

        public DatabaseObjectType(string name)
        {
            Name = name;
        }
    }
}
