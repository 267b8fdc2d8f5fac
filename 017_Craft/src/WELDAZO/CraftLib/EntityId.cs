namespace WELDAZO.CraftLib
{
    /// <summary>
    /// The kind of an entity (players, mobs, vehicles), saved as one byte.
    /// </summary>
    public enum EntityId : byte
    {
        Undefined,
        Player,
        AggressiveFish,
        ArmorStand,
        Bird,
        BlackSkeleton,
        Boat,
        Cart,
        CartChest,
        CartHopper,
        CartTNT,
        Chicken,
        Cow,
        Creeper,
        Eagle,
        Elephant,
        Enderman,
        Fireball,
        Ghast,
        GrizzlyBear,
        Horse,
        IronGolem,
        Lion,
        Mantis,
        Mummy,
        Ocelot,
        PeacefulFish,
        Pig,
        PolarBear,
        Rabbit,
        Scorpion,
        Sheep,
        Skeleton,
        Slime,
        SlimeBig,
        SlimeTiny,
        Spider,
        Trader,
        TraderBaby,
        Witch,
        Wolf,
        Zombie,
        ZombieBaby,
        ZombieTrader,
        ZombieTraderBaby
    }
}
