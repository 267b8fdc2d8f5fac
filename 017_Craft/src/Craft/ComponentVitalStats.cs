/*
 * Tracks a player's food, saturation and exhaustion, and drives hunger damage, health
 * regeneration, eating and drinking from them. Update runs UpdateFood, UpdateExhaustion and
 * UpdateHealth each frame while the player is alive, and not at all in creative mode or
 * multiplayer. Actions feed IncreaseExhaustion; each time exhaustion exceeds m_maxExhaustion, one
 * saturation point is spent, and once saturation is gone a food loss is forced. The Can* timer
 * properties reset their own timestamps when they return true, so reading one uses up that
 * interval. PlayEating and PlayDrinking are called repeatedly and finish after two seconds of game
 * time.
 */
using System;
using Core;
using Random = Core.Random;
using Core.Serialization;
using Serilog;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using WELDAZO.TCraft;
using CoreEntity;
using TemplatesDatabase;
using XCraft.Craft.Game.GameLogic.Brewing;
using XCraft.Craft.Game.GameLogic.Quests.QuestConditions;
using XCraft.Craft.Items;

namespace Craft
{
    public class ComponentVitalStats : Component, IUpdateable
    {
        private const string EatingSound = "Audio/Creatures/HumanEat/HumanEat1";
        private const string DrinkingSound = "Audio/Potions/PotionDrink";

        private SubsystemTime m_subsystemTime;
        private SubsystemAudio m_subsystemAudio;
        private ComponentPlayer m_player;
        private ComponentHealth m_health;

        /// <summary>
        /// Added to by IncreaseExhaustion; it drops by m_maxExhaustion in UpdateExhaustion and is
        /// reset to 0 by EatFood.
        /// </summary>
        public float m_exhaustion;
        public float m_maxExhaustion;
        /// <summary>
        /// Spent one point per exhaustion overflow; it is floored at 0, and when it reaches 0 food
        /// starts being drained directly.
        /// </summary>
        public float m_saturation;

        /// <summary>
        /// Food is kept as a fraction in 0..0.98; EatFood divides item food points by
        /// MaxFoodValueTcraft (20) to convert into this scale.
        /// </summary>
        public const float MaxFoodValue = 0.98f;
        private const float MaxFoodValueTcraft = 20;

        private const double DurationEating = 2;
        private double m_startEating;

        //lose food
        private double m_foodLoseTickSec;
        private const int FoodLoseTickCount = 2400;

        //regenerate food
        private double m_foodRegeneratingTickSec;
        private const int RegeneratingTickCount = 200;

        //drinking
        private const double DurationDrinking = 2;
        private double m_startDrinking;

        //health
        private const float RegenerateHealthPercent = 0.85f;

        //lose health
        private double m_healthLoseTickSec;
        private const int HealthLoseTickCount = 80;
        
        //health regenerate
        private double m_healthRegenerateTickSec;
        private const int HealthRegenT1TickCount = 10;
        private const int HealthRegenT2TickCount = 30;

        
        /// <summary>
        /// Floor below which hunger stops injuring; it is set by SetMinHealth from the difficulty
        /// and stays 0 for any difficulty the switch does not handle.
        /// </summary>
        private float m_minHealth = 0;
        private float m_food;

        /// <summary>
        /// IncreaseExhaustion checks this as well as Update, so no vital stat changes while it is
        /// true.
        /// </summary>
        private bool IsDisabled => GameManager.IsCreativeMode || _isMultiplayer;
        private bool _isMultiplayer;

        public event Action<float> FoodChanged;

        public float Food
        {
            get => m_food;
            set
            {
                var oldValue = m_food;
                // Clamps to 0..MaxFoodValue. FoodChanged fires only when the clamped value actually
                // changes, so adding to food already at the maximum raises no event.
                m_food = MathUtils.Clamp(value, 0f, MaxFoodValue);

                // The setter clamps, so Food can equal MaxFoodValue exactly, and the exact
                // equality checks in CanRegenerateHealth and UpdateFood rely on this.
                if (oldValue != m_food)
                    FoodChanged?.Invoke(Food);
            }
        }

        private Item ItemInHand => m_player.ComponentMiner.ActiveItemInHand;
        public bool CanRun => SettingsManager.LevelDifficulty == LevelDifficulty.Peaceful || Food > 0.3f;

        public bool CanEat => !GameManager.IsCreativeMode && ItemInHand != null && ItemInHand.ItemProperties.Food.FoodPoints > 0;

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so a potion needs DecorId &gt; 0, while a milk bucket
        /// qualifies on its own.
        /// </summary>
        public bool CanDrink => ItemInHand != null && (ItemInHand.ItemId == ItemId.Potion && ItemInHand.DecorId > 0 || ItemInHand.ItemId == ItemId.Milk_Bucket);


        private bool CanLoseFood
        {
            get
            {
                // Reading this property resets the timer when the interval has passed, so a second
                // read in the same frame returns false.
                if (m_subsystemTime.IsTimePassedFromTicks(FoodLoseTickCount, m_foodLoseTickSec))
                {
                    m_foodLoseTickSec = m_subsystemTime.GameTime;
                    return true;
                }
                return false;
            }
        }

        private bool CanRegenerateFood
        {
            get
            {
                if (m_subsystemTime.IsTimePassedFromTicks(RegeneratingTickCount, m_foodRegeneratingTickSec))
                {
                    m_foodRegeneratingTickSec = m_subsystemTime.GameTime;
                    return true;
                }
                return false;
            }
        }

        private bool CanLoseHealth
        {
            get
            {
                if (m_subsystemTime.IsTimePassedFromTicks(HealthLoseTickCount, m_healthLoseTickSec))
                {
                    m_healthLoseTickSec = m_subsystemTime.GameTime;
                    return true;
                }
                return false;
            }
        }

        private bool CanRegenerateHealth
        {
            get
            {
                // Fast path: saturation left and food at maximum, heal every 10 ticks. Slow path:
                // every 30 ticks when saturation is gone at full food, or whenever food exceeds
                // 0.833 (0.98 × 0.85). Both paths share one timestamp, which is reset only on
                // success.
                if ((m_saturation > 0 && Food == MaxFoodValue && m_subsystemTime.IsTimePassedFromTicks(HealthRegenT1TickCount, m_healthRegenerateTickSec)) ||
                    ((m_saturation == 0 && Food == MaxFoodValue || Food > MaxFoodValue * 0.85f) && m_subsystemTime.IsTimePassedFromTicks(HealthRegenT2TickCount, m_healthRegenerateTickSec))
                    )
                {
                    m_healthRegenerateTickSec = m_subsystemTime.GameTime;
                    return true;
                }
                return false;
            }
        }

        private static IXCraftLogger Logger = LoggerFactory.GetLogger<ComponentVitalStats>("Craft");

        private Random m_random = new Random();

        public int UpdateOrder
        {
            get
            {
                return 0;
            }
        }

        public void Update(float dt)
        {
            if (IsDisabled)
                return;

            // Stats freeze while health is 0, so a dead player neither loses food nor regenerates.
            if (m_health.Health > 0)
            {
                UpdateFood();
                UpdateExhaustion();
                UpdateHealth();
            }
        }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            m_subsystemTime = Project.FindSubsystem<SubsystemTime>(true);
            m_subsystemAudio = Project.FindSubsystem<SubsystemAudio>(true);
            m_player = Entity.FindComponent<ComponentPlayer>(true);
            m_health = m_player.ComponentHealth;
            _isMultiplayer = Project.FindSubsystem<SubsystemGameInfo>(true).WorldSettings.IsMultiplayer;

            // Set through the property so the stored value is clamped, and FoodChanged fires if it
            // differs from the initial 0. Exhaustion, MaxExhaustion and Saturation fall back to 0,
            // 4 and 5 when they are missing.
            Food = valuesDictionary.GetValue<float>("Food");
            m_exhaustion = valuesDictionary.GetValue<float>("Exhaustion", 0);
            m_maxExhaustion = valuesDictionary.GetValue<float>("MaxExhaustion", 4);
            m_saturation = valuesDictionary.GetValue<float>("Saturation", 5);
        }

        public override void Save(ValuesDictionary valuesDictionary, EntityToIdMap entityToIdMap)
        {
            valuesDictionary.SetValue("Food", Food);
            valuesDictionary.SetValue("Exhaustion", m_exhaustion);
            valuesDictionary.SetValue("Saturation", m_saturation);
        }

        public override void OnEntityAdded()
        {
            base.OnEntityAdded();
            SetMinHealth();
        }

        private void PlayPlayingSound(string soundName)
        {
            // Period is 1.7 game seconds, so the sound repeats during the two-second action rather
            // than playing every frame.
            if (m_subsystemTime.PeriodicGameTimeEvent(2 - 0.3f - 0.0f, 0.0))
                m_subsystemAudio.PlaySound(soundName, 1f
                    , m_random.UniformFloat(0.8f, 1.2f), 0, 0);
        }

        private void UpdateExhaustion()
        {
            // Reduce saturation and food if we have high enough exhaustion level
            if (m_exhaustion <= m_maxExhaustion)
                return;
            // Only one maximum is subtracted per call: with max 4, exhaustion 10 becomes 6 and
            // saturation drops by one, and the rest is handled on later calls.
            m_exhaustion -= m_maxExhaustion;
            m_saturation -= 1f;
            if (m_saturation > 0) return;
            m_saturation = 0f;
            // Moves the food-loss timer start back 120 seconds, which brings the next timed food
            // loss closer.
            m_foodLoseTickSec -= 120;
            // Forces an immediate 0.05 food drop outside Peaceful. That drop adds
            // HungerStatusEffect exhaustion, which calls UpdateExhaustion again.
            UpdateFood(true);
        }

        private void UpdateFood(bool ignoreFoodLoseTickPassed = false)
        {
            if (SettingsManager.LevelDifficulty == LevelDifficulty.Peaceful)
            {
                // Peaceful only refills, by 0.05 every 200 ticks; from 0.95 the step clamps to
                // 0.98.
                if (Food != MaxFoodValue && CanRegenerateFood)
                {
                    Food += 0.05f;
                }
            }
            else if (Food > 0 && (CanLoseFood | ignoreFoodLoseTickPassed))
            {
                Food -= 0.05f;
                IncreaseExhaustion(ExhaustionType.HungerStatusEffect);
            }
        }

        private void UpdateHealth()
        {
            //запрет на регенерацию при определенных условиях
            if (m_health.Health < 1)
            {
                // Starvation costs 1 each HealthLoseTickCount interval until Health falls to
                // m_minHealth. The else branch makes healing impossible in the same call as
                // starvation damage.
                if (Food == 0 && m_health.Health > m_minHealth && CanLoseHealth)
                {
                    m_health.Injure(1, null, DamageType.Hunger, null, false, new Vector3());
                }
                else if (Food > MaxFoodValue * RegenerateHealthPercent && m_health.Health < 1 && CanRegenerateHealth)
                {
                    m_health.Heal(1.0f);

                    // The 6-point cost exceeds the default maximum of 4 at once: exhaustion 0
                    // becomes 6, then 2 after UpdateExhaustion, and one saturation point is spent
                    // per heal.
                    m_player.ComponentVitalStats.IncreaseExhaustion(ExhaustionType.RegeneratingHealth);
                }
            }
        }


        public void PlayEating()
        {
            // Zero means no eating is in progress; StopPlayingEating restores it so the next call
            // starts a new two-second window.
            if (m_startEating == 0)
            {
                //first time
                m_startEating = m_subsystemTime.GameTime;
            }

            if (m_subsystemTime.GameTime - m_startEating < DurationEating)
            {
                //play sound
                PlayPlayingSound(EatingSound);
            }
            else
            {
                //stop eating, eat
                m_startEating = 0;
                // EatFood, the quest check and the effects all read the held item before
                // UseActiveItem consumes it, so this order matters.
                EatFood(ItemInHand.ItemProperties.Food);

                m_player.ComponentQuests.CheckQuestsCondition(new QuestEatConditionParameters(ItemInHand));
                m_player.ComponentEffects.AddFood(ItemInHand);

                m_player.ComponentMiner.Inventory.UseActiveItem(ItemAction.None, -1, null);
            }
        }

        public void StopPlayingEating()
        {
            m_startEating = 0;
        }

        public void PlayDrinking()
        {
            if (m_startDrinking == 0)
            {
                // Drinking reuses the Eat animation. StopPlayingDrinking turns it off only while
                // m_startDrinking is non-zero, which keeps start and stop events paired.
                m_player.AnimationChanged?.Invoke(AnimantionType.Eat, true);
                m_startDrinking = m_subsystemTime.GameTime;
            }

            if (m_subsystemTime.GameTime - m_startDrinking < DurationDrinking)
            {
                PlayPlayingSound(DrinkingSound);
                return;
            }

            Item item = ItemInHand;
            if (item == null)
            {
                Logger.LogInformation($"ProcessDrinking error. Item in hand is null.");
                return;
            }

            // Listeners get a single-unit copy, so the held stack is not changed through the
            // event.
            Item usedItem = item.Clone();
            usedItem.StackCount = 1;
            m_player.ItemUsed?.Invoke(usedItem);

            StopPlayingDrinking();

            bool isMilk = item.ItemId == ItemId.Milk_Bucket;

            if (isMilk)
            {
                m_player.ComponentEffects.ResetPotionEffects(true);
            }
            else
            {
                m_player.ComponentEffects.AddPotion(PotionSet.GetPotion(item.ItemProperties.Potion.PotionType, item.ItemProperties.Potion.Lvl, false, 0, 0));
            }

            // The empty container (a glass bottle for potions, a bucket for milk) is passed to
            // UseActiveItem, which runs after the quest check has read the held item.
            Item decorItem = !isMilk ? ItemSet.GetItemClone(ItemId.Glass_Bottle, 0) : ItemSet.GetItemClone(ItemId.Bucket, 0);

            m_player.ComponentQuests.CheckQuestsCondition(new QuestEatConditionParameters(ItemInHand));
            m_player.ComponentMiner.Inventory.UseActiveItem(ItemAction.Using, -1, decorItem);
        }

        public void StopPlayingDrinking()
        {
            if (m_startDrinking != 0)
            {
                m_player.AnimationChanged?.Invoke(AnimantionType.Eat, false);
                m_startDrinking = 0;
            }
        }

        public void SetMinHealth()
        {
            switch (SettingsManager.LevelDifficulty)
            {
                case LevelDifficulty.Easy:
                    // Health is compared against a fraction of MaxHealth: with MaxHealth 20, Easy
                    // stops hunger at 0.5 and Normal at 0.05.
                    m_minHealth = 10 / m_health.MaxHealth;
                    break;
                case LevelDifficulty.Normal:
                    m_minHealth = 1 / m_health.MaxHealth;
                    break;
                case LevelDifficulty.Hard:
                    m_minHealth = 0;
                    break;
            }
        }

        public void IncreaseExhaustion(ExhaustionType exType)
        {
            if (IsDisabled) return;

            // Works on a local copy, stores it, then runs UpdateExhaustion at once, so an overflow
            // is handled right away. Unlisted types throw before anything changes.
            var exhaustion = m_exhaustion;
            switch (exType)
            {
                case ExhaustionType.Swimming:
                    exhaustion += 0.01F;
                    break;
                case ExhaustionType.BreakingABlock:
                    exhaustion += 0.005F;
                    break;
                case ExhaustionType.Sprinting:
                    exhaustion += 0.1F;
                    break;
                case ExhaustionType.Jumping:
                    exhaustion += 0.05F;
                    break;
                case ExhaustionType.AttackingAnEnemy:
                    exhaustion += 0.1F;
                    break;
                case ExhaustionType.TakingDamageThatIsNormallyProtectedByArmor:
                    exhaustion += 0.1F;
                    break;
                case ExhaustionType.HungerStatusEffect:
                    exhaustion += 0.005F;
                    break;
                case ExhaustionType.JumpingWhileSprinting:
                    exhaustion += 0.2F;
                    break;
                case ExhaustionType.RegeneratingHealth:
                    exhaustion += 6F;
                    break;
                case ExhaustionType.FoodPoisoning:
                    exhaustion += 0.005F;
                    break;
                case ExhaustionType.FoodPoisoningFromPufferfish:
                    exhaustion += 0.015F;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(exType), exType, null);
            }

            m_exhaustion = exhaustion;
            UpdateExhaustion();
        }

        public void EatFood(FoodProperties food)
        {
            // For example, 4 food points add 0.2; from 0.9 the sum clamps to 0.98. Saturation has
            // no upper bound here.
            Food += food.FoodPoints / MaxFoodValueTcraft;
            m_saturation += food.Saturation;
            m_exhaustion = 0;
        }
    }
}
