using System;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Game.Subsystems.Blueprints.Controllers;

namespace Craft
{
    /// <summary>
    /// Blueprints placed in the world, the one being built (current), the marker of the one being
    /// placed, and the controllers that create, place, build and draw them. The placed ones are
    /// saved under "Blueprints".
    /// </summary>
    public class SubsystemBlueprints : Subsystem, IDrawable
    {
        private static readonly int[] _drawOrders = { 1100 };

        private BlueprintInfo _currentBlueprint;

        public event Action<BlueprintInfo> CurrentBlueprintChanged;

        public BlueprintInfo CurrentBlueprint
        {
            get => _currentBlueprint;
            set
            {
                if (_currentBlueprint == value) return;
                _currentBlueprint = value;
                CurrentBlueprintChanged?.Invoke(value);
            }
        }

        public Vector3i MarkerPosition { get; set; }

        public BlueprintStorage BlueprintStorage { get; private set; }

        public BlueprintBuilder BlueprintBuilder { get; private set; }

        public BlueprintCreator BlueprintCreator { get; private set; }

        public BlueprintMarkerBuilder BlueprintMarkerBuilder { get; private set; }

        public BlueprintDrawer BlueprintDrawer { get; private set; }

        public int[] DrawOrders => _drawOrders;

        public bool IsMinimapDraw => false;

        /// <summary> Cursors, the "tap me" arrow, the layer being built and the box being created </summary>
        public void Draw(Camera camera, int drawOrder)
        {
            BlueprintDrawer.Draw(camera);
        }

        public override void Load(ValuesDictionary valuesDictionary)
        {
            BlueprintStorage = new BlueprintStorage(this);
            BlueprintBuilder = new BlueprintBuilder(this);
            BlueprintCreator = new BlueprintCreator(this);
            BlueprintMarkerBuilder = new BlueprintMarkerBuilder(this);
            BlueprintDrawer = new BlueprintDrawer(this);
            BlueprintStorage.Load(valuesDictionary.GetValue<ValuesDictionary>("Blueprints", null));
        }

        public override void Save(ValuesDictionary valuesDictionary)
        {
            valuesDictionary.SetValue("Blueprints", BlueprintStorage.Save());
        }
    }
}
