using System.Collections.Generic;
using System.Linq;
using CoreEntity;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using XCraft.Craft.Game.GameLogic.Brewing;
using XCraft.Craft.Items;

namespace Craft
{
    /// <summary>
    /// The effects on a creature from potions, food and the enchantments of what it wears.
    /// </summary>
    public class ComponentEffects : Component, IUpdateable
    {
        /// <summary>
        /// Each worn piece (an empty armour slot is null) enchanted with Thorns hurts an attacker back with a chance of 0.15 per
        /// level.
        /// </summary>
        public List<float> GetThornChances()
        {
            var chances = new List<float>();
            IArmorAble armorAble = Entity.FindComponent<IArmorAble>();
            if (armorAble != null)
            {
                foreach (Item armor in armorAble.Armors)
                {
                    if (armor == null)
                    {
                        continue;
                    }
                    foreach (EnchantElement enchantment in armor.ItemProperties.Enchantment.Enchantments)
                    {
                        if (enchantment.EnchantmentType == EnchantmentType.Thorns)
                        {
                            chances.Add(0.15f * enchantment.Level);
                        }
                    }
                }
            }
            return chances;
        }

        public bool IsThorns => GetThornChances().Count > 0;

        /// <summary>
        /// Silk touch is on while the creature's miner holds an item enchanted with Silk Touch.
        /// </summary>
        public bool SilkTouchEnabled => Entity.FindComponent<ComponentMiner>()?.ActiveItemInHand?.ItemProperties.Enchantment.Enchantments.Exists(e => e.EnchantmentType == EnchantmentType.SilkTouch) == true;

        private readonly List<Potion> _potions = new List<Potion>();

        private long _tick;

        public IEnumerable<Potion> Potions => _potions;

        public bool HasNightVision => _potions.Any(p => p.PotionType == PotionType.NightVision);

        /// <summary>
        /// Whether the local player sees in the dark (the world is drawn lit up for it).
        /// </summary>
        public static bool PlayerHasNightVision => GameManager.Project?.MainPlayer?.ComponentEffects?.HasNightVision == true;

        /// <summary>
        /// Experience picked up mends, two durability a point, the damaged items held or worn that
        /// are enchanted with Mending; true if it went to one, false if it is left for the level.
        /// </summary>
        public bool ApplyMending(int experience)
        {
            var items = new List<Item> { Entity.FindComponent<ComponentMiner>()?.ActiveItemInHand };
            items.AddRange(Entity.FindComponent<IArmorAble>()?.Armors ?? Enumerable.Empty<Item>());
            Item item = items.FirstOrDefault(i => i != null && i.ItemProperties.Durability < i.ItemProperties.MaxDurability && i.ItemProperties.Enchantment.Enchantments.Exists(e => e.EnchantmentType == EnchantmentType.Mending));
            if (item == null)
            {
                return false;
            }
            item.ItemProperties.Durability = System.Math.Min(item.ItemProperties.Durability + 2f * experience, item.ItemProperties.MaxDurability);
            return true;
        }

        public float SpeedBoost { get; private set; }

        public float SpeedReducing { get; private set; }

        public float MeleeDamageBoost { get; private set; }

        public float MeleeDamageReducing { get; private set; }

        public int UpdateOrder => 0;

        /// <summary>
        /// Starts the potion on this entity; one that ends at once (an instant one) is not kept.
        /// </summary>
        public void AddPotion(Potion potion)
        {
            if (potion == null)
            {
                return;
            }
            potion.Apply(Entity.FindComponent<IEffectAble>(true));
            if (!potion.Disposed)
            {
                _potions.Add(potion);
            }
        }

        /// <summary>
        /// The effects of eating the item, if it has any.
        /// </summary>
        public void AddFood(Item item)
        {
            Potion[] effects = PotionSet.GetFood(item.ItemId);
            if (effects != null)
            {
                foreach (Potion potion in effects)
                {
                    AddPotion(potion);
                }
            }
        }

        /// <summary>
        /// Ends the running potions; the effects of food too when includeFood.
        /// </summary>
        public void ResetPotionEffects(bool includeFood)
        {
            foreach (Potion potion in _potions.ToList())
            {
                if (includeFood || !(potion is XCraft.Craft.Game.GameLogic.Food.Food))
                {
                    potion.DestroyPotion();
                    _potions.Remove(potion);
                }
            }
        }

        public void UpdateSpeedBoost(Potion potion, float value)
        {
            SpeedBoost += value;
        }

        public void UpdateSpeedReducing(Potion potion, float value)
        {
            SpeedReducing += value;
        }

        public void UpdateMeleeDamageBoost(float value)
        {
            MeleeDamageBoost += value;
        }

        public void UpdateMeleeDamageReducing(float value)
        {
            MeleeDamageReducing += value;
        }

        /// <summary>
        /// Runs the potions one step per game tick and drops the ended ones.
        /// </summary>
        public void Update(float dt)
        {
            if (!SubsystemTime.IsTick)
            {
                return;
            }
            _tick++;
            foreach (Potion potion in _potions.ToList())
            {
                potion.Tick(_tick);
            }
            _potions.RemoveAll(p => p.Disposed);
        }
    }
}
