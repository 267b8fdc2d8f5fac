using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using XCraft.Craft.Game.Subsystems.Blueprints.Controllers;

// In Craft, where its caller (DebugSettingsTabScreenWidget: MaxBlueprintSizeXZ/Y) names it.
namespace Craft
{
    /// <summary>
    /// The box the player marks to capture into a new blueprint (seen from above: Horizontal is X,
    /// Vertical is Z, Up is Y).
    /// </summary>
    public class BlueprintCreator : BlueprintControllerBase
    {
        public static uint MaxBlueprintSizeXZ = 32;
        public static uint MaxBlueprintSizeY = 32;

        private BlueprintBounds _createdBounds;

        /// <summary> The box while creating, null otherwise </summary>
        public BlueprintBounds CreatingBounds { get; private set; }

        public BlueprintCreator(SubsystemBlueprints subsystemBlueprints) : base(subsystemBlueprints)
        {
        }

        /// <summary> Starts with a 5x5x5 box around the player's column, from the player's feet up </summary>
        public void StartCreating()
        {
            var p = Player.Body.Position.ToV3i();
            CreatingBounds = new BlueprintBounds(p - new Vector3i(2, 0, 2), p + new Vector3i(2, 4, 2));
            _createdBounds = null;
        }

        /// <summary> The box stays for Create, which runs after the window has left </summary>
        public void EndCreating()
        {
            _createdBounds = CreatingBounds;
            CreatingBounds = null;
        }

        /// <summary> The box fits the size limits, lies in the world's height and holds a block </summary>
        public bool CanCreate()
        {
            var bounds = CreatingBounds ?? _createdBounds;
            if (bounds == null) return false;
            var size = bounds.Size;
            if (size.X > MaxBlueprintSizeXZ || size.Z > MaxBlueprintSizeXZ || size.Y > MaxBlueprintSizeY) return false;
            if (bounds.StartPos.Y < 0 || bounds.EndPos.Y >= TerrainChunk.Height) return false;
            var world = World;
            for (var y = bounds.StartPos.Y; y <= bounds.EndPos.Y; y++)
            for (var x = bounds.StartPos.X; x <= bounds.EndPos.X; x++)
            for (var z = bounds.StartPos.Z; z <= bounds.EndPos.Z; z++)
                if (world.GetBlock(new Vector3i(x, y, z)).ItemId != ItemId.Air)
                    return true;
            return false;
        }

        public void MoveBounds(Vector3i direction)
        {
            CreatingBounds.StartPos += direction;
            CreatingBounds.EndPos += direction;
        }

        /// <summary> In shrinks the box by one cell on the axis, Out grows it (never below one cell or above the limit) </summary>
        public void ZoomBounds(BlueprintZoom zoom)
        {
            var step = (int) zoom % 2 == 0 ? -1 : 1;
            var axis = zoom <= BlueprintZoom.VerticalOut ? new Vector3i(0, 0, 1)
                : zoom <= BlueprintZoom.HorizontalOut ? new Vector3i(1, 0, 0)
                : new Vector3i(0, 1, 0);
            var size = CreatingBounds.Size + axis * step;
            var max = axis.Y != 0 ? MaxBlueprintSizeY : MaxBlueprintSizeXZ;
            if (size.X < 1 || size.Y < 1 || size.Z < 1 || size.X > max && axis.X != 0 || size.Y > max && axis.Y != 0 || size.Z > max && axis.Z != 0) return;
            CreatingBounds.EndPos += axis * step;
        }

        /// <summary> Captures the box into a new blueprint and opens the window that names and saves it </summary>
        public void Create()
        {
            var bounds = _createdBounds;
            if (bounds == null || !CanCreate()) return;
            // A new blueprint gets its local id as a loaded one without id does.
            var blueprint = new Blueprint { LocalId = System.Guid.NewGuid().ToString() };
            blueprint.Take(bounds);
            Player.ComponentGui.ModalPanel = new SaveBlueprintWidget(Player, blueprint, bounds);
        }
    }
}
