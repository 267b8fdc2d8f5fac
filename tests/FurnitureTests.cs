using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Craft;
using CoreEntity;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using XCraft.Craft.Game.Subsystems.Furniture;
using Xunit;

namespace Tests
{
    [Collection("AndroidHost")]
    public class FurnitureTests
    {
        private static Project NewProject(XElement subsystems = null)
        {
            DatabaseManager.Initialize();
            return new Project(DatabaseManager.GameDatabase, new ProjectData(DatabaseManager.GameDatabase, new XElement("Project", new XAttribute("Name", "GameProject"), subsystems), null, true));
        }

        /// <summary> A 1x2x1 model: planks under glass, in a box of 4 </summary>
        internal static FurnitureInfo Lamp(string name = "Lamp")
        {
            return new FurnitureInfo
            {
                Id = -1, Name = name, Dimensions = new Vector3i(1, 2, 1), BoxSize = 4, Offset = new Vector2i(1, 2), Angle = 3,
                Blocks = new[] { new BlockData(ItemId.Wooden_Planks), new BlockData(ItemId.Glass) }
            };
        }

        [Fact]
        public void NewDesignsTakeFreeSlotsAndComeBackWithTheSavedWorld()
        {
            var furniture = NewProject().SSTerrain.SubsystemFurnitureBlockBehavior;
            var first = furniture.CreateFurniture(new FurnitureDesign(Lamp()));
            var second = furniture.CreateFurniture(new FurnitureDesign(Lamp("Chair")));
            Assert.Equal((ItemId.Furniture, 0, 1), (first.ItemId, (int)first.DecorId, (int)second.DecorId));

            var valuesNode = new XElement("Values", new XAttribute("Name", "FurnitureBlockBehavior"));
            furniture.Project.Save().ValuesDictionary.GetValue<ValuesDictionary>("FurnitureBlockBehavior").Save(valuesNode);
            var loaded = NewProject(new XElement("Subsystems", valuesNode)).SSTerrain.SubsystemFurnitureBlockBehavior;

            var lamp = loaded.FurnitureDesigns[0];
            Assert.Equal("Chair", loaded.FurnitureDesigns[1].FurnitureInfo.Name);
            Assert.Equal(0, lamp.CompareTo(furniture.FurnitureDesigns[0]));
            Assert.Equal(ItemId.Glass, lamp.FurnitureInfo.Blocks[1].ItemId);
            Assert.Equal(0, lamp.FurnitureItem.DecorId);
        }

        [Fact]
        public void FlippedDesignAtAngleZeroIsKeptInsideItsBoxAlongX()
        {
            DatabaseManager.Initialize();
            var plank = new BlockData(ItemId.Wooden_Planks);
            var info = new FurnitureInfo { Id = -1, Dimensions = new Vector3i(3, 1, 1), BoxSize = 4, Offset = new Vector2i(-3, 0), Flip = true, Blocks = new[] { plank, plank, plank } };
            // The editor is taken without its layout: only what OnValuesUpdate touches is set.
            var editor = typeof(FurnitureDesignWidget).Assembly.GetType("Craft.FurnitureWidget");
            var widget = RuntimeHelpers.GetUninitializedObject(editor);
            foreach (var (field, value) in new (string, object)[] { ("_furnitureInfo", info), ("_resolutionLabel", new LabelWidget()), ("_increaseResolutionButton", new BitmapButtonWidget()),
                         ("_decreaseResolutionButton", new BitmapButtonWidget()), ("_buildCustomItemButton", new BitmapButtonWidget()), ("_designWidget3D", new FurnitureDesignWidget()) })
                editor.GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(widget, value);

            editor.GetMethod("OnValuesUpdate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(widget, null);

            Assert.Equal(-1, info.Offset.X);
        }
    }
}
