/*
 * Runs a creature's breeding and growing up. Game-time deadlines decide whether it is a child, in
 * love or on cooldown. A StateMachine set up in Load moves it from Inactive, where an adult in
 * love looks for a nearby partner in love with the same EntityId, to Move, which paths toward that
 * partner, to Breed, where after a short contact time the female side spawns a baby. The searching
 * side claims Male and sets the partner's Target and Sex to itself and Female, so each pair makes
 * one baby. Timers are saved as remaining durations and rebuilt against the current game time on
 * Load.
 */
using Core;
using Random = Core.Random;
using System;
using System.Linq;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using XCraft.Craft.Game.GameLogic.Quests.QuestConditions;
using XCraft.Craft.Helpers;
using XCraft.Craft.Inventory;
using XCraft.Craft.Items;

namespace Craft
{
    public class ComponentBreedBehavior : ComponentBehavior, IUpdateable
    {
        public enum Sex
        {
            Male,
            Female
        }

        /// <summary>
        /// Durations in game-time units: a child grows up after ChildTime, love lasts InLoveTime,
        /// contact must last BreedTime, and a new love cannot start until CoooldownTime after the
        /// last breeding. BreedRange is the radius of the partner search.
        /// </summary>
        const int ChildTime = 1200;
        const int BreedRange = 8;
        const int InLoveTime = 30;
        const int BreedTime = 3;
        const int CoooldownTime = 300;

        /// <summary>
        /// A gap wider than this makes Move walk at speed 0.5; a narrower gap makes it walk at 0.2.
        /// </summary>
        const float ContactDistance = 2.5f;

        private SubsystemPickables _subsystemPickables;
        private SubsystemCreatureSpawn _subsystemCreatureSpawn;
        private SubsystemTime _subsystemTime;
        private SubsystemParticles _subsystemParticles;

        private ComponentCreature _componentCreature;
        private ComponentPathfinding _componentPathfinding;

        private readonly StateMachine _stateMachine = new StateMachine();
        private readonly Random _random = new Random();

        private float _importanceLevel;
        private Vector2 _look;
        private float _dt;
        private double _nextUpdateTimeOffset;
        private float _startBreedTime;
        private float _lastBreedTime;
        private float _adultTime;
        private float _endLoveTime;
        private InLoveParticleSystem _particleSystem;

        private string _entityName;

        private bool _isLoaded;
        private bool _wasChild;

        private ComponentCreature _target;

        private static readonly IXCraftLogger _logger = LoggerFactory.GetLogger<ComponentBreedBehavior>("Craft");

        public Sex? SexType { get; set; } = null;

        public ComponentCreature Target
        {
            private get
            {
                return _target;
            }
            // Setting a partner raises ImportanceLevel to 255, above the 200 threshold that gives
            // path priority 100 in Move. Clearing it drops importance to 0 and forgets the
            // assigned sex.
            set
            {
                _target = value;

                if (_target == null)
                {
                    SexType = null;
                    _importanceLevel = 0f;
                }
                else
                {
                    _importanceLevel = 255f;
                }
            }
        }

        /// <summary>
        /// The creature is a child until game time reaches _adultTime, so an _adultTime of 0 means
        /// adult from the start. Setting false restarts the full ChildTime and setting true makes
        /// it adult at once; both apply the matching look through SetGrowingUp.
        /// </summary>
        public bool Adult
        {
            get
            {
                return (float)_subsystemTime.GameTime >= _adultTime;
            }
            set
            {
                if (value)
                {
                    _adultTime = 0;
                }
                else
                {
                    _adultTime = (float)_subsystemTime.GameTime + ChildTime;
                }

                SetGrowingUp();
            }
        }

        private void SetGrowingUp()
        {
            var id = _componentCreature.EntityId;

            if (id == EntityId.TraderBaby || id == EntityId.ZombieTraderBaby)
            {
                // Trader babies do not scale up. On reaching adulthood, a random trader entity,
                // prefixed with Zombie for the zombie baby, spawns at the same spot, and the baby
                // despawns with no delay.
                if (Adult)
                {
                    string newEntity = TraderCreature.TradersEntityNames[RandomManager.Next(TraderCreature.TradersEntityNames.Count())];
                    if (_componentCreature.EntityId == EntityId.ZombieTraderBaby)
                    {
                        newEntity = "Zombie" + newEntity;
                    }

                    _subsystemCreatureSpawn.SpawnEntity(newEntity, _componentCreature.Body.Position, true, null);
                    _componentCreature.ComponentSpawn.DespawnDuration = 0.0f;
                    _componentCreature.ComponentSpawn.Despawn();
                }
            }
            else
            {
                if (Adult)
                {
                    _componentCreature.ComponentCreatureModel.Scale = Matrix.Identity;
                    _componentCreature.Body.SetBoxSizeAdult();
                }
                else
                {
                    // Children are drawn and collide at half size; adults go back to the identity
                    // scale and the full box.
                    _componentCreature.ComponentCreatureModel.Scale = Matrix.CreateScale(0.5f);
                    _componentCreature.Body.SetBoxSizeChilde(0.5f);
                }
            }
        }

        public bool InLove
        {
            get
            {
                return (float)_subsystemTime.GameTime < _endLoveTime;
            }
            set
            {
                // Love starts only for an adult whose last breeding was at least CoooldownTime
                // ago, and an active love is not extended. Any other assignment, including true on
                // a child or during cooldown, ends love at once by zeroing the deadline.
                if (value && Adult && (float)_subsystemTime.GameTime - _lastBreedTime >= CoooldownTime)
                {
                    if (!InLove)
                    {
                        _endLoveTime = (float)_subsystemTime.GameTime + InLoveTime;
                    }
                }
                else
                {
                    _endLoveTime = 0;
                }
            }
        }

        public int UpdateOrder => 0;

        public override float ImportanceLevel => _importanceLevel;

        /// <summary>
        /// Shortens a child's remaining growth; the default -1 means ChildTime / 10 = 120. Example:
        /// with 600 left, one default feeding leaves 480. When feeding reaches adulthood the adult
        /// look is applied at once; adults ignore feeding.
        /// </summary>
        public void Feed(float feedValue = -1)
        {
            if (!Adult)
            {
                if (feedValue == -1)
                    feedValue = ChildTime / 10;

                _adultTime -= feedValue;
                if (Adult)
                    SetGrowingUp();
            }
        }

        /// <summary>
        /// Returns the first living creature, other than this one, with the same EntityId whose
        /// breed behaviour is in love and has no Target yet, within BreedRange (squared distance
        /// below 64). A creature whose template name is empty never finds a partner.
        /// </summary>
        public ComponentCreature FindPartner()
        {
            ComponentCreature partner = null;

            if (string.IsNullOrEmpty(_entityName))
            {
                return partner;
            }

            Vector3 position1 = _componentCreature.Body.Position;

            foreach (ComponentCreature creature in _subsystemCreatureSpawn.Creatures)
            {
                if (creature.Entity != Entity && creature.Health > 0.0f)
                {
                    ComponentBreedBehavior behavior = creature.Entity.FindComponent<ComponentBreedBehavior>();
                    if (behavior != null && behavior.Target == null && behavior.InLove && _componentCreature.EntityId == creature.EntityId)
                    {
                        Vector3 position2 = creature.Body.Position;
                        if (Vector3.DistanceSquared(position1, position2) < BreedRange * BreedRange)
                        {
                            partner = creature;
                            break;
                        }
                    }
                }
            }

            return partner;
        }

        public void Update(float dt)
        {
            if (InLove)
            {
                if (_particleSystem == null)
                {
                    _particleSystem = new InLoveParticleSystem();
                    _subsystemParticles.AddParticleSystem(_particleSystem);
                }

                // Keeps the heart particles at the top of the creature's bounding box each frame.
                _particleSystem.Position = _componentCreature.Body.Position + _componentCreature.Body.BoxSize.Y * Vector3.UnitY;

                // A dead creature loses its particles and, through RemovemInLoveParticle, its love
                // as well.
                if (_componentCreature.Health <= 0f)
                {
                    if (_particleSystem != null)
                    {
                        RemovemInLoveParticle();
                    }
                }
            }
            else if (_particleSystem != null)
            {
                RemovemInLoveParticle();
            }

            // A fresh machine or a deactivated behaviour is sent back to Inactive before the
            // update.
            if (string.IsNullOrEmpty(_stateMachine.CurrentState) || !IsActive)
            {
                _stateMachine.TransitionTo("Inactive");
            }

            _dt = dt;

            try
            {
                _stateMachine.Update();
            }
            catch(NullReferenceException ex)
            {
                string innnerMessage = $"IsLoaded = {_isLoaded}, " +
                                       $"SubsystemTime = {_subsystemTime != null}, " +
                                       $"Target = {Target != null}, " +
                                       $"Sex = {SexType.HasValue}, " +
                                       $"Particle = {_particleSystem != null}.";
                _logger.LogError(ex, innnerMessage);
            }

        }

        public override void Save(ValuesDictionary valuesDictionary, CoreEntity.EntityToIdMap entityToIdMap)
        {
            // Only timers still running are saved, each as the time left from now: a save at game
            // time 1000 with _adultTime 1500 stores 500. A missing key means that cooldown,
            // childhood or love had already run out.
            var time = (float)_subsystemTime.GameTime;
            if (time - _lastBreedTime < CoooldownTime)
                valuesDictionary.SetValue("lastBreedTime", (float)(time - _lastBreedTime));

            if (_adultTime > time)
                valuesDictionary.SetValue("adultTime", (float)(_adultTime - time));

            if (_endLoveTime > time)
                valuesDictionary.SetValue("endLoveTime", (float)(_endLoveTime - time));
        }

        public override void Load(ValuesDictionary valuesDictionary, CoreEntity.IdToEntityMap idToEntityMap)
        {
            _subsystemTime = Project.FindSubsystem<SubsystemTime>(true);
            _subsystemCreatureSpawn = Project.FindSubsystem<SubsystemCreatureSpawn>(true);
            _componentCreature = Entity.FindComponent<ComponentCreature>(true);
            _componentPathfinding = Entity.FindComponent<ComponentPathfinding>(true);
            _subsystemParticles = Project.FindSubsystem<SubsystemParticles>(true);
            _subsystemPickables = Project.FindSubsystem<SubsystemPickables>(true);

            _entityName = _componentCreature.Entity.ValuesDictionary.DatabaseObject.Name;

            // Hash-derived offset for PeriodicGameTimeEvent, so creatures loaded together do not
            // all search for partners on the same update.
            _nextUpdateTimeOffset = GetHashCode() % 256 / 256.0f;

            _isLoaded = true;

            var time = (float)_subsystemTime.GameTime;

            // A missing lastBreedTime puts the last breeding exactly CoooldownTime ago, so the
            // creature may fall in love right away.
            if (valuesDictionary.TryGetValue("lastBreedTime", out object value))
            {
                _lastBreedTime = time - (float)value;
            }
            else
            {
                _lastBreedTime = time - CoooldownTime;
            }
            // Rebuilds the deadline against the current clock: 500 stored and loaded at game time
            // 20 gives _adultTime 520. A missing key leaves _adultTime at 0, meaning adult, so
            // SetGrowingUp is only called here for a child.
            if (valuesDictionary.TryGetValue("adultTime", out value))
            {
                _adultTime = time + (float)value;
                SetGrowingUp();
            }
            if (valuesDictionary.TryGetValue("endLoveTime", out value))
            {
                _endLoveTime = time + (float)value;
            }

            // The state delegates write to the captured local time, so they refresh it before each
            // use.
            _stateMachine.AddState("Inactive", null, delegate
            {
                time = (float)_subsystemTime.GameTime;

                // While a child, nothing else happens. _wasChild records that the adult look is
                // still owed once the deadline passes, and the next branch supplies it through
                // Adult = true.
                if (time < _adultTime)
                {
                    _wasChild = true;
                    return;
                }
                else if (_wasChild)
                {
                    Adult = true;
                    _wasChild = false;
                }

                if (!InLove)
                {
                    Target = null;
                    return;
                }

                // Runs at most once per second and only while unpaired. The first creature to find
                // the other becomes Male and makes the partner target it back as Female; if this
                // creature already has a sex, only its own Target is set.
                if (_subsystemTime.PeriodicGameTimeEvent(1.0, _nextUpdateTimeOffset) && Target == null)
                {
                    Target = FindPartner();
                    if (Target != null)
                    {
                        if (SexType == null)
                        {
                            ComponentBreedBehavior behavior = Target.Entity.FindComponent<ComponentBreedBehavior>();
                            if (behavior != null)
                            {
                                behavior.Target = _componentCreature;
                                behavior.SexType = Sex.Female;
                                SexType = Sex.Male;
                            }
                        }
                    }
                }
                if (IsActive)
                {
                    _stateMachine.TransitionTo("Move");
                }
            }, null);

            // Entering Stuck goes straight back to Move. Half the time the creature also drops its
            // partner, which sends Move back to Inactive on its next update.
            _stateMachine.AddState("Stuck", delegate
            {
                _stateMachine.TransitionTo("Move");

                if (_random.Bool(0.5f))
                {
                    _componentCreature.ComponentCreatureSounds.PlayIdleSound(false);
                    Target = null;
                }
            }, null, null);

            _stateMachine.AddState("Move", null, delegate
            {
                _componentCreature.ComponentLocomotion.LookOrder = _look - _componentCreature.ComponentLocomotion.LookAngles;

                if (_componentPathfinding.IsStuck)
                {
                    _stateMachine.TransitionTo("Stuck");
                    return;
                }

                // A probability of 0.05 × dt per update averages one idle sound per 20 units of
                // time.
                if (_random.UniformFloat(0f, 1f) < 0.05f * _dt)
                {
                    _componentCreature.ComponentCreatureSounds.PlayIdleSound(false);
                }

                // On average 1.5 times per time unit, a new random glance is chosen within ±45
                // degrees of yaw and ±10 degrees of pitch.
                if (_random.UniformFloat(0f, 1f) < 1.5f * _dt)
                {
                    _look = new Vector2(MathUtils.DegToRad(45f) * _random.UniformFloat(-1f, 1f), MathUtils.DegToRad(10f) * _random.UniformFloat(-1f, 1f));
                }

                if (!InLove || Target == null)
                {
                    _stateMachine.TransitionTo("Inactive");
                    return;
                }

                ComponentBody body = _componentCreature.Body;
                ComponentBody body2 = Target.Body;

                // The half-diagonal of each body's X–Z box footprint is taken from the centre
                // distance, giving an approximate gap between the two bodies. Two 1 × 1 boxes give
                // m = m2 ≈ 0.707, so centres 1.5 apart leave about 0.086, below 0.2, and breeding
                // starts.
                float m = MathUtils.Sqrt(MathUtils.Sqr(body.BoxSize.X) + MathUtils.Sqr(body.BoxSize.Z)) / 2.0f;
                float m2 = MathUtils.Sqrt(MathUtils.Sqr(body2.BoxSize.X) + MathUtils.Sqr(body2.BoxSize.Z)) / 2.0f;

                var distance = Vector3.Distance(body.Position, body2.Position) - m - m2;
                if (distance < 0.2)
                {
                    _stateMachine.TransitionTo("Breed");
                    return;
                }

                float speed = distance > ContactDistance ? 0.5f : 0.2f;
                int priority = _importanceLevel > 200f ? 100 : 0;
                // The pair walks into contact (a squared range of BreedRange - 1 stopped it 2.6
                // apart, short of the 0.2 it needs).
                _componentPathfinding.SetDestination(new Vector3?(body2.Position), speed, 0f, priority, false, true, false, null);
            }, null);

            // Entering Breed records the start time and halts pathing, so the pair stays in
            // contact.
            _stateMachine.AddState("Breed", delegate
            {
                _startBreedTime = (float)_subsystemTime.GameTime;
                _componentPathfinding.Stop();
            }, delegate
            {
                if (Target == null)
                {
                    _stateMachine.TransitionTo("Inactive");
                    return;
                }
                _componentCreature.ComponentCreatureModel.LookAtOrder = new Vector3?(Target.ComponentCreatureModel.EyePosition);
                time = (float)_subsystemTime.GameTime;
                // Once the pair has been in Breed longer than BreedTime, each side clears its
                // pairing, deactivates, starts its cooldown and ends its love; only the Female
                // side spawns the baby.
                if (time - _startBreedTime > BreedTime)
                {
                    if (SexType == Sex.Female)
                    {
                        MakeBabyMob();
                    }

                    Target = null;
                    IsActive = false;
                    _lastBreedTime = time;
                    InLove = false;
                }
            }, null);
        }

        /// <summary>
        /// The baby spawns at the midpoint between the parents with this creature's owner, and
        /// TuneChildData gets both parents. An XP orb of random size drops at the same point, and
        /// the main player's breed quests are checked for this EntityId.
        /// </summary>
        private void MakeBabyMob()
        {
            Vector3 position = (_componentCreature.Body.Position + Target.Body.Position) * 0.5f;

            var entity = _subsystemCreatureSpawn.SpawnBaby(position, _componentCreature.Body.Position, EntityToBabyConverter(_entityName), _componentCreature.Owner);
            var creature = entity.FindComponent<ComponentCreature>();
            creature.TuneChildData(Target, _componentCreature);

            var xpOrb = ItemSet.GetXpOrbItem(RandomManager.Next(1, 8));
            _subsystemPickables.AddPickable(xpOrb, xpOrb.StackCount, position, null, null, null);

            Project.MainPlayer?.ComponentQuests.CheckQuestsCondition(new QuestBreedEntityConditionParameters(_componentCreature.EntityId));
        }

        /// <summary>
        /// Maps a trader template name, or a trader name with every Zombie removed, to the matching
        /// trader baby template. Any other creature spawns its baby under its own name.
        /// </summary>
        string EntityToBabyConverter(string name)
        {
            if (TraderCreature.TradersEntityNames.Contains(name))
                return "RealmTraderBaby";

            if (TraderCreature.TradersEntityNames.Contains(name.Replace("Zombie", "")))
                return "RealmZombieTraderBaby";

            return name;
        }

        /// <summary>
        /// Removing the particles also ends love, so every caller that cleans up the particles
        /// drops the in-love state too.
        /// </summary>
        private void RemovemInLoveParticle()
        {
            _subsystemParticles.RemoveParticleSystem(_particleSystem);
            _particleSystem = null;
            InLove = false;
        }

        public override void OnEntityRemoved()
        {
            if (_particleSystem != null)
            {
                RemovemInLoveParticle();
            }
        }
    }
}
