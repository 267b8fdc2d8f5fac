/*
 * A trigger that, once pressed, holds power 15 until a scheduled release after ActivatedDelay
 * ticks. The release then clears power and restores the deactivated block appearance. Activations
 * with zero data are ignored, so only the timer ends a press. Incoming power changes are only
 * recorded in InputPower and do not alter the output level.
 */
using System;
using System.Linq;
using Craft;
using WELDAZO.TCraft.Blocks;

namespace WELDAZO.TCraft.Redstone
{
    [Serializable]
    public abstract class TriggerWithDelayComponent : TriggerComponent
    {
        protected int ActivatedDelay { get; private set; }

        long _lastActivateTick;

        protected TriggerWithDelayComponent(RedstoneSettings settings, int delay) : base(settings)
        {
            // The activated and deactivated block variants copy the settings block and differ only
            // in the fourth argument, 1 versus 2. Their last argument is 0.
            ActivatedBlockData = new BlockData(settings.BlockData.ItemId, settings.BlockData.DecorId, 
                settings.BlockData.FaceDirection, 1, settings.BlockData.DecodeWidth(), settings.BlockData.OverlayDirection, 0);
            DeactivatedBlockData = new BlockData(settings.BlockData.ItemId, settings.BlockData.DecorId, 
                settings.BlockData.FaceDirection, 2, settings.BlockData.DecodeWidth(), settings.BlockData.OverlayDirection, 0);
            HasDelay = true;
            ActivatedDelay = delay;
            // When loaded next to an already activated component, the trigger starts pressed and
            // schedules its release.
            var activateOnLoad = InOut.GetIOs(false).Any(p => p.Component.ActualActivated);
            if (activateOnLoad)
            {
                PressAcion();
                ActivationData.IsActive = activateOnLoad;
                Manager.Scheduler.TellOnce(this, _lastActivateTick + delay, ReleaseAction);
                SetBlock(true);
            }
        }

        public override void Activate(RedstoneActivationData activationData, long tick)
        {
            if (activationData.Data == 0)
                return;

            ActivationData.IsActive = true;
            // The press time is the manager's current redstone tick, and the release is scheduled
            // ActivatedDelay ticks after it.
            _lastActivateTick = Manager.RedstoneTick;
            Delay = 1;
            // Power rises only when ScheduledAction runs after Delay, while the block appearance
            // changes at once.
            ScheduledAction = PressAcion;
            Manager.Scheduler.TellOnce(this, _lastActivateTick + ActivatedDelay, ReleaseAction);
            SetBlock(true);
        }

        void PressAcion()
        {
            PowerLevel = SelfPower = 15;
        }

        /// <summary>
        /// Virtual so derived triggers can extend what happens when the hold period ends.
        /// </summary>
        protected virtual void ReleaseAction()
        {
            ActivationData.IsActive = false;
            PowerLevel = SelfPower = 0;
            SetBlock(false);
        }

        protected override bool SelfUpdate(long tick, int deep, RedstoneComponent source, out bool isReturnUpdate, out bool isReturnUpdate2)
        {
            return base.SelfUpdate(tick, deep, source, out isReturnUpdate, out isReturnUpdate2);
        }

        /// <summary>
        /// Records the incoming level as InputPower and returns false. PowerLevel stays driven by
        /// the press and release actions.
        /// </summary>
        protected override bool UpdatePowerLevel(byte oldPowerLevel, byte newPowerLevel)
        {
            InputPower = newPowerLevel;
            return false;
        }
    }
}
