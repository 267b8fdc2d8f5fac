/*
 * Classifies block item ids for piston movement using fixed lookup arrays. It decides which blocks
 * can't be pushed, which break instead of moving (with or without dropping an item), and which are
 * sticky. Every predicate is a linear LINQ Contains over a small array, so a new block type
 * changes behaviour only once it is added to the right array. Rails are a special case: they count
 * as destroyable only when the push direction is Up or Down.
 */
using System.Linq;
using WELDAZO.CraftLib;

namespace WELDAZO.TCraft.InteractableItems
{
    public static class PistonBlocksInteractions
    {
        /// <summary>
        /// IsPushable returns true for every id not in this array, so a new immovable block must be
        /// listed here or it will be pushable.
        /// </summary>
        private static readonly ItemId[] _notPushables = { ItemId.Bedrock, ItemId.Obsidian, ItemId.Enchantment_Table, ItemId.Portal, ItemId.Monster_Spawner, ItemId.Piston_Extension, ItemId.Piston_Head };

        /// <summary>
        /// Rails are checked in two places: IsDestroyable counts them only for vertical pushes,
        /// while IsDropping counts them whatever the direction.
        /// </summary>
        private static readonly ItemId[] _rails = { ItemId.Rail, ItemId.Activator_Rail, ItemId.Detector_Rail, ItemId.Powered_Rail };
        /// <summary>
        /// Blocks a piston breaks rather than moves, and which IsDropping reports as dropping an
        /// item.
        /// </summary>
        private static readonly ItemId[] _destroyables =
        {
            ItemId.Apple, // Яблоко
            ItemId.Shrub, // Саженец
            ItemId.Standing_Sign, // Информационный столб
            ItemId.Wall_Sign, // Информационный настенный столб
            ItemId.Bed, // Кровать
            ItemId.Stone_Button, // Каменная кнопка
            ItemId.Wooden_Button, // Деревянная кнопка
            ItemId.Cactus, // Кактус
            ItemId.Cocoa, // Какао
            ItemId.Crops, // Поля
            ItemId.Iron_Door, // Железный дверь
            ItemId.Wooden_door, // Деревянная дверь
            ItemId.Fire, // Пламя
            ItemId.Flower, // Цветок
            ItemId.Flower_Pot_Block, // Цветок в горшке
            ItemId.Ladder, // лестница
            ItemId.Leaves, // Листва
            ItemId.Lever, // Рычаг
            ItemId.Lily_Pad, // Кувшинка
            ItemId.Melon_block, // Дыня
            ItemId.Brown_Mushroom, // Коричневый гриб
            ItemId.Red_Mushroom, // Красный гриб
            ItemId.Nether_Wart, // Адская бородавка
            ItemId.Painting, // Краска
            ItemId.Stone_Pressure_Plate, // Каменная нажимная плита
            ItemId.Wooden_Pressure_Plate, // Деревянная нажимная плита
            ItemId.Pumpkin, // Тыква
            ItemId.Redstone,
            ItemId.Redstone_Repeater_active, // Активный красный камень
            ItemId.Redstone_Repeater_inactive,
            ItemId.Redstone_Comparator,
            ItemId.Redstone_Torch_active,
            ItemId.Redstone_Torch_inactive,
            ItemId.Snow,
            ItemId.String, // Нитки
            ItemId.Sugar_Canes,
            ItemId.Torch,
            ItemId.Tripwire_Hook,
            ItemId.Tripwire, // Триггер
            ItemId.Vines,
            ItemId.Weighted_Pressure_Plate_Heavy,
            ItemId.Weighted_Pressure_Plate_Light,
            ItemId.Dead_Bush, // мертвый куст
            ItemId.Iron_Door, // Желенная дверь
            ItemId.Wooden_door,
            ItemId.Cobweb, // Паутина
            ItemId.Lantern // Лапмпа
        };

        /// <summary>
        /// Blocks that are destroyed without a drop: IsDestroyable is true for these but IsDropping
        /// is false. Air is included, so IsDestroyable(ItemId.Air) is true.
        /// </summary>
        private static readonly ItemId[] _destroyablesWithoutDrop =
        {
            ItemId.Air, // Воздух
            ItemId.Cake_Block,
            ItemId.Item_Frame,
            ItemId.Flowing_Lava,
            ItemId.Flowing_Water
        };

        public static bool IsPushable(ItemId itemId) => !_notPushables.Contains(itemId);
        /// <summary>
        /// Example: Rail pushed Down gives true, while Rail pushed in any other direction gives
        /// false, since rails are in neither other array.
        /// </summary>
        public static bool IsDestroyable(ItemId itemId, Direction direction) =>
            _destroyables.Contains(itemId) || _destroyablesWithoutDrop.Contains(itemId) || (_rails.Contains(itemId) && (direction == Direction.Down  || direction == Direction.Up));

        /// <summary>
        /// Direction is not considered here, so a rail reports true even for a horizontal push
        /// where IsDestroyable is false.
        /// </summary>
        public static bool IsDropping(ItemId itemId) => _destroyables.Contains(itemId) || _rails.Contains(itemId);
        /// <summary>
        /// Slime is the only id treated as sticky.
        /// </summary>
        public static bool IsSticky(ItemId itemId) => itemId == ItemId.Slime;
    }
}
