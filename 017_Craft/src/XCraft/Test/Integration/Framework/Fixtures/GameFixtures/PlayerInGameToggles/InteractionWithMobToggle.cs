/*
 * Test helper for acting on and inspecting creatures. It kills, hits, stops and resumes mobs,
 * selects them for interaction, and drives the game screen's action button. Kill and movement
 * changes go through Dispatcher.Dispatch. Kills are then confirmed by polling through GameFixture.
 * It reads state such as sitting, age, love mode, owner, chase target, leash, run-away, distance
 * and collar colour straight from the creature's components.
 */
using System;
using Core;
using Craft;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using TorvaLin.Test.Integration.Core.Extension;
using XCraft.Craft.Widgets;
using static XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen.BottomContainer;
using XCraft.Test.Integration.Framework.Extension;
using WELDAZO.TCraft;

namespace XCraft.Test.Integration.Framework.Fixtures.GameFixtures.PlayerInGameToggles;

internal class InteractionWithMobToggle : PlayerInGameToggle
{
    /// <summary>
    /// Helper toggles built for the same player and fixture. They are used to hit bodies and to
    /// clear dropped items.
    /// </summary>
    private readonly PlayerActionToggle _playerActionToggle;
    private readonly PickablesToggle _pickablesToggle;

    public InteractionWithMobToggle(ComponentPlayer componentPlayer, GameFixture gameFixture)
        : base(componentPlayer, gameFixture)
    {
        _playerActionToggle = new PlayerActionToggle(componentPlayer, gameFixture);
        _pickablesToggle = new PickablesToggle(componentPlayer, gameFixture);
    }


    public void KillMob(ComponentCreature componentCreature, bool removeAllPickables = true)
    {
        Dispatcher.Dispatch(
            () =>
            {
                // Damage of int.MaxValue is applied so the kill does not depend on the mob's
                // health.
                componentCreature.ComponentHealth.Injure(int.MaxValue,
                    null,
                    DamageType.None,
                    null,
                    false,
                    default(Vector3));
            },
            false);
        // Waits up to 10 seconds for the entity to leave the project. The failure message names
        // the entity's template.
        GameFixture.SleepUntill(
            () => !componentCreature.Entity.IsAddedToProject,
            timeout: 10000,
            failureMessage: $"Entity {componentCreature.Entity.ValuesDictionary.DatabaseObject.Name} was not killed.");
        if (removeAllPickables)
        {
            // Clears all pickables in the project, not only those dropped by this mob.
            _pickablesToggle.RemoveAllPickables();
        }
    }

    public void TryHitMob(ComponentCreature componentCreature)
    {
        _playerActionToggle.ToggleHitBody(componentCreature.Body);
    }

    public void StopMob(ComponentCreature mob)
    {
        // Sets the locomotion Stop flag through the dispatcher. MoveMob clears the same flag.
        Dispatcher.Dispatch(() => mob.ComponentLocomotion.Stop = true, true);
    }

    public void MoveMob(ComponentCreature mob)
    {
        Dispatcher.Dispatch(() => mob.ComponentLocomotion.Stop = false, true);
    }

    public void SelectMobToInteract(ComponentEntity componentEntity)
    {
        // Selects the entity while sleeping for 2000 ms through SleepWithAction.
        GameFixture
            .SleepWithAction(2000, () => Player.SelectedEntity = componentEntity);
    }

    public bool IsActionButtonHasUiElement(UIElement uIElement)
    {
        // Matches the action button's label text against the localized description of the UI
        // element.
        return Player.GameWidget.GetChildrenWidget<BitmapButtonWidget>(ActionButton).TextLabel.Text ==
               LocalizationController.Instance().GetDescriptionUI(uIElement);
    }

    public bool IsActionButtonVisible()
    {
        return Player.GameWidget.GetChildrenWidget<BitmapButtonWidget>(ActionButton).IsVisible;
    }

    public void ClickOnActionButton()
    {
        Player.GameWidget.GetChildrenWidget<BitmapButtonWidget>(ActionButton).Click();
        GameFixture.Sleep(1000);
    }

    public bool IsMobSitting(ComponentCreature componentCreature)
    {
        return componentCreature.IsSitting;
    }

    public bool IsMobAdult(ComponentCreature componentCreature)
    {
        return componentCreature.Adult;
    }

    public bool IsMobInLoveMode(ComponentCreature componentCreature)
    {
        return componentCreature.Entity.FindComponent<ComponentBreedBehavior>().InLove;
    }

    public bool IsMobHasOwner(ComponentCreature componentCreature)
    {
        return componentCreature.HasOwner;
    }

    public bool IsMobHasTargetToAttack(ComponentCreature componentCreature, ComponentCreature target)
    {
        // A creature with no chase behaviour is reported as having no target.
        if (componentCreature.ComponentChaseBehavior == null)
        {
            return false;
        }
        return componentCreature.ComponentChaseBehavior.Target == target;
    }

    public bool IsMobLeash(ComponentCreature componentCreature)
    {
        return componentCreature.LeadKnot != null;
    }

    public bool IsRunAwayActive(ComponentCreature componentCreature)
    {
        return componentCreature.Entity.FindComponent<ComponentRunAwayBehavior>().IsActive;
    }

    public bool IsMobInRangeNearPlayer(ComponentCreature componentCreature, float range)
    {
        // Squared distances are compared, so no square root is needed. A range of 3 accepts any
        // squared distance up to 9.
        return Vector3.DistanceSquared(Player.Body.Position, componentCreature.Body.Position) <= range * range;
    }

    public bool IsCollarHasColor(ComponentCreature componentCreature, byte decorId)
    {
        if (componentCreature is not XCraft.Craft.Game.Components.Creatures.Abstract.CreatureWithCollar creatureWithCollar)
        {
            // Only creatures deriving from CreatureWithCollar can be checked. Any other type
            // throws ArgumentException.
            throw new ArgumentException("componentCreature must be a CreatureWithCollar.");
        }

        // Reads the private "_collarColorId" field declared on the base type.
        var collarColorId = creatureWithCollar.GetPrivateFieldFromBaseType<ColorId>("_collarColorId");
        // The decor id maps to a colour in reverse order, as 15 minus the id. A decorId of 4 gives
        // ColorId 11.
        var collarOrderId = (ColorId)(15 - decorId);
        return collarOrderId == collarColorId;
    }

    public bool IsDead(ComponentCreature componentCreature)
    {
        return componentCreature.ComponentHealth.IsDead();
    }

    public bool ForceInjureMob(ComponentCreature componentCreature, float damage)
    {
        // Unlike KillMob, this injures the mob directly on the calling thread without Dispatcher
        // and returns Injure's result.
        return componentCreature.ComponentHealth.Injure(damage, null, DamageType.None);
    }
}
