/*
 * Draws the blueprint overlays each frame and runs a layer-by-layer build animation. Draw first
 * fills in missing cursors through FindCursor. It then queues a white box on every stored
 * blueprint's cursor, a bobbing "tap me" quad above the current blueprint's cursor when that
 * cursor is its first cell, enlarged boxes on the layer being animated, and the bounds being
 * created. Everything goes through one renderer flushed at line width 12. AnimatedBuild and Draw
 * share _animatedBuildLevel: while it is nonzero, Draw highlights that Y layer.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Craft;
using OpenTK.Graphics.ES20;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using WELDAZO.TCraft.Helpers;

namespace XCraft.Craft.Game.Subsystems.Blueprints.Controllers
{
    public class BlueprintDrawer : BlueprintControllerBase
    {
        private static readonly Core.IXCraftLogger _logger =
            Core.LoggerFactory.GetLogger<WELDAZO.TCraft.Blueprint>("Craft");

        /// <summary>
        /// _arrowShift and _arrowDirection together make the arrow bob within [0, ArrowMaxShift],
        /// advanced by game time.
        /// </summary>
        private Direction _arrowDirection = Direction.Up;
        private const float ArrowMaxShift = 0.5f;

        private readonly Core.Graphics.PrimitivesRenderer3D _renderer;
        private readonly Core.Graphics.FlatBatch3D _flatBatch;
        private readonly Core.Graphics.TexturedBatch3D _arrowTexturedBatch;

        /// <summary>
        /// UV corners of the TapMe subtexture, in the same corner order that QueueQuad receives the
        /// world-space corners.
        /// </summary>
        private readonly Core.Vector2 _arrowBottomLeft;
        private readonly Core.Vector2 _arrowBottomRight;
        private readonly Core.Vector2 _arrowTopRight;
        private readonly Core.Vector2 _arrowTopLeft;
        private float _arrowShift;
        /// <summary>
        /// Y of the layer AnimatedBuild is on. Zero means no highlight.
        /// </summary>
        private int _animatedBuildLevel;

        public BlueprintDrawer(SubsystemBlueprints subsystemBlueprints) : base(subsystemBlueprints)
        {
            _renderer = new Core.Graphics.PrimitivesRenderer3D();
            _flatBatch = _renderer.FlatBatch(1, Core.Graphics.DepthStencilState.Default,
                Core.Graphics.RasterizerState.CullNone, Core.Graphics.BlendState.Premultiplied);

            var tapMeSubtexture = Core.ContentManager.Get<Subtexture>("Textures/Atlas/Blueprint_TapMe");
            _arrowTexturedBatch = _renderer.TexturedBatch(tapMeSubtexture.Texture, true, 0, null, null,
                Core.Graphics.BlendState.Premultiplied);
            // Bottom-left UV combines the left X of TopLeft with the bottom Y of BottomRight;
            // top-right mirrors this.
            _arrowBottomLeft = new Core.Vector2(tapMeSubtexture.TopLeft.X, tapMeSubtexture.BottomRight.Y);
            _arrowBottomRight = tapMeSubtexture.BottomRight;
            _arrowTopRight = new Core.Vector2(tapMeSubtexture.BottomRight.X, tapMeSubtexture.TopLeft.Y);
            _arrowTopLeft = tapMeSubtexture.TopLeft;
        }

        public void Draw(Camera camera)
        {
            FillCursors();
            var blueprint = SubsystemBlueprints.CurrentBlueprint;
            var delta = Project.SSTime.GameTimeDelta;
            foreach (var (info, cursor) in SubsystemBlueprints.BlueprintStorage.Blueprints)
            {
                // No cursor yet (its chunk not loaded: FillCursors tries again next frame) or no cell left to build.
                if (cursor == null || !cursor.Visible) continue;
                var v = WELDAZO.TCraft.Helpers.Utils.ToV3(cursor.Position);
                var box = new Core.BoundingBox(v, v + Core.Vector3.One);
                _flatBatch.QueueBoundingBox(box, Core.Color.White);

                if (cursor.IsFirst && info == blueprint)
                {
                    // draw little up/down arrow above blueprint to tell player "tap me!"
                    _arrowShift += delta * (_arrowDirection == Direction.Up ? 1 : -1);
                    if (_arrowShift > ArrowMaxShift)
                    {
                        _arrowShift = 1 - _arrowShift;
                        _arrowDirection = Direction.Down;
                    }
                    else if (_arrowShift < 0)
                    {
                        _arrowShift = -_arrowShift;
                        _arrowDirection = Direction.Up;
                    }
                    // Arrow centre: middle of the cell in X and Z, two blocks plus the bob above
                    // its lower corner.
                    v += new Core.Vector3(0.5f, 2f + _arrowShift, 0.5f);
                    var up = Core.Vector3.UnitY * 0.5f;
                    // across is horizontal and perpendicular to the view, so the 1×1 quad turns
                    // about the vertical axis to face the camera.
                    var across = Core.Vector3.Normalize(Core.Vector3.Cross(camera.ViewDirection, Core.Vector3.UnitY)) * 0.5f;
                    var bottomLeft = v + (-across - up);
                    var bottomRight = v + (across - up);
                    var topRight = v + (across + up);
                    var topLeft = v + (-across + up);
                    _arrowTexturedBatch.QueueQuad(bottomLeft, bottomRight, topRight, topLeft,
                        _arrowBottomLeft, _arrowBottomRight, _arrowTopRight, _arrowTopLeft, Core.Color.White);
                }
            }

            if (_animatedBuildLevel != 0)
            {
                var world = World;
                var blueprintStartPos = blueprint.StartPos;
                var blueprintEndPos = blueprint.EndPos;
                // Requested from the same renderer so that the Flush below draws it, with a
                // scissor rasterizer state and non-premultiplied blend.
                var emitter = _renderer.FlatBatch(1, Core.Graphics.DepthStencilState.Default,
                    Core.Graphics.RasterizerState.CullNoneScissor, Core.Graphics.BlendState.NonPremultiplied);
                var buildLevel = _animatedBuildLevel;
                Core.BoundingBox bbox;
                for (var x = blueprintStartPos.X; x <= blueprintEndPos.X; x++)
                    for (var z = blueprintStartPos.Z; z <= blueprintEndPos.Z; z++)
                    {
                        var pos = new Vector3i(x, buildLevel, z);
                        // Only cells whose block carries nonzero StateData are highlighted.
                        if (world.GetBlock(pos).StateData == 0) continue;
                        // The 1.2 box is inflated by 0.1 on every side, so its surfaces sit just
                        // outside the block.
                        var v = new Core.Vector3(pos.X - 0.1f, pos.Y - 0.1f, pos.Z - 0.1f);
                        bbox = new Core.BoundingBox(v, v + new Core.Vector3(1.2f));
                        emitter.QueueBoundingBoxSurface(bbox, Core.Color.White);
                    }
            }

            var creatingBounds = SubsystemBlueprints.BlueprintCreator.CreatingBounds;
            if (creatingBounds != null)
            {
                // Bounds are inclusive cell coordinates, so EndPos + One reaches the far corner of
                // the end cell. For example, start (0,0,0) and end (2,0,2) give the box
                // (0,0,0)–(3,1,3).
                var bounds = new Core.BoundingBox(WELDAZO.TCraft.Helpers.Utils.ToV3(creatingBounds.StartPos),
                    WELDAZO.TCraft.Helpers.Utils.ToV3(creatingBounds.EndPos + Vector3i.One));
                var color = SubsystemBlueprints.BlueprintCreator.CanCreate() ? Core.Color.White : Core.Color.Red;
                _flatBatch.QueueBoundingBox(bounds, color);
            }

            // The wide line width is set only around this flush and then put back to 1.
            GL.LineWidth(12f);
            _renderer.Flush(camera.ViewProjectionMatrix);
            GL.LineWidth(1f);
        }

        /// <summary>
        /// async void, so no caller sees exceptions; they are logged here instead. Going up one
        /// layer at a time, each nonzero-state cell gets StateData 3, the layer is pushed to the
        /// world with rendering, and the loop waits 200 ms. A blueprint 3 layers high thus takes
        /// about 600 ms.
        /// </summary>
        public async void AnimatedBuild()
        {
            try
            {
                var world = World;
                var blueprint = CurrentBlueprint;
                var blueprintStartPos = blueprint.StartPos;
                var blueprintEndPos = blueprint.EndPos;
                EvolvedBlocks updated = null;
                for (var y = blueprintStartPos.Y; y <= blueprintEndPos.Y; y++)
                {
                    _animatedBuildLevel = y;
                    for (var x = blueprintStartPos.X; x <= blueprintEndPos.X; x++)
                    {
                        for (var z = blueprintStartPos.Z; z <= blueprintEndPos.Z; z++)
                        {
                            var pos = new Vector3i(x, y, z);
                            var block = world.GetBlock(pos);
                            if (block.StateData != 0)
                            {
                                var newBlock = block;
                                newBlock.StateData = 3;
                                // Changes for this layer are gathered in updated, which starts as
                                // null and is passed by ref.
                                world.AddUpdatedBlock(ref updated, pos, block, newBlock);
                            }
                        }
                    }
                    World.UpdateBlockWithRender(updated);
                    // Cleared so that the next layer starts its own change set.
                    updated = null;
                    await Task.Delay(200);
                    // Checked after the delay: if the current blueprint changed meanwhile, the
                    // remaining layers are skipped.
                    if (blueprint != CurrentBlueprint) break;
                }
            }
            catch (Exception e)
            {
                _logger.LogError(e, Array.Empty<object>());
            }
            finally
            {
                // Runs whether the loop finished, broke or threw, so Draw stops highlighting.
                _animatedBuildLevel = 0;
            }
        }

        /// <summary>
        /// Clears only the highlight. A running AnimatedBuild keeps updating blocks and sets the
        /// level again at its next layer.
        /// </summary>
        public void FinishAnimatedBuild()
        {
            _animatedBuildLevel = 0;
        }

        /// <summary>
        /// Entries with a null cursor are looked up again every frame; FindCursor may return null
        /// again, so a blueprint with no PreBuilt cell is rescanned each frame. Keys are copied
        /// with ToArray before the dictionary is written to inside the loop.
        /// </summary>
        private void FillCursors()
        {
            var blueprintsForFilling = SubsystemBlueprints.BlueprintStorage.Blueprints
                .Where(p => p.Value == null).Select(p => p.Key).ToArray();
            foreach (var info in blueprintsForFilling)
                SubsystemBlueprints.BlueprintStorage.Blueprints[info] = FindCursor(info);
        }
    }
}
