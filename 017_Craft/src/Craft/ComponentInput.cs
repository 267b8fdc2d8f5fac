using Core;
using CoreEntity;
using TemplatesDatabase;

namespace Craft
{
    /// <summary>
    /// The player's input: each frame it reads the player's controls (the move pad or rose, the
    /// fly control, touches on the game view) into PlayerInput and hands it on: walking, flying
    /// and looking to the locomotion, digging and interacting (the item in hand's own use, else
    /// the block's, else placing the item in hand) to the miner. A drag on the game view turns the
    /// view by up to half a turn across the screen's width, more or less with the look sensitivity.
    /// While the player rides a cart, the walking goes to the cart.
    /// </summary>
    public class ComponentInput : Component, IUpdateable
    {
        private ComponentPlayer m_componentPlayer;

        private SubsystemBlockBehaviors m_subsystemBlockBehaviors;

        private SubsystemGameInfo m_subsystemGameInfo;

        private double m_lastDigTime;

        private float? m_flyTestHeight;

        public PlayerInput PlayerInput { get; private set; }

        /// <summary>
        /// Set by a widget that takes a drag over the game view for itself: the look is left
        /// alone this frame.
        /// </summary>
        public bool BlockCameraLook { get; set; }

        /// <summary>
        /// Before the locomotion.
        /// </summary>
        public int UpdateOrder => -2;

        public void ToggleFly(bool isFly)
        {
            m_componentPlayer.ComponentLocomotion.IsCreativeFlyEnabled = isFly;
        }

        /// <summary>
        /// For this frame, flies straight ahead at full speed, rising or sinking to the height.
        /// </summary>
        public void ToggleFPSFlyTest(float height)
        {
            m_flyTestHeight = height;
        }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            m_componentPlayer = Entity.FindComponent<ComponentPlayer>(true);
            m_subsystemBlockBehaviors = Project.FindSubsystem<SubsystemBlockBehaviors>(true);
            m_subsystemGameInfo = Project.FindSubsystem<SubsystemGameInfo>(true);
        }

        public void Update(float dt)
        {
            ControlsContainerWidget controls = m_componentPlayer.GameWidget.ControlsContainer;
            GameViewWidget view = m_componentPlayer.GameWidget.GameViewWidget;
            var input = new PlayerInput();
            if (m_componentPlayer.View.ActiveCamera.IsEntityControlEnabled)
            {
                Vector2 walk = controls.MoveTouch.Direction + ((MoveTouchWidget)controls.MoveRose).Direction;
                input.Move = new Vector3(walk.X, controls.FlyWidget.Direction.Y, walk.Y);
                if (!BlockCameraLook)
                {
                    float scale = MathUtils.PI * 2f * SettingsManager.LookSensitivity / MathUtils.Max(view.ActualSize.X, 1f);
                    input.Look = new Vector2(view.LookDelta.X, SettingsManager.FlipVerticalAxis ? view.LookDelta.Y : -view.LookDelta.Y) * scale;
                }
                if (view.Tap.HasValue)
                {
                    input.Interact = ScreenToRay(view, view.Tap.Value);
                }
                // On the frame's time, which the miner times the dig with.
                if (view.Hold.HasValue && Time.RealTimeFrame - m_lastDigTime >= SettingsManager.MinimumHoldDuration)
                {
                    input.Dig = ScreenToRay(view, view.Hold.Value);
                    m_lastDigTime = Time.RealTimeFrame;
                }
            }
            if (m_flyTestHeight.HasValue)
            {
                input.Move = new Vector3(0f, MathUtils.Clamp(m_flyTestHeight.Value - m_componentPlayer.Body.Position.Y, -1f, 1f), 1f);
                m_flyTestHeight = null;
            }
            BlockCameraLook = false;
            PlayerInput = input;

            ComponentLocomotion locomotion = m_componentPlayer.ComponentLocomotion;
            if (ComponentLocomotion.AlwaysFlyEnable)
            {
                locomotion.IsCreativeFlyEnabled = true;
            }
            else if (controls.FlyWidget.IsEndFlyMode)
            {
                locomotion.IsCreativeFlyEnabled = false;
            }
            // The cart reads a Z below zero as the way its driver faces.
            ComponentCart cart = m_componentPlayer.ComponentRider.Mount?.Entity.FindComponent<ComponentCart>();
            cart?.Move(new Vector3(input.Move.X, 0f, -input.Move.Z));
            locomotion.WalkOrder = cart != null ? Vector2.Zero : new Vector2(input.Move.X, input.Move.Z);
            locomotion.FlyOrder = input.Move.Y;
            float turn = locomotion.TurnSpeed * MathUtils.Max(dt, 0.001f);
            locomotion.TurnOrder = new Vector2(input.Look.X / turn, 0f);
            locomotion.LookOrder = new Vector2(0f, input.Look.Y / turn);

            ComponentMiner miner = m_componentPlayer.ComponentMiner;
            if (!view.Hold.HasValue)
            {
                miner.StopDigging();
            }
            if (input.Dig.HasValue)
            {
                TerrainRaycastResult? result = miner.PickTerrainForInteraction(input.Dig.Value.Position, input.Dig.Value.Direction, false, 0f);
                if (result.HasValue)
                {
                    miner.Dig(result.Value);
                }
            }
            if (input.Interact.HasValue && !m_componentPlayer.Select(input.Interact.Value) && !Use(input.Interact.Value))
            {
                TerrainRaycastResult? result = miner.PickTerrainForInteraction(input.Interact.Value.Position, input.Interact.Value.Direction, true, 0f);
                if (result.HasValue && !Interact(result.Value) && miner.Place(result.Value) && !m_subsystemGameInfo.WorldSettings.IsCreative)
                {
                    Entity.FindComponent<ComponentInventory>(true).UseActiveItem();
                }
            }
        }

        /// <summary>
        /// The behaviours of the item in hand use it along the ray (a bucket gathers or pours, a cart
        /// or boat is set down), each taking the item from the inventory itself; true when one did.
        /// </summary>
        private bool Use(Ray3 ray)
        {
            ComponentMiner miner = m_componentPlayer.ComponentMiner;
            int contents = miner.ActiveItemInHand != null ? (int)miner.ActiveItemInHand.ItemId : 0;
            foreach (SubsystemBlockBehavior behavior in m_subsystemBlockBehaviors.GetBlockBehaviors(contents))
            {
                if (behavior.OnUse(ray.Position, ray.Direction, miner))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The behaviours of the hit block act on it (a chest or furnace opens); true when one did.
        /// </summary>
        private bool Interact(TerrainRaycastResult result)
        {
            foreach (SubsystemBlockBehavior behavior in m_subsystemBlockBehaviors.GetBlockBehaviors(Terrain.ExtractContents(result.Value)))
            {
                if (behavior.OnInteract(result, m_componentPlayer.ComponentMiner))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The ray from the camera through a screen point of the game view.
        /// </summary>
        private Ray3 ScreenToRay(GameViewWidget view, Vector2 screenPoint)
        {
            Camera camera = m_componentPlayer.View.ActiveCamera;
            Vector2 size = new Vector2(MathUtils.Max(view.ActualSize.X, 1f), MathUtils.Max(view.ActualSize.Y, 1f));
            Vector2 p = view.ScreenToWidget(screenPoint);
            float tan = MathUtils.Tan(BasePerspectiveCamera.FieldOfView / 2f);
            Vector3 right = Vector3.Normalize(Vector3.Cross(camera.ViewDirection, camera.ViewUp));
            Vector3 up = Vector3.Cross(right, camera.ViewDirection);
            Vector3 direction = camera.ViewDirection
                + right * ((2f * p.X / size.X - 1f) * tan * size.X / size.Y)
                + up * ((1f - 2f * p.Y / size.Y) * tan);
            return new Ray3(camera.ViewPosition, Vector3.Normalize(direction));
        }
    }
}
