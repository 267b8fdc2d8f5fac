using CoreEntity;
using TemplatesDatabase;
using XCraft.Craft.Game.GameLogic.Experience;

namespace Craft
{
    /// <summary>
    /// The player's experience (saved as "Experience") and the level it makes.
    /// </summary>
    public class ComponentLevel : Component
    {
        public Exp Experience { get; private set; }

        public int Level => Experience.Level;

        /// <summary>
        /// Adds (or, negative, takes) experience points.
        /// </summary>
        public void ChangeExperience(int experience)
        {
            Experience = new Exp(Experience.TotalExperience + experience);
        }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            Experience = new Exp(valuesDictionary.GetValue("Experience", 0));
        }

        public override void Save(ValuesDictionary valuesDictionary, EntityToIdMap entityToIdMap)
        {
            valuesDictionary.SetValue("Experience", Experience.TotalExperience);
        }
    }
}
