using Core.Graphics;
using CoreEntity;

namespace Craft
{
    /// <summary>
    /// The models' drawing: one 3D primitives renderer shared by the model components, and a switch that turns the
    /// drawing of models off for a while (a blueprint's picture is taken without them).
    /// </summary>
    public class SubsystemModelsRenderer : Subsystem
    {
        public static bool DisableDrawingModels { get; set; }

        public static PrimitivesRenderer3D PrimitivesRenderer { get; } = new PrimitivesRenderer3D();
    }
}
