using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Core;
using Craft;
using CoreEntity;
using WELDAZO.CraftLib;
using WELDAZO.CraftLibCore.Helpers;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Helpers;
using WELDAZO.TCraft.Serialization.Extensions;
using XCraft.Craft.Controllers.Blueprints;
using XCraft.Craft.Game.Subsystems.Blueprints.Controllers;
using Xunit;

namespace Tests
{
    [Collection("AndroidHost")]
    public class BlueprintsTests
    {
        /// <summary>
        /// A world of two loaded chunks with a player standing on stone at (2, 10, 8), looking to -Z, set as the
        /// game's project (nothing in the program sets GameManager.Project yet).
        /// </summary>
        private static Project NewWorld()
        {
            DatabaseManager.Initialize();
            foreach (var load in BlocksManager.Initialize())
                load();
            var project = new Project(DatabaseManager.GameDatabase, new ProjectData(DatabaseManager.GameDatabase, XElement.Parse("<Project Name='GameProject' />"), null, true));
            var terrain = project.SSTerrain;
            terrain.LoadChunk(0, 0);
            terrain.LoadChunk(1, 0);
            for (var x = 0; x < 32; x++)
            for (var z = 0; z < 16; z++)
            for (var y = 0; y <= 9; y++)
                terrain.ChangeCell(x, y, z, Terrain.MakeBlockValue((int)ItemId.Stone));
            for (var x = 0; x < 32; x++)
            for (var z = 0; z < 16; z++)
            for (var y = 10; y < 40; y++)
                terrain.ChangeCell(x, y, z, Terrain.MakeBlockValue((int)ItemId.Air));
            var player = DatabaseManager.CreateEntity(project, "Player", true);
            player.FindComponent<ComponentBody>(true).Position = new Core.Vector3(2.5f, 10f, 8.5f);
            project.AddEntity(player);
            typeof(GameManager).GetProperty(nameof(GameManager.Project)).SetValue(null, project);
            return project;
        }

        /// <summary> A 2x2x3 house at (20..21, 10..12, 5..6): planks walls, a cobblestone floor, air on top </summary>
        private static BlueprintBounds BuildHouse(Project project)
        {
            var terrain = project.SSTerrain;
            for (var x = 20; x <= 21; x++)
            for (var z = 5; z <= 6; z++)
            {
                terrain.ChangeCell(x, 10, z, Terrain.MakeBlockValue((int)ItemId.Cobblestone));
                terrain.ChangeCell(x, 11, z, Terrain.MakeBlockValue((int)ItemId.Wooden_Planks));
            }
            return new BlueprintBounds(new Vector3i(20, 10, 5), new Vector3i(21, 12, 6));
        }

        private static ItemId IdAt(Project project, int x, int y, int z)
        {
            return (ItemId)Terrain.ExtractContents(project.SSTerrain.Terrain.GetCellValue(x, y, z));
        }

        [Fact]
        public void CapturedRegionPlacedElsewhereGivesTheSameCells()
        {
            var project = NewWorld();
            var bounds = BuildHouse(project);
            var blueprint = new Blueprint();
            blueprint.Take(bounds);

            blueprint.Build(new Vector3i(4, 10, 8), Blueprint.Rotation.Degree0, true);

            for (var x = 0; x < 2; x++)
            for (var y = 0; y < 3; y++)
            for (var z = 0; z < 2; z++)
                Assert.Equal(IdAt(project, 20 + x, 10 + y, 5 + z), IdAt(project, 4 + x, 10 + y, 8 + z));
            Assert.Equal(ItemId.Wooden_Planks, IdAt(project, 5, 11, 9));
        }

        [Fact]
        public void PlacingTurnedByNinetyDegreesSendsXToMinusZ()
        {
            var project = NewWorld();
            var terrain = project.SSTerrain;
            terrain.ChangeCell(20, 10, 5, Terrain.MakeBlockValue((int)ItemId.Cobblestone));
            terrain.ChangeCell(21, 10, 5, Terrain.MakeBlockValue((int)ItemId.Wooden_Planks));
            var blueprint = new Blueprint();
            blueprint.Take(new BlueprintBounds(new Vector3i(20, 10, 5), new Vector3i(21, 10, 5)));

            blueprint.Build(new Vector3i(8, 12, 8), Blueprint.Rotation.Degree90, true);

            Assert.Equal(ItemId.Cobblestone, IdAt(project, 8, 12, 8));
            Assert.Equal(ItemId.Wooden_Planks, IdAt(project, 8, 12, 7));
        }

        [Fact]
        public void PlacedBlueprintIsGhostUntilBoughtThenPlainBlocks()
        {
            var project = NewWorld();
            var blueprints = project.SSBlueprints;
            var blueprint = new Blueprint { Name = "House" };
            blueprint.Take(BuildHouse(project));
            blueprint.Build(new Vector3i(4, 10, 8), Blueprint.Rotation.Degree0, false);
            var info = new BlueprintInfo("House", new Vector3i(4, 10, 8), new Vector3i(5, 12, 9));
            blueprints.BlueprintStorage.AddBlueprint(info);

            // Floor cells are shown built, the walls wait (pre-built); air over air is no blueprint cell.
            Assert.Equal((8, 4), (info.TotalCount, info.BuiltCount));
            Assert.Equal(BlueprintState.PreBuilt, (BlueprintState)Terrain.ExtractBlueprint(project.SSTerrain.Terrain.GetCellValue(4, 11, 8)));

            blueprints.BlueprintBuilder.FinishCurrent();

            Assert.Equal(0, Terrain.ExtractBlueprint(project.SSTerrain.Terrain.GetCellValue(4, 11, 8)));
            Assert.Equal(ItemId.Wooden_Planks, IdAt(project, 4, 11, 8));
            Assert.Null(blueprints.CurrentBlueprint);
            Assert.Empty(blueprints.BlueprintStorage.Blueprints);
        }

        [Fact]
        public void MarkerTurnsInvalidOverWater()
        {
            var project = NewWorld();
            var blueprint = new Blueprint();
            blueprint.Take(BuildHouse(project));
            var marker = project.SSBlueprints.BlueprintMarkerBuilder;

            marker.StartPlacement(blueprint);
            Assert.True(marker.CheckCanBuild());
            var position = project.SSBlueprints.MarkerPosition;
            Assert.Equal(10, position.Y);

            project.SSTerrain.ChangeCell(position.X, position.Y + 1, position.Z, Terrain.MakeBlockValue((int)ItemId.Flowing_Water));
            marker.RotateMarker();

            Assert.False(marker.CheckCanBuild());
            Assert.Contains(WidgetsManager.RootWidget.Children, w => w is TopMessageWidget && w.IsVisible);
            marker.EndPlacement();
            Assert.Equal(ItemId.Air, IdAt(project, position.X, position.Y, position.Z));
        }

        [Fact]
        public void PlacedBlueprintsAreListedAgainAfterTheWorldIsSavedAndLoaded()
        {
            var project = NewWorld();
            project.SSBlueprints.BlueprintStorage.AddBlueprint(new BlueprintInfo("House", new Vector3i(4, 10, 8), new Vector3i(5, 12, 9)));
            var valuesNode = new XElement("Values", new XAttribute("Name", "Blueprints"));
            project.Save().ValuesDictionary.GetValue<TemplatesDatabase.ValuesDictionary>("Blueprints").Save(valuesNode);

            var loaded = new Project(DatabaseManager.GameDatabase, new ProjectData(DatabaseManager.GameDatabase, new XElement("Project", new XAttribute("Name", "GameProject"), new XElement("Subsystems", valuesNode)), null, true));

            var info = Assert.Single(loaded.SSBlueprints.BlueprintStorage.Blueprints.Keys);
            Assert.Equal(("House", new Vector3i(4, 10, 8), new Vector3i(5, 12, 9)), (info.Name, info.StartPos, info.EndPos));
        }

        [Fact]
        public void SavedBlueprintLoadsBackFromStorage()
        {
            var project = NewWorld();
            var blueprint = new Blueprint { Name = "House" };
            blueprint.Take(BuildHouse(project));
            blueprint.LocalId = Guid.NewGuid().ToString();

            Assert.True(blueprint.Serialize().Success);
            var loaded = new Blueprint(blueprint.Uid, true, true);

            Assert.Equal("House", loaded.Name);
            Assert.Equal(new Vector3i(2, 3, 2), loaded.Size);
            Assert.Equal(blueprint.Items, loaded.Items);
        }

        [Fact]
        public void LegacyCopyHoldsTheSameBlocksAndSharedInfo()
        {
            var project = NewWorld();
            var blueprint = new Blueprint { Name = "House" };
            blueprint.Take(BuildHouse(project));
            blueprint.SharedInfo.UniqeId = "shared-7";
            blueprint.SharedInfo.Category = "Houses";
            blueprint.SharedInfo.Likes = 3;

            var copy = blueprint.LegacyClone();

            Assert.Equal(blueprint.Size, copy.Size);
            Assert.Equal(blueprint.Items.Select(b => b.ItemId), copy.Items.Select(b => b.ItemId));
            Assert.Equal(("shared-7", "Houses", 3), (copy.SharedInfo.UniqeId, copy.SharedInfo.Category, copy.SharedInfo.Likes));
        }

        /// <summary> An old uncompressed .bp file: sizes, one packed block per cell, no extra data, an icon digest </summary>
        [Fact]
        public void LegacyFileIsReadAndMovedToTheNewFormat()
        {
            NewWorld();
            var uid = Guid.NewGuid().ToString();
            var dir = WELDAZO.TCraft.Helpers.PathHelper.BlueprintPath(uid, false);
            Storage.CreateDirectory(dir);
            using (var writer = new BinaryWriter(Storage.OpenFile(Storage.CombinePaths(dir, uid + ".bp"), OpenFileMode.Create)))
            {
                writer.Write(1);
                writer.Write(2);
                writer.Write(1);
                writer.Write((ulong)(int)ItemId.Cobblestone);
                writer.Write((ulong)(int)ItemId.Glass);
                writer.Write(-1);
                writer.Write("IconDigestTag");
                writer.Write("abc");
            }

            var loaded = new Blueprint(uid, true);

            Assert.Equal(new Vector3i(1, 2, 1), loaded.Size);
            Assert.Equal(new[] { ItemId.Cobblestone, ItemId.Glass }, loaded.Items.Select(b => b.ItemId));
            Assert.Equal((uid, "abc"), (loaded.Name, loaded.IconDigest));
            Assert.False(Storage.FileExists(Storage.CombinePaths(dir, uid + ".bp")));
            Assert.Equal(loaded.Items, new Blueprint(loaded.Uid, true, true).Items);
        }

        [Fact]
        public void TruncatedBlueprintFileIsRejected()
        {
            var project = NewWorld();
            var blueprint = new Blueprint { Name = "House" };
            blueprint.Take(BuildHouse(project));
            blueprint.LocalId = Guid.NewGuid().ToString();
            var dir = blueprint.Serialize().Path;
            var path = Storage.CombinePaths(dir, blueprint.Uid + ".bp2");
            var bytes = Storage.ReadAllBytes(path);
            File.WriteAllBytes(Storage.GetSystemPath(path), bytes[..(bytes.Length - 10)]);

            var error = Assert.ThrowsAny<Exception>(() => new Blueprint(path, false, true));
            Assert.Contains("corrupted", error.Message);
        }

        /// <summary> An old level's blueprints section: one blueprint (data version 2) with two LZ4-coded blocks </summary>
        [Fact]
        public void LevelBlueprintWithBlocksIsReadToItsEnd()
        {
            var blocks = new[] { new BlockData(ItemId.Cobblestone), new BlockData(ItemId.Glass) };
            var raw = new byte[blocks.Length.GetBlocksArraySize()];
            blocks.CopyFromBlocksArray(raw, 0);
            var guid = Guid.NewGuid().ToString();
            var source = new byte[256];
            var offset = 0L.ToByteArray(source, 0);
            offset += 1.ToByteArray(source, offset);
            offset += ((short)2).ToByteArray(source, offset);
            offset += guid.Length.ToByteArray(source, offset);
            offset += guid.ToByteArray(source, offset);
            for (var i = 0; i < 7; i++)
                offset += 0.ToByteArray(source, offset); // dimension, start blocks, positions, basement, initial count, name, uid
            offset += new Vector3i(4, 10, 8).ToByteArray(source, offset);
            offset += 0x010201.ToByteArray(source, offset);
            source[offset++] = 0;
            offset += blocks.Length.ToByteArray(source, offset);
            var encodedSize = LZ4Helper.EncodeBytes(source, offset + 4, raw, raw.Length);
            offset += encodedSize.ToByteArray(source, offset) + encodedSize;

            Assert.Equal(offset, BlueprintManager.Deserialize(source, 0, new GameData()));
        }

        /// <summary>
        /// The README's run (blueprint.txt) in the sample creative world: a 2x2x2 box taken two cells into the
        /// ground from the blueprints window, saved as Hut, listed there again and placed four cells on.
        /// </summary>
        [Fact]
        public void ScriptTakesABlueprintSavesItListsItAndPlacesItElsewhere()
        {
            WorldsManager.Initialize();
            foreach (var creative in WorldsManager.WorldInfos.Where(w => w.WorldSettings.WorldData.GameType == GameType.Creative).ToList())
                WorldsManager.DeleteWorld(creative.DirectoryName);
            if (Storage.DirectoryExists("data:/blueprints"))
                Storage.DeleteDirectory("data:/blueprints", true);
            var sample = Path.Combine(PlayTests.ScriptsDirectory(), "old-world");
            foreach (var file in Directory.GetFiles(sample, "*", SearchOption.AllDirectories))
            {
                var target = Path.Combine(Storage.GetSystemPath("data:/worlds/old-world"), Path.GetRelativePath(sample, file));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            try
            {
                XCraft.Craft.Game.Subsystems.Blueprints.Cursor placedCursor = null, reopenedCursor = null;
                PlayTests.Run("blueprint.txt", 620, () => placedCursor = GameManager.Project?.SSBlueprints.BlueprintStorage.Blueprints.Values.SingleOrDefault() ?? placedCursor);

                var saved = Assert.Single(BlueprintLoadController.Instance.GetLocalBlueprints());
                Assert.Equal(("Hut", new Vector3i(2, 2, 2)), (saved.Name, saved.Size));
                Assert.Equal(new[] { ItemId.Dirt, ItemId.Grass_Block }, saved.Items.Select(b => b.ItemId).Distinct());
                var placed = XElement.Load(Storage.GetSystemPath("data:/worlds/old-world/world")).Descendants("Values")
                    .Single(v => (string)v.Attribute("Name") == "0" && (string)v.Parent.Attribute("Name") == "Blueprints")
                    .Elements().ToDictionary(e => (string)e.Attribute("Name"), e => (string)e.Attribute("Value"));
                Assert.Equal(("Hut", "7,65,13", "8,66,14"), (placed["Name"], placed["StartPos"], placed["EndPos"]));

                // Opened again (blueprint-reopen.txt), the placed blueprint gets its cursor as it had it when placed,
                // is drawn, and the world is saved with it when left.
                PlayTests.Run("blueprint-reopen.txt", 300, () => reopenedCursor = GameManager.Project?.SSBlueprints.BlueprintStorage.Blueprints.Values.SingleOrDefault() ?? reopenedCursor);
                Assert.Equal((placedCursor.Position, placedCursor.IsFirst), (reopenedCursor.Position, reopenedCursor.IsFirst));
                Assert.Contains("Hut", File.ReadAllText(Storage.GetSystemPath("data:/worlds/old-world/world")));
            }
            finally
            {
                WorldsManager.DeleteWorld("data:/worlds/old-world");
            }
        }
    }
}
