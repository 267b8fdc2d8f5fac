using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// An elephant, which its owner may give a name.
    /// </summary>
    public class ElephantCreature : ComponentCreature
    {
        public string CustomName { get; set; }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            base.Load(valuesDictionary, idToEntityMap);
            CustomName = valuesDictionary.GetValue("CustomName", string.Empty);
        }

        public override void Save(ValuesDictionary valuesDictionary, EntityToIdMap entityToIdMap)
        {
            base.Save(valuesDictionary, entityToIdMap);
            valuesDictionary.SetValue("CustomName", CustomName);
        }
    }
}
