namespace Craft
{
    /// <summary>
    /// The charge of the jump of the creature the player rides (0 to 1); shown only while the
    /// player rides one.
    /// </summary>
    public class MobJumpWidget : LinearProgressBarWidget
    {
        private ComponentCreature m_mountedCreature;

        public MobJumpWidget()
        {
            IsVisible = false;
        }

        public ComponentCreature MountedCreature
        {
            get => m_mountedCreature;
            set
            {
                m_mountedCreature = value;
                IsVisible = value != null;
                Value = 0f;
            }
        }

        /// <summary>
        /// An emptied charge empties the bar.
        /// </summary>
        public override void Update()
        {
            if (Value <= 0f)
            {
                HideFullRectangles();
            }
            base.Update();
        }
    }
}
