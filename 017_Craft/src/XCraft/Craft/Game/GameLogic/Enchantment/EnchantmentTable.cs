using System;
using System.Linq;
using Craft;
using WELDAZO.CraftLib;
using XCraft.Craft.Game.GameLogic.Experience;
using XCraft.Craft.Items;

namespace XCraft.Craft.Game.GameLogic.Enchantment
{
    /// <summary>
    /// An enchantment table in use: the item to enchant (the source), the lapis lazuli given
    /// (the supply) and three offers for the source, made from the table's place and the item.
    /// Offer n (1 to 3) costs n lapis lazuli and n levels and asks its required level; creative
    /// mode asks nothing.
    /// </summary>
    public class EnchantmentTable
    {
        private static readonly int[] RequiredLevels = { 1, 5, 10 };

        private readonly ComponentPlayer _player;

        private readonly Vector3i _coordinates;

        private Item _source;

        private Item _supply;

        private EnchantRecord _selected;

        public EnchantmentTable(ComponentPlayer player, Vector3i coordinates)
        {
            _player = player;
            _coordinates = coordinates;
        }

        /// <summary>
        /// The three offers; null ones while there is no source.
        /// </summary>
        public EnchantRecord[] Enchants { get; } = new EnchantRecord[3];

        public void AddSourceItem(Item item)
        {
            _source = item.Clone();
            MakeOffers();
        }

        public void TakeSourceItem()
        {
            _source = null;
            MakeOffers();
        }

        public void AddSupply(Item item, int count)
        {
            _supply = item.Clone();
            _supply.StackCount = count;
        }

        public void TakeSupplyItem()
        {
            _supply = null;
        }

        public void SelectEnchant(EnchantRecord record)
        {
            _selected = record;
        }

        public void Deselect()
        {
            _selected = null;
        }

        /// <summary>
        /// The source with the selected offer's enchantments; null without both.
        /// </summary>
        public Item GetEnchantedItem()
        {
            if (_source == null || _selected == null)
                return null;
            Item item = _source.Clone();
            item.ItemProperties.Enchantment.Enchantments.AddRange(_selected.Enchantments.Select(e => new EnchantElement(e.Level, e.EnchantmentType)));
            return item;
        }

        /// <summary>
        /// Pays the selected offer and puts the enchanted item in the backpack; the source and the
        /// supply are used up. Refused (false, nothing changes) when the cost is not met.
        /// </summary>
        public bool Enchant()
        {
            Item item = GetEnchantedItem();
            if (item == null)
                return false;
            int cost = Array.IndexOf(Enchants, _selected) + 1;
            int level = _player.ComponentLevel.Level;
            if (!GameManager.IsCreativeMode)
            {
                if ((_supply?.StackCount ?? 0) < cost || level < _selected.EnchantmentRequiredLevel || level < cost)
                    return false;
                _player.ComponentLevel.ChangeExperience(ExperienceCalculator.LevelToExp(level - cost) - ExperienceCalculator.LevelToExp(level));
            }
            _player.ComponentMiner.Inventory.AddItem(item);
            _source = null;
            _supply = null;
            _selected = null;
            MakeOffers();
            return true;
        }

        private void MakeOffers()
        {
            var random = new Random(_coordinates.GetHashCode() ^ ((int?)_source?.ItemId ?? 0));
            for (int i = 0; i < Enchants.Length; i++)
            {
                if (_source == null)
                {
                    Enchants[i] = null;
                    continue;
                }
                EnchantmentType[] types = EnchantSet.GetEnchantmentTypes(_source);
                Enchants[i] = new EnchantRecord { EnchantmentRequiredLevel = RequiredLevels[i] };
                Enchants[i].Enchantments.Add(new EnchantElement(i + 1, types[random.Next(types.Length)]));
            }
        }
    }
}
