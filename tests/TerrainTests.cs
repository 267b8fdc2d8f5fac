using Core;
using Craft;
using WELDAZO.CraftLib;
using Xunit;

namespace Tests
{
    [Collection("AndroidHost")]
    public class TerrainTests
    {
        private static SubsystemTerrain NewTerrain(long seed = 1234)
        {
            return new SubsystemTerrain { TerrainContentsGenerator = new TerrainContentsGenerator(seed) };
        }

        [Fact]
        public void CellChangedInWorldReadsBackThroughItsChunk()
        {
            SubsystemTerrain st = NewTerrain();
            st.LoadChunk(-1, 2);
            int value = Terrain.MakeBlockValue((int)ItemId.Cobblestone, 0, 37);
            st.ChangeCell(-1, 120, 40, value);

            TerrainChunk chunk = st.Terrain.GetChunkAtCell(-1, 40);
            Assert.Equal(new Vector2i(-16, 32), chunk.Origin);
            int stored = chunk.GetCellValueFast(15, 120, 8);
            Assert.Equal((int)ItemId.Cobblestone, Terrain.ExtractContents(stored));
            Assert.Equal(37, Terrain.ExtractData(stored));
            Assert.Equal(stored, st.Terrain.GetCellValue(-1, 120, 40));
            Assert.Equal(1, st.ModificationCounter);
        }

        [Fact]
        public void ValuePackingKeepsEveryFieldAtItsLimits()
        {
            int value = Terrain.MakeBlockValue(1023, 15, 0xFFFF, (int)WELDAZO.TCraft.BlueprintState.Built);
            Assert.Equal((1023, 15, 0xFFFF, 3), (Terrain.ExtractContents(value), Terrain.ExtractLight(value), Terrain.ExtractData(value), Terrain.ExtractBlueprint(value)));

            int replaced = Terrain.ReplaceData(Terrain.ReplaceContents(value, 5), 2);
            Assert.Equal((5, 15, 2, 3), (Terrain.ExtractContents(replaced), Terrain.ExtractLight(replaced), Terrain.ExtractData(replaced), Terrain.ExtractBlueprint(replaced)));
        }

        [Fact]
        public void NegativeCoordinatesFloorToTheirCellAndChunk()
        {
            Assert.Equal(-1, Terrain.ToCell(-0.5f));
            Assert.Equal(new Vector2i(-1, 0), Terrain.ToChunk(new Vector2(-0.01f, 15.99f)));
            Assert.Equal(new Vector2i(-2, 1), Terrain.ToChunk(new Vector2(-17f, 16f)));
        }

        [Fact]
        public void CellsOutsideHeightOrLoadedChunksReadAsAirAndIgnoreChanges()
        {
            SubsystemTerrain st = NewTerrain();
            st.LoadChunk(0, 0);
            Assert.Equal((int)ItemId.Bedrock, Terrain.ExtractContents(st.Terrain.GetCellValue(3, 0, 3)));
            Assert.Equal(0, st.Terrain.GetCellValue(3, -1, 3));
            Assert.Equal(0, st.Terrain.GetCellValue(3, 128, 3));
            Assert.Equal(0, st.Terrain.GetCellValue(16, 10, 3));

            st.ChangeCell(16, 10, 3, Terrain.MakeBlockValue((int)ItemId.Stone));
            st.ChangeCell(3, 128, 3, Terrain.MakeBlockValue((int)ItemId.Stone));
            Assert.Equal(0, st.ModificationCounter);
        }

        [Fact]
        public void GeneratedWorldIsTheSameForTheSameSeedAndLitFromTheSky()
        {
            TerrainChunk a = NewTerrain(77).LoadChunk(3, -4);
            TerrainChunk b = NewTerrain(77).LoadChunk(3, -4);
            Assert.Equal(a.Cells, b.Cells);
            Assert.NotEqual(a.Cells, NewTerrain(78).LoadChunk(3, -4).Cells);

            int top = a.GetTopHeightFast(5, 5);
            Assert.Equal(top, a.CalculateTopmostCellHeight(5, 5));
            Assert.Equal(15, Terrain.ExtractLight(a.GetCellValueFast(5, top + 1, 5)));
            Assert.Equal(0, Terrain.ExtractLight(a.GetCellValueFast(5, top, 5)));
            Assert.Equal(TerrainChunkState.InvalidVertices, a.State);

            TerrainChunk flat = new SubsystemTerrain { TerrainContentsGenerator = new TerrainContentsGenerator(77, WorldType.Flat) }.LoadChunk(3, -4);
            Assert.Equal((TerrainContentsGenerator.SeaLevel, TerrainContentsGenerator.SeaLevel), (flat.GetTopHeightFast(0, 0), flat.GetTopHeightFast(15, 9)));
            Assert.Equal((int)ItemId.Grass_Block, Terrain.ExtractContents(flat.GetCellValueFast(7, TerrainContentsGenerator.SeaLevel, 7)));
        }

        [Fact]
        public void BlockPlacedAboveGroundShadesTheColumnBelowIt()
        {
            SubsystemTerrain st = NewTerrain();
            TerrainChunk chunk = st.LoadChunk(0, 0);
            int top = chunk.GetTopHeightFast(4, 4);
            st.ChangeCell(4, 126, 4, Terrain.MakeBlockValue((int)ItemId.Stone));
            Assert.Equal(126, st.Terrain.GetTopHeight(4, 4));
            Assert.Equal(0, st.Terrain.GetCellLight(4, top + 1, 4));
            Assert.Equal(15, st.Terrain.GetCellLight(4, 127, 4));
        }

        [Fact]
        public void RaycastHitsPlacedBlockOnTheFaceItEnters()
        {
            SubsystemTerrain st = NewTerrain();
            st.LoadChunk(0, 0);
            st.ChangeCell(5, 120, 5, Terrain.MakeBlockValue((int)ItemId.Stone));

            TerrainRaycastResult? down = st.Raycast(new Vector3(5.5f, 125.5f, 5.5f), new Vector3(5.5f, 110f, 5.5f), false, true, (v, d, p) => true);
            Assert.True(down.HasValue);
            Assert.Equal(new Vector3i(5, 120, 5), down.Value.CellFace.Point);
            Assert.Equal(4, down.Value.CellFace.Face);
            Assert.Equal(4.5f, down.Value.Distance, 3);
            Assert.Equal(new Vector3i(5, 121, 5), down.Value.CellFace.GetOppositeCell());

            TerrainRaycastResult? side = st.Raycast(new Vector3(1.5f, 120.5f, 5.5f), new Vector3(9.5f, 120.5f, 5.5f), false, true, (v, d, p) => true);
            Assert.Equal(3, side.Value.CellFace.Face);

            Assert.False(st.Raycast(new Vector3(1.5f, 120.5f, 5.5f), new Vector3(4.9f, 120.5f, 5.5f), false, true, (v, d, p) => true).HasValue);
            Assert.False(st.Raycast(new Vector3(5.5f, 125.5f, 5.5f), new Vector3(5.5f, 110f, 5.5f), false, true, (v, d, p) => false).HasValue);
        }
        [Fact]
        public void FacesPairWithTheirOppositeAndNameTheStepToTheNeighbour()
        {
            for (int face = 0; face < 6; face++)
            {
                int opposite = CellFace.OppositeFace(face);
                Assert.Equal(face, CellFace.OppositeFace(opposite));
                Assert.Equal(Vector3i.Zero, CellFace.FaceToPoint3(face) + CellFace.FaceToPoint3(opposite));
                var cell = new Vector3i(-3, 40, 7);
                Assert.Equal((WELDAZO.CraftLib.Direction)face, Terrain.GetDirectionToBlock(cell, new CellFace(cell.X, cell.Y, cell.Z, face).GetOppositeCell()));
            }
            Assert.Equal(WELDAZO.CraftLib.Direction.None, Terrain.GetDirectionToBlock(Vector3i.Zero, new Vector3i(1, 1, 0)));
        }

        [Fact]
        public void TcraftBlocksWrittenIntoChunkReadBackAndSkipBlueprintGhosts()
        {
            foreach (var load in BlocksManager.Initialize())
            {
                load();
            }
            SubsystemTerrain st = NewTerrain();
            TerrainChunk chunk = st.LoadChunk(1, 1);
            var ghost = new Vector3i(20, 120, 20);
            var free = new Vector3i(21, 120, 20);
            int ghostValue = Terrain.MakeBlockValue((int)ItemId.Wheat, 0, 0, (int)WELDAZO.TCraft.BlueprintState.PreBuilt);
            chunk.SetCellValueFast(4, 120, 4, ghostValue);
            chunk.State = TerrainChunkState.Valid;

            var wheat = new WELDAZO.TCraft.Blocks.BlockData(ItemId.Wheat);
            chunk.SetBlock(new System.Collections.Generic.List<Vector3i> { ghost, free }, new System.Collections.Generic.List<WELDAZO.TCraft.Blocks.BlockData> { wheat, wheat }, false, true);

            Assert.Equal(ghostValue, st.Terrain.GetCellValue(ghost));
            Assert.Equal(ItemId.Wheat, chunk.GetBlockId(free));
            Assert.Equal(ItemId.Wheat, chunk.GetBlock(free).ItemId);
            Assert.Equal((byte)WELDAZO.TCraft.BlueprintState.PreBuilt, chunk.GetBlock(ghost).StateData);
            Assert.Equal(TerrainChunkState.InvalidVertices, chunk.State);
        }

        [Fact]
        public void BlockModelMeshHidesTheFacesStackedBlocksShare()
        {
            foreach (var load in BlocksManager.Initialize())
            {
                load();
            }
            var wheat = new WELDAZO.TCraft.Blocks.BlockData(ItemId.Wheat);
            // The model comes centred on the origin; the matrix stands it in its cells.
            BlockMesh mesh = WELDAZO.TCraft.Mesh.MeshBuilder.CreateMesh(new[] { wheat, wheat }, new Vector3i(1, 2, 1), Matrix.CreateTranslation(0.5f, 1f, 0.5f), false, false, false, false, Color.White);

            Assert.Equal(10 * 4, mesh.Vertices.Count);
            Assert.Equal(10 * 6, mesh.Indices.Count);
            BoundingBox box = mesh.CalculateBoundingBox();
            Assert.Equal((new Vector3(0f, 0f, 0f), new Vector3(1f, 2f, 1f)), (box.Min, box.Max));
            int topVertices = 0;
            foreach (BlockMeshVertex vertex in mesh.Vertices)
            {
                topVertices += vertex.Face == BlockFaceDirection.YIncreasing ? 1 : 0;
            }
            Assert.Equal(4, topVertices);
            Assert.Equal(10 * 12, WELDAZO.TCraft.Mesh.MeshBuilder.CreateMesh(new[] { wheat, wheat }, new Vector3i(1, 2, 1), Matrix.Identity, false, false, true, false, Color.White).Indices.Count);
        }

        [Fact]
        public void WorldSettingsWrittenAsProjectXmlLoadBack()
        {
            var saved = new WorldSettings("Island", -8123456789L);
            saved.WorldData.GameType = GameType.Creative;
            saved.WorldData.WorldSpawnPosition = new Vector3i(-5, 70, 12);
            saved.WorldData.SharedInfo.UniqeId = "42";
            saved.TimeOfDayMode = TimeOfDayMode.Night;
            var values = new TemplatesDatabase.ValuesDictionary();
            saved.Save(values);
            var node = new System.Xml.Linq.XElement("Values");
            values.Save(node);

            var read = new TemplatesDatabase.ValuesDictionary();
            read.ApplyOverrides(node);
            var loaded = new WorldSettings();
            loaded.Load(read);
            Assert.Equal(("Island", -8123456789L, GameType.Creative), (loaded.WorldData.WorldName, loaded.WorldData.RandomSeed, loaded.WorldData.GameType));
            Assert.Equal(new Vector3i(-5, 70, 12), loaded.WorldData.WorldSpawnPosition);
            Assert.Equal(TimeOfDayMode.Night, loaded.TimeOfDayMode);
            Assert.True(loaded.IsShared && loaded.IsCreative);
            Assert.Equal(102, loaded.BuildVersion);
        }

        [Fact]
        public void WorldProjectKeepsChunksAroundThePlayerAndSavesThemInItsDirectory()
        {
            DatabaseManager.Initialize();
            CoreEntity.GameDatabase database = DatabaseManager.GameDatabase;
            string dir = "data:/TerrainTests-" + System.Guid.NewGuid().ToString("N");
            Storage.CreateDirectory(dir);
            var gameInfoValues = new TemplatesDatabase.ValuesDictionary();
            new WorldSettings("World", 99).Save(gameInfoValues);
            gameInfoValues.SetValue("WorldDirectoryName", dir);
            var valuesNode = new System.Xml.Linq.XElement("Values", new System.Xml.Linq.XAttribute("Name", "GameInfo"));
            gameInfoValues.Save(valuesNode);
            var project = new CoreEntity.Project(database, new CoreEntity.ProjectData(database, new System.Xml.Linq.XElement("Project", new System.Xml.Linq.XAttribute("Name", "GameProject"), new System.Xml.Linq.XElement("Subsystems", valuesNode)), null, true));
            CoreEntity.Entity player = DatabaseManager.CreateEntity(project, "Player", true);
            ComponentBody body = player.FindComponent<ComponentBody>(true);
            body.Position = new Vector3(-40f, 100f, 8f);
            project.AddEntity(player);
            SubsystemTerrain terrain = project.FindSubsystem<SubsystemTerrain>(true);

            terrain.Update(0.05f);
            TerrainChunk chunk = terrain.Terrain.GetChunkAtCell(-40, 8);
            Assert.Equal(TerrainChunkState.Valid, chunk.State);
            Assert.Equal(NewTerrain(99).LoadChunk(-3, 0).Cells, chunk.Cells);
            Assert.NotNull(terrain.Terrain.GetChunkAtCell(-40 - SettingsManager.VisibilityRange, 8));
            Assert.Null(terrain.Terrain.GetChunkAtCell(-40 + SettingsManager.VisibilityRange + 48, 8));

            terrain.ChangeCell(-40, 120, 8, Terrain.MakeBlockValue((int)ItemId.Stone));
            body.Position = new Vector3(4000f, 100f, 4000f);
            terrain.Update(0.05f);
            Assert.Null(terrain.Terrain.GetChunkAtCell(-40, 8));
            Assert.True(Storage.FileExists(dir + "/c.-48.0.xc"));
            project.Save();
            Assert.True(Storage.FileExists(dir + "/c.4000.4000.xc"));

            body.Position = new Vector3(-40f, 100f, 8f);
            terrain.Update(0.05f);
            Assert.Equal((int)ItemId.Stone, terrain.Terrain.GetCellContents(-40, 120, 8));
            Storage.DeleteDirectory(dir, true);
        }

        [Fact]
        public void CreatedWorldOpensAsAProjectThatGeneratesFromItsSeedAndSavesInItsDirectory()
        {
            DatabaseManager.Initialize();
            WorldsManager.Initialize();
            WorldInfo created = WorldsManager.CreateWorld(new WorldSettings("Tested", 123));
            Assert.Equal(("Tested", 123L), (WorldsManager.GetWorldInfo(created.DirectoryName).WorldSettings.WorldData.WorldName, WorldsManager.GetWorldInfo(created.DirectoryName).WorldSettings.WorldData.RandomSeed));

            WorldsManager.GetProjectWithRepair(created.DirectoryName, out System.Xml.Linq.XElement projectNode);
            var project = new CoreEntity.Project(DatabaseManager.GameDatabase, new CoreEntity.ProjectData(DatabaseManager.GameDatabase, projectNode, null, true));
            SubsystemTerrain terrain = project.FindSubsystem<SubsystemTerrain>(true);
            TerrainChunk chunk = terrain.LoadChunk(2, 5);
            Assert.Equal(new SubsystemTerrain { TerrainContentsGenerator = new TerrainContentsGenerator(123) }.LoadChunk(2, 5).Cells, chunk.Cells);
            project.Save();
            Assert.True(Storage.FileExists(created.DirectoryName + "/c.32.80.xc"));

            WorldsManager.DeleteWorld(created.DirectoryName);
            Assert.False(Storage.DirectoryExists(created.DirectoryName));
        }

        [Fact]
        public void ChestInALoadedChunkGetsItsEntityButNoLoot()
        {
            DatabaseManager.Initialize();
            WorldsManager.Initialize();
            WorldInfo created = WorldsManager.CreateWorld(new WorldSettings("Chests", 7));
            // A chunk written without a project (as a converted world's): no entity stands for its chest.
            SubsystemTerrain plain = NewTerrain(7);
            plain.TerrainSerializer = new TerrainSerializer(created.DirectoryName);
            plain.LoadChunk(0, 0);
            plain.ChangeCell(3, 100, 3, Terrain.MakeBlockValue((int)ItemId.Chest));
            plain.SaveChunks();

            WorldsManager.GetProjectWithRepair(created.DirectoryName, out System.Xml.Linq.XElement projectNode);
            var project = new CoreEntity.Project(DatabaseManager.GameDatabase, new CoreEntity.ProjectData(DatabaseManager.GameDatabase, projectNode, null, true));
            project.FindSubsystem<SubsystemTerrain>(true).LoadChunk(0, 0);
            ComponentChest chest = project.FindSubsystem<SubsystemBlockEntities>(true).GetBlockEntity(3, 100, 3)?.Entity.FindComponent<ComponentChest>();
            Assert.NotNull(chest);
            Assert.DoesNotContain(chest.Items, item => item != null);
            WorldsManager.DeleteWorld(created.DirectoryName);
        }

        [Fact]
        public void ChunkSavedToItsFileLoadsBackInsteadOfBeingGenerated()
        {
            string dir = "data:/TerrainTests-" + System.Guid.NewGuid().ToString("N");
            Storage.CreateDirectory(dir);
            SubsystemTerrain saved = NewTerrain(5);
            saved.TerrainSerializer = new TerrainSerializer(dir);
            TerrainChunk chunk = saved.LoadChunk(-2, 1);
            saved.ChangeCell(-30, 100, 20, Terrain.MakeBlockValue((int)ItemId.Wood, 0, 3, 2));
            chunk.BiomeInitedCounter = 15;
            chunk._hasVillage = 1;
            saved.SaveChunks();
            Assert.True(Storage.FileExists(dir + "/c.-32.16.xc"));

            SubsystemTerrain loaded = NewTerrain(6);
            loaded.TerrainSerializer = new TerrainSerializer(dir);
            TerrainChunk back = loaded.LoadChunk(-2, 1);
            Assert.Equal(chunk.Cells, back.Cells);
            Assert.Equal((15, 1), (back.BiomeInitedCounter, back._hasVillage));
            Assert.Equal(2, Terrain.ExtractBlueprint(loaded.Terrain.GetCellValue(-30, 100, 20)));

            Assert.Equal(NewTerrain(6).LoadChunk(-2, 2).Cells, loaded.LoadChunk(-2, 2).Cells);
            Storage.DeleteDirectory(dir, true);
        }

        [Fact]
        public void ChunkStoreRefusesChunkThatDoesNotFitAndLeavesNoFile()
        {
            string dir = "data:/TerrainTests-" + System.Guid.NewGuid().ToString("N");
            Storage.CreateDirectory(dir);
            SubsystemTerrain st = NewTerrain();
            st.TerrainSerializer = new TerrainSerializer(dir);
            TerrainChunk chunk = st.LoadChunk(0, 0);
            for (int i = 0; i < chunk.Cells.Length; i++)
            {
                chunk.Cells[i] = i;
            }
            Assert.Throws<System.IO.IOException>(() => st.SaveChunks());
            Assert.False(Storage.FileExists(dir + "/c.0.0.xc"));
            Storage.DeleteDirectory(dir, true);
        }
    }
}
