/*
 * Spawns creatures in tests by using a spawn egg. It optionally takes the egg from the creative
 * panel, has the player interact forward or at a world position, waits, and then finds the newest
 * creature matching the egg type in hand. When no exact match appears, CheckSpawnedMob retries
 * with variant templates and ids. The age-specific methods repeat spawning, killing each wrong-age
 * mob, until one qualifies or the attempts run out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core;
using Craft;
using WELDAZO.CraftLib;

namespace XCraft.Test.Integration.Framework.Fixtures.GameFixtures.PlayerInGameToggles;

internal class SpawnMobByEggToggle : PlayerInGameToggle
{
    private readonly CreativeInventoryToggle _creativeInventortToggle;
    private readonly PlayerActionToggle _playerActionToggle;

    private readonly InteractionWithMobToggle _interactionWithMobToggle;

    public SpawnMobByEggToggle(ComponentPlayer componentPlayer, GameFixture gameFixture)
        : base(componentPlayer, gameFixture)
    {
        _creativeInventortToggle = new CreativeInventoryToggle(componentPlayer, gameFixture);
        _playerActionToggle = new PlayerActionToggle(componentPlayer, gameFixture);
        _interactionWithMobToggle = new InteractionWithMobToggle(componentPlayer, gameFixture);
    }

    public ComponentCreature SpawnMobByEggFromCreativePanelForward(byte eggIndex, float offset)
    {
        // Puts the EggDuple item at eggIndex from the creative panel into the player's hand before
        // spawning.
        _creativeInventortToggle.GetItemFromCreativePanel(ItemId.EggDuple, eggIndex);
        return SpawnMobByEggForward(offset);
    }

    public ComponentCreature SpawnMobByEggForward(float offset)
    {
        _playerActionToggle.AutomaticToggleInteractForward(offset);
        return SpawnMob();
    }

    public ComponentCreature SpawnAdultMobByEggForward(float offset, int attempt = 40)
    {
        return SpawnSpecificAgeMobByEggForward(offset, (mob) => mob.Adult, attempt);
    }
    public ComponentCreature SpawnBabyMobByEggForward(float offset, int attempt = 40)
    {
        return SpawnSpecificAgeMobByEggForward(offset, (mob) => !mob.Adult, attempt);
    }

    /// <summary>
    /// Each attempt spawns once. A null spawn moves straight to the next attempt, and a mob of the
    /// wrong age is killed, with its drops cleared, followed by a one-second pause. With the
    /// default of 40, the method gives up and returns null after 40 misses.
    /// </summary>
    private ComponentCreature? SpawnSpecificAgeMobByEggForward(float offset, Func<ComponentCreature, bool> func, int attempt = 40)
    {
        for (var i = 0; i < attempt; i++)
        {
            _playerActionToggle.AutomaticToggleInteractForward(offset);
            var mob = SpawnMob();
            if (mob == null)
            {
                continue;
            }
            if (func(mob))
            {
                return mob;
            }
            _interactionWithMobToggle.KillMob(mob);
            GameFixture.Sleep(1000);
        }

        return null;
    }

    public ComponentCreature SpawnMobByEggFromCreativePanelWorldPosition(byte eggIndex, Vector3 worldPosition)
    {
        _creativeInventortToggle.GetItemFromCreativePanel(ItemId.EggDuple, eggIndex);
        return SpawnMobByEggWorldPosition(worldPosition);
    }

    public ComponentCreature SpawnMobByEggWorldPosition(Vector3 worldPosition)
    {
        _playerActionToggle.AutomaticToggleInteractWorldPosition(worldPosition);
        return SpawnMob();
    }

    public ComponentCreature? CheckSpawnedMob(ComponentCreature? spawnedMob, EntityId desiredId)
    {
        // A mob that was already found is returned unchanged.
        if (spawnedMob != null)
        {
            return spawnedMob;
        }

        var babbyTemplateName = "";
        // Starts as a one-element array holding Undefined, which marks an unmapped id.
        var entitiesId = new EntityId[1] { EntityId.Undefined };
        switch (desiredId)
        {
            case EntityId.Trader:
                babbyTemplateName = "RealmTraderBaby";
                entitiesId[0] = EntityId.TraderBaby;
                break;
            case EntityId.Zombie:
                babbyTemplateName = "RealmZombieBaby";
                entitiesId[0] = EntityId.ZombieBaby;
                break;
            case EntityId.ZombieTrader:
                babbyTemplateName = "RealmZombieTraderBaby";
                entitiesId[0] = EntityId.ZombieTraderBaby;
                break;
            case EntityId.Slime:
                // Slime searches a single template across three entity ids, the normal, big and
                // tiny variants.
                babbyTemplateName = "RealmSlime";
                entitiesId = new EntityId[] { EntityId.Slime, EntityId.SlimeBig, EntityId.SlimeTiny };
                break;
        };

        // Any desired id without a case above is still the Undefined marker, so the result is
        // null.
        if (entitiesId.SequenceEqual(new EntityId[1] { EntityId.Undefined }))
        {
            return null;
        }

        return GetLastSpawnedMob(babbyTemplateName, entitiesId);
    }

    public ComponentCreature? GetLastSpawnedMob(ComponentCreature parentMob)
    {
        // Finds the newest creature sharing the parent's template name and entity id.
        return GetLastSpawnedMob(parentMob.Entity.ValuesDictionary.DatabaseObject.Name, parentMob.EntityId);
    }

    public ComponentCreature? GetLastSpawnedMob(string templateName, params EntityId[] entitiesId)
    {
        var creatures = new Dictionary<DateTime, ComponentCreature>();
        Dispatcher.Dispatch(
            () =>
            {
                // Creatures are keyed by CreationTime. Two matching creatures with equal creation
                // times would make ToDictionary throw ArgumentException.
                creatures = Player.Project.Entities
                .Where(e => e.CCreature != null && entitiesId.Contains(e.CCreature.EntityId) && e.ValuesDictionary.DatabaseObject.Name == templateName)
                .ToDictionary(e => e.CreationTime, e => e.CCreature);
            },
            true);

        if (creatures == null || !creatures.Any())
        {
            return null;
        }

        // The latest creation time selects the most recently spawned mob.
        var lastSpawnedMob = creatures.Keys
            .OrderByDescending(d => d)
            .First();
        return creatures[lastSpawnedMob];
    }

    public int GetMobsCount(EntityId entityId)
    {
        // Counts creatures with the given id without going through the dispatcher.
        return Player.Project.Entities.Count(e => e.CCreature?.EntityId == entityId);
    }

    private ComponentCreature SpawnMob()
    {
        // Waits 1.5 seconds for the egg's interaction to produce the creature.
        GameFixture.Sleep(1500);
        var itemInHand = Player.ComponentMiner.ActiveItemInHand;
        if (itemInHand == null)
        {
            // With nothing in hand the egg type cannot be read, so no mob is returned.
            return null;
        }

        // The egg type comes from the held item's DecorId and supplies both the template name and
        // the entity id for the search.
        var eggType = EggBlock.GetEggTypeStatic(itemInHand.DecorId);
        return CheckSpawnedMob(GetLastSpawnedMob(eggType.TemplateName, eggType.EntityId), eggType.EntityId);
    }
}
