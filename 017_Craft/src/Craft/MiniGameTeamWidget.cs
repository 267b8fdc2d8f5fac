using System.Collections.Generic;
using Core;
using WELDAZO.CraftLib.Network;
using WELDAZO.Network;

namespace Craft
{
    /// <summary>
    /// One team of a mini game: a slot for each member, showing the member's nickname (grey once
    /// the member has left or died); the player's own team is outlined.
    /// </summary>
    public class MiniGameTeamWidget : CanvasWidget
    {
        public static readonly Vector2 ButtonSize = new Vector2(150f, -1f);

        public static readonly Vector2 ButtonMargin = new Vector2(5f, 5f);

        private static readonly Color InactiveColor = new Color(128, 128, 128);

        private readonly RectangleWidget _background;

        private readonly LabelWidget[] _members;

        public MiniGameTeamWidget(byte membersInTeam)
        {
            _background = new RectangleWidget { FillColor = new Color(0, 0, 0, 128), OutlineColor = Color.Transparent };
            Children.Add(_background);
            var stack = new StackPanelWidget { Direction = LayoutDirection.Vertical, Margin = new Vector2(5f, 5f) };
            Children.Add(stack);
            _members = new LabelWidget[membersInTeam];
            for (int i = 0; i < _members.Length; i++)
            {
                _members[i] = new LabelWidget { Text = "-" };
                stack.Children.Add(_members[i]);
            }
        }

        public bool PlayerTeam { get; private set; }

        public void ActivatePlayerTeam(Team team, bool isPlayerTeam)
        {
            PlayerTeam = isPlayerTeam;
            _background.OutlineColor = isPlayerTeam ? Color.White : Color.Transparent;
        }

        /// <summary>
        /// Members past the team's slots are not shown.
        /// </summary>
        public void UpdateTeam(List<SpectatorData> members)
        {
            for (int i = 0; i < _members.Length; i++)
            {
                SpectatorData member = i < members.Count ? members[i] : null;
                _members[i].Text = member?.NickName ?? "-";
                _members[i].Color = member == null || member.Active ? Color.White : InactiveColor;
            }
        }
    }
}
