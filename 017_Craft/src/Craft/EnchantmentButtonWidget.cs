using System.Linq;
using XCraft.Craft.Game.GameLogic.Enchantment;

namespace Craft
{
    /// <summary>
    /// A button for one offer of an enchantment table: its number, enchantments and required level.
    /// </summary>
    public class EnchantmentButtonWidget : BevelledButtonWidget
    {
        public EnchantRecord EnchantRecord { get; private set; }

        /// <summary>
        /// A null record leaves the button blank.
        /// </summary>
        public void InitializeContent(EnchantRecord enchantRecord, int number)
        {
            EnchantRecord = enchantRecord;
            Text = enchantRecord == null
                ? string.Empty
                : $"{number}: {string.Join(", ", enchantRecord.Enchantments.Select(e => $"{e.EnchantmentType} {e.Level}"))} ({enchantRecord.EnchantmentRequiredLevel})";
        }
    }
}
