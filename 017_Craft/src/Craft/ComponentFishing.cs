/*
 * Runs a fishing rod for the player entity: a cast spawns a bobber as a thrown pickable, and the
 * next use removes it, possibly dropping loot, pulling a hooked creature and wearing the rod.
 * UseFishingRod alternates between casting and returning. Update calls it either from the interact
 * input or when an automatic reel-in condition is met. BobberLocation records where the bobber
 * ended up; it is saved and reloaded, sets the durability cost and gates loot. While the bobber
 * sits in empty water an UpdaterBobberStage is ticked each frame, and Draw renders the line from
 * the hand to the bobber or to the caught creature.
 */
using System.Linq;
using Core;
using Core.Graphics;
using CoreEntity;
using TemplatesDatabase;
using XCraft;
using XCraft.Craft.Helpers;
using XCraft.Craft.Items;
using WELDAZO.CraftLib;

namespace Craft
{
    public class ComponentFishing : Component, IUpdateable, IDrawable
    {
        /// <summary>
        /// Reel-in range: Update returns the bobber automatically once it is farther than this from
        /// the player's body.
        /// </summary>
        private const float MaxFishingDistance = 30f;
        /// <summary>
        /// Width of each drawn line quad, also reused in CheckWaterBlock as the fluid-height
        /// cutoff.
        /// </summary>
        private const float ThicknessFishingLine = 0.01f;
        private readonly Random m_random = new Random();
        private SubsystemPickables m_subsystemPickables;
        private SubsystemAudio m_subsystemAudio;
        private SubsystemWeather m_subsystemWeather;
        private SubsystemTerrain m_subsystemTerrain;
        private ComponentPlayer m_componentPlayer;
        /// <summary>
        /// True between a cast and the matching return; UseFishingRod flips it, and Load sets it
        /// from whether a bobber pickable already exists.
        /// </summary>
        private bool m_bobberActive;
        /// <summary>
        /// Guards the UpdaterBobberStage so its start and stop each run once per fishing session.
        /// </summary>
        private bool m_fishingActive;
        /// <summary>
        /// When set, the line is drawn to this creature if no bobber pickable exists, and a clicked
        /// reel-in pulls it toward the player.
        /// </summary>
        public ComponentCreature СaughtCreature;
        /// <summary>
        /// All three are cleared on every return; IsLava or IsFire being true makes Update reel the
        /// bobber in automatically, while IsRaining is only set in ThrowBobber.
        /// </summary>
        public bool IsRaining, IsLava, IsFire;

        /// <summary>
        /// A single draw pass at order 1500.
        /// </summary>
        private static int[] m_drawOrders = new int[] { 1500 };
        /// <summary>
        /// Offset added to the bobber position when drawing the line.
        /// </summary>
        public Vector3 FreeMovingCoef;
        public BobberLocation BobberLocation { get; set; }
        private UpdaterBobberStage m_updaterBobberStage;
        public float BobberPosition => m_updaterBobberStage.Position;

        public int UpdateOrder => 0;

        public int[] DrawOrders => m_drawOrders;

        public bool IsMinimapDraw => false;

        /// <summary>
        /// Plays the cast sound, throws a new bobber forward with velocity factor 20 from 1.5 above
        /// the player, and records rain: IsRaining becomes true only when the shaft over the
        /// player's cell has rain of positive intensity whose YLimit is at or below the player's Y.
        /// </summary>
        private void ThrowBobber()
        {
            m_subsystemAudio.PlaySound("Audio/Fishing/FishingRodZip", 1f, m_random.UniformFloat(0.8f, 1.2f), 0f, 0f);
            var item = new Item(1, ItemId.Bobber, 0, false, null, 0, 64, 0, 15, 15, "", WELDAZO.TCraft.ItemContainerType.None);
            // If ThrowItems is null no bobber is spawned, but UseFishingRod still marks the cast
            // as active.
            m_componentPlayer.ThrowItems?.ThrowItemToWorldLikePickable(item, 20f, 1.5f,
                XCraft.Craft.Inventory.ThrowItemType.ThrowForwardPlayer);

            int cellX = Terrain.ToCell(m_componentPlayer.Body.Position.X);
            int cellZ = Terrain.ToCell(m_componentPlayer.Body.Position.Z);
            PrecipitationShaftInfo precipitationShaftInfo = m_subsystemWeather.GetPrecipitationShaftInfo(cellX, cellZ);

            if (precipitationShaftInfo.Type == PrecipitationType.Rain && precipitationShaftInfo.Intensity > 0)
                IsRaining = precipitationShaftInfo.YLimit <= m_componentPlayer.Body.Position.Y;
        }

        /// <summary>
        /// Ends a cast. Only a click gives the sound, a catch or a pull; removal, wear and the
        /// reset happen every time. The penalty is read before BobberLocation is reset to None, and
        /// GetCatchedItem switches it to WaterLoot first, so a successful catch costs 1 while a
        /// missed one in empty water costs 0.
        /// </summary>
        private void ReturnBobber(bool isClicked)
        {
            if (isClicked)
            {
                m_subsystemAudio.PlaySound("Audio/Fishing/BobberLeave", 1f, m_random.UniformFloat(0.8f, 1.2f), 0f, 0f);
                if (CanGetCatchedItem())
                    GetCatchedItem();

                if (СaughtCreature != null)
                    СaughtCreature.Body.ApplyImpulse(GetImpulseForСaughtCreature());
            }
            var bober = GetBobberInstance();
            bober?.RemovePickable();

            // Creative mode, or a hand not holding the rod, skips wear entirely.
            if (!GameManager.IsCreativeMode && m_componentPlayer.ComponentMiner.ActiveItemInHand != null &&
                m_componentPlayer.ComponentMiner.ActiveItemInHand.ItemId == ItemId.Fishing_Rod)
            {
                var damage = GetDurabilityPenalty();
                m_componentPlayer.ComponentMiner.Inventory.UseActiveItem(WELDAZO.TCraft.ItemAction.None, damage);
            }

            // Per-cast state is reset so the next cast starts clean; StopUpdatingBobberStage does
            // nothing if the updater was not running.
            IsLava = false;
            IsFire = false;
            IsRaining = false;
            СaughtCreature = null;
            BobberLocation = BobberLocation.None;
            StopUpdatingBobberStage();
        }

        /// <summary>
        /// Returns the first bobber among all pickables in the subsystem, or null; every bobber
        /// check in this class goes through it.
        /// </summary>
        public Pickable GetBobberInstance()
        {
            return m_subsystemPickables.Pickables.FirstOrDefault(p => p.Item?.ItemId == ItemId.Bobber);
        }

        /// <summary>
        /// A catch needs the bobber in empty water, the updater in its FishOnBobber stage, and then
        /// a random roll below 0.8, so on average four of five such reels succeed.
        /// </summary>
        private bool CanGetCatchedItem()
        {
            return BobberLocation == BobberLocation.WaterEmpty &&
                   m_updaterBobberStage.ActiveStage == BobberStage.FishOnBobber &&
                   m_random.UniformFloat(0f, 1f) < 0.8f;
        }

        /// <summary>
        /// Spawns loot one unit above the bobber, aimed at one unit above the player's eyes, with
        /// speed 1.7 times the gap: at 10 units apart the pickable launches at 17 toward the
        /// player. Also grants experience from RandomManager.Next(1, 7). Precondition: a bobber
        /// pickable exists.
        /// </summary>
        private void GetCatchedItem()
        {
            // With an empty hand nothing is caught and BobberLocation stays as it was.
            if (m_componentPlayer.ComponentMiner.ActiveItemInHand == null) return;

            BobberLocation = BobberLocation.WaterLoot;
            var catchedItem = DropSet.GetInstance.GetFishingLoot(m_componentPlayer, out var type);
            var bobberPosition = GetBobberInstance().Position + Vector3.Up;
            var playerEyePosition = m_componentPlayer.ComponentCreatureModel.EyePosition + Vector3.Up;
            var throwVelosity = Vector3.Normalize(playerEyePosition - bobberPosition);
            var distance = Vector3.Distance(bobberPosition, playerEyePosition) * 1.7f;

            m_subsystemPickables.AddPickable(catchedItem, catchedItem.StackCount, bobberPosition,
                throwVelosity * distance);

            var experience = RandomManager.Next(1, 7);

            m_componentPlayer.ComponentLevel.ChangeExperience(experience);
        }

        /// <summary>
        /// Wear depends on how the cast ended, from 0 for empty water up to 5 for an entity;
        /// unknown values cost nothing.
        /// </summary>
        private int GetDurabilityPenalty()
        {
            switch (BobberLocation)
            {
                case BobberLocation.None:
                case BobberLocation.WaterEmpty:
                    return 0;
                case BobberLocation.WaterLoot:
                    return 1;
                case BobberLocation.Ground:
                    return 2;
                case BobberLocation.Entity:
                    return 5;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Pulls the creature toward the player's eyes with a strength of twice the body distance,
        /// clamped to 4..18: 1 unit gives 4, 5 units give 10, 12 units give 18.
        /// </summary>
        private Vector3 GetImpulseForСaughtCreature()
        {
            var distance = Vector3.Distance(СaughtCreature.Body.Position, m_componentPlayer.Body.Position);
            var direction = Vector3.Normalize(m_componentPlayer.ComponentCreatureModel.EyePosition - СaughtCreature.Body.Position);
            var force = MathUtils.Clamp(distance * 2f, 4f, 18f);

            var result = direction * force;
            return result;
        }

        /// <summary>
        /// Subsystems are resolved before GetBobberInstance is called, since it reads
        /// m_subsystemPickables.
        /// </summary>
        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            base.Load(valuesDictionary, idToEntityMap);
            m_componentPlayer = Entity.FindComponent<ComponentPlayer>(true);
            m_subsystemPickables = Project.FindSubsystem<SubsystemPickables>(true);
            m_subsystemWeather = Project.FindSubsystem<SubsystemWeather>(true);
            m_subsystemTerrain = Project.FindSubsystem<SubsystemTerrain>(true);
            m_bobberActive = GetBobberInstance() != null;
            m_subsystemAudio = Project.FindSubsystem<SubsystemAudio>(true);
            m_updaterBobberStage = new UpdaterBobberStage(Project, this);
            // Restores the saved location; a missing key falls back to None.
            BobberLocation = (BobberLocation) valuesDictionary.GetValue<int>("BobberLocation", (int)BobberLocation.None);
        }

        /// <summary>
        /// Only BobberLocation is persisted; the activity flags are rebuilt from the pickables on
        /// load.
        /// </summary>
        public override void Save(ValuesDictionary valuesDictionary, EntityToIdMap entityToIdMap)
        {
            valuesDictionary.SetValue("BobberLocation", (int)BobberLocation);
        }

        /// <summary>
        /// Resumes stage updates after loading when a bobber exists and was left in empty water.
        /// </summary>
        public override void OnEntityAdded()
        {
            if (GetBobberInstance() != null && BobberLocation == BobberLocation.WaterEmpty)
            {
                StartUpdatingBobberStage();
            }
        }

        /// <summary>
        /// The flag makes repeated calls start the updater only once.
        /// </summary>
        public void StartUpdatingBobberStage()
        {
            if (!m_fishingActive)
            {
                m_updaterBobberStage.StartUpdatingBobberStage(m_componentPlayer);
                m_fishingActive = true;
            }
        }

        private void StopUpdatingBobberStage()
        {
            if (m_fishingActive)
            {
                m_updaterBobberStage.StopUpdatingBobberStage();
                m_fishingActive = false;
            }
        }

        /// <summary>
        /// isClicked matters only on the return path, where it enables the sound, the catch and the
        /// creature pull.
        /// </summary>
        public void UseFishingRod(bool isClicked = false)
        {
            if (!m_bobberActive)
                ThrowBobber();
            else
                ReturnBobber(isClicked);

            m_bobberActive = !m_bobberActive;
        }

        public void Update(float dt)
        {
            var playerInput = m_componentPlayer.ComponentInput.PlayerInput;
            // A tap with the rod in hand casts, or reels in the bobber cast before.
            if (playerInput.Interact != null && m_componentPlayer.ComponentMiner.ActiveItemInHand?.ItemId == ItemId.Fishing_Rod)
                UseFishingRod(true);
            else if (m_bobberActive)
            {
                // Automatic reel-in, without click rewards: the rod is no longer in hand, dig
                // input is given, lava or fire is flagged, or the bobber is beyond
                // MaxFishingDistance. A missing bobber alone does not trigger it.
                var bober = GetBobberInstance();
                if (m_componentPlayer.ComponentMiner.ActiveItemInHand == null ||
                    m_componentPlayer.ComponentMiner.ActiveItemInHand.ItemId != ItemId.Fishing_Rod ||
                    playerInput.Dig != null || IsLava || IsFire ||
                     (bober != null && Vector3.Distance(m_componentPlayer.Body.Position, bober.Position) > MaxFishingDistance))
                {
                    UseFishingRod();
                }

                // The stage updater ticks only while the bobber is in empty water; any other
                // location, including None after a return in this same frame, stops it.
                if (BobberLocation == BobberLocation.WaterEmpty && m_fishingActive)
                    m_updaterBobberStage.Update();
                else
                    StopUpdatingBobberStage();
            }
        }

        /// <summary>
        /// Picks the line end, then queues two black quads from the hand to that end, one widened
        /// along X and one along Z, so the line has width in both horizontal directions, and
        /// flushes them with the camera's view-projection matrix.
        /// </summary>
        public void Draw(Camera camera, int drawOrder)
        {
            Vector3? bobber = null;
            var fishingBobber = GetBobberInstance();
            if (fishingBobber != null)
            {
                // The line ends 0.3 below the bobber, shifted by FreeMovingCoef.
                bobber = fishingBobber.Position + FreeMovingCoef - Vector3.Up * .3f;
            }
            else if (СaughtCreature != null)
            {
                // Without a bobber, the line ends above the creature's body position by its box Z
                // size times 0.5 for adults or 0.3 otherwise.
                bobber = СaughtCreature.Body.Position + new Vector3(0f,
                    СaughtCreature.Body.BoxSize.Z * (СaughtCreature.Adult ? .5f : .3f), 0f);
            }
            if (bobber != null)
            {
                var fb3d = m_componentPlayer.ComponentGui.PrimitivesRenderer3D.FlatBatch();

                var position2 = bobber.Value + new Vector3(ThicknessFishingLine, 0, 0);
                var position = m_componentPlayer.GetHandPosition();
                var position1 = position + new Vector3(ThicknessFishingLine, 0, 0);
                fb3d.QueueQuad(position, position1, position2, bobber.Value, Color.Black);

                position2 = bobber.Value + new Vector3(0, 0, ThicknessFishingLine);
                position1 = position + new Vector3(0, 0, ThicknessFishingLine);
                fb3d.QueueQuad(position, position1, position2, bobber.Value, Color.Black);
                m_componentPlayer.ComponentGui.PrimitivesRenderer3D.Flush(camera.ViewProjectionMatrix);
            }
        }

        /// <summary>
        /// Returns (0.5, -0.3, 0.5) only when the pickable's cell has fluid level 0, no neighbour
        /// of the four has a level above 1, and the smallest of the four heights computed by
        /// BlocksManager.Blocks[8] cast to FluidBlock is at most 0.01; otherwise returns
        /// Vector3.Zero.
        /// </summary>
        public Vector3 CheckWaterBlock(Pickable pickable)
        {
            var pickablePos = Terrain.ToCell(pickable.Position);
            var wellValue = m_subsystemTerrain.Terrain.GetCellValue(pickablePos);
            var wellData = Terrain.ExtractData(wellValue);
            var wellLevel = FluidBlock.GetLevel(wellData);

            // флаг stays true unless a neighbour's level exceeds 1; the loop stops at the first
            // such neighbour.
            var values = m_subsystemTerrain.GetValuesNeighborsFour(pickablePos);
            var флаг = true;
            for (var i = 0; i < values.Length; i++)
            {
                var value = values[i];
                var data = Terrain.ExtractData(value);
                var levelData = FluidBlock.GetLevel(data);
                if (levelData > 1)
                {
                    флаг = false;
                    break;
                }
            }
            if (wellLevel == 0 & флаг)
            {
                ((FluidBlock)BlocksManager.Blocks[8]).CalculateFluidBlockHeights(m_subsystemTerrain.Terrain,
                    pickablePos.X, pickablePos.Y, pickablePos.Z, wellData, out var fluidHeight, out var fluidHeight2,
                    out var fluidHeight3, out var fluidHeight4);
                var num = MathUtils.Min(fluidHeight, fluidHeight2, fluidHeight3, fluidHeight4);

                if (num <= ThicknessFishingLine) return new Vector3(0.5f, -.3f, 0.5f);
            }

            return Vector3.Zero;
        }
    }
}
