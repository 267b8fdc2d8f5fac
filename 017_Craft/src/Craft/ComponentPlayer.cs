using System;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// The creature a player controls, and its view of the world (its camera follows it after it
    /// moves).
    /// </summary>
    public partial class ComponentPlayer : ComponentCreature, IUpdateable
    {
        public PlayerData PlayerData { get; internal set; }

        public ComponentMiner ComponentMiner { get; private set; }

        public ComponentQuests ComponentQuests { get; private set; }

        public ComponentOnFire ComponentOnFire { get; private set; }

        public ComponentTeleportation ComponentTeleportation { get; private set; }

        public ComponentClothing ComponentClothing { get; private set; }

        /// <summary>
        /// The user the backend knows the player by (its login).
        /// </summary>
        public string PlayerId => SettingsManager.PlayerPublicKey;

        /// <summary>
        /// How many times over an ore drops under Fortune: at random from 1 to the level plus 1.
        /// </summary>
        public int FortuneMultiplier => Core.MathUtils.Max(1, XCraft.Craft.Helpers.RandomManager.Next(0, ComponentEffects.FortuneLvl + 2));

        public View View { get; private set; }

        public ComponentLevel ComponentLevel { get; private set; }

        public int UpdateOrder => 1;

        /// <summary>
        /// Raised by the player's actions: an animation started (true) or ended (false).
        /// </summary>
        public Action<AnimantionType, bool> AnimationChanged;

        /// <summary>
        /// Raised by the player's actions with what was used up (eaten, drunk).
        /// </summary>
        public Action<Item> ItemUsed;

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            base.Load(valuesDictionary, idToEntityMap);
            ComponentMiner = Entity.FindComponent<ComponentMiner>(true);
            ComponentQuests = Entity.FindComponent<ComponentQuests>(true);
            ComponentOnFire = Entity.FindComponent<ComponentOnFire>();
            ComponentTeleportation = Entity.FindComponent<ComponentTeleportation>();
            ComponentClothing = Entity.FindComponent<ComponentClothing>();
            ComponentLevel = Entity.FindComponent<ComponentLevel>();
            View = new View(this);
            View.UpdateActiveCamera(SettingsManager.CameraGameMode);
            LoadGui();
        }

        /// <summary>
        /// Finds the player's GUI and input components (ComponentPlayer.Gui.cs).
        /// </summary>
        partial void LoadGui();

        public void Update(float dt)
        {
            View.ActiveCamera.Update(dt);
            UpdateUsableAction();
        }
    }
}
