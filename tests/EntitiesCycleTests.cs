using Core;
using Craft;
using CoreEntity;
using WELDAZO.CraftLib.Network;
using WELDAZO.TCraft.Portals;
using Xunit;
using ItemId = WELDAZO.CraftLib.ItemId;
using Vector3i = WELDAZO.CraftLib.Vector3i;

namespace Tests
{
    /// <summary>
    /// The entity tests that wait with their files on the cycle (see Tests.csproj).
    /// </summary>
    public partial class EntitiesTests
    {
        [Fact]
        public void FireLitInAnObsidianFrameOpensAPortalThatItsPartnerFinds()
        {
            InitializeBlocksOnce();
            Project project = ComponentsTests.NewWorld((int)ItemId.Dirt, out _, "Player");
            SubsystemTerrain terrain = project.SSTerrain;
            for (int x = 0; x < 16; x++)
            {
                for (int z = 0; z < 16; z++)
                {
                    terrain.ChangeCell(x, 10, z, Terrain.MakeBlockValue((int)ItemId.Dirt));
                }
            }
            // A frame 4 wide and 5 high across X, its opening from (5, 11, 8).
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    if (i == 0 || i == 3 || j == 0 || j == 4)
                    {
                        terrain.ChangeCell(4 + i, 10 + j, 8, Terrain.MakeBlockValue((int)ItemId.Obsidian));
                    }
                }
            }
            PortalManager portals = project.FindSubsystem<SubsystemObsidianBlockBehavior>(true).PortalManager;

            terrain.ChangeCell(5, 11, 8, Terrain.MakeBlockValue((int)ItemId.Fire));
            for (int i = 5; i <= 6; i++)
            {
                for (int y = 11; y <= 13; y++)
                {
                    Assert.Equal((int)ItemId.Portal, terrain.Terrain.GetCellContents(i, y, 8));
                }
            }
            PortalData portal = Assert.Single(portals.WorldSettings.WorldData.Portals);
            Assert.Equal((new Vector3i(5, 11, 8), DimensionType.Upper, true), (portal.Position, portal.DimensionType, portal.IsDirectionX));

            // From the Nether, a place within 128 blocks (times 8) of it finds it; one further does not.
            Assert.Equal(portal.Position, portals.Find(PortalManager.TranslateCoordinates(new Vector3i(1, 11, 1), DimensionType.Nether).Position, DimensionType.Upper).PortalData.Position);
            Assert.False(portals.Find(PortalManager.TranslateCoordinates(new Vector3i(40, 11, 1), DimensionType.Nether).Position, DimensionType.Upper).PortalIsFound);

            // Its partner is made where it leads, on free ground, and then found from it.
            PortalResult created = default;
            portals.PortalCreated += result => created = result;
            Vector3i target = PortalManager.TranslateCoordinates(portal.Position, DimensionType.Upper).Position;
            portals.CreatePortal(target, ref portal);
            Assert.Equal((new Vector3i(1, 12, 1), DimensionType.Nether), (created.PortalData.Position, created.PortalData.DimensionType));
            Assert.Equal((int)ItemId.Obsidian, terrain.Terrain.GetCellContents(0, 11, 1));
            Assert.Equal((int)ItemId.Portal, terrain.Terrain.GetCellContents(2, 14, 1));
            portals.AddPortal(created.PortalData);
            Assert.Equal(created.PortalData.Position, portals.Find(target, DimensionType.Nether).PortalData.Position);

            // A frame block broken closes the portal.
            terrain.ChangeCell(4, 12, 8, 0);
            Assert.Equal(0, terrain.Terrain.GetCellContents(5, 12, 8));
            Assert.False(portals.Find(portal.Position, DimensionType.Upper).PortalIsFound);
        }
    }
}
