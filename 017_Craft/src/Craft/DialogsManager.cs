using System;
using System.Collections.Generic;
using System.Linq;

namespace Craft
{
    /// <summary>
    /// The dialogs shown, in showing order. A dialog lies over its parent (the current screen when
    /// none is given) as its last child.
    /// </summary>
    public static class DialogsManager
    {
        private static readonly List<Dialog> _dialogs = new List<Dialog>();

        private static readonly Core.IXCraftLogger _logger = Core.LoggerFactory.GetLogger("Craft.DialogsManager");

        public static IReadOnlyList<Dialog> Dialogs => _dialogs;

        public static void ShowDialog(ContainerWidget parentWidget, Dialog dialog)
        {
            if (_dialogs.Contains(dialog))
                return;
            (parentWidget ?? ScreensManager.CurrentScreen).Children.Add(dialog);
            _dialogs.Add(dialog);
            _logger.LogInformation("Dialog {0}", dialog.GetType().Name);
        }

        public static void HideDialog(Dialog dialog)
        {
            if (!_dialogs.Remove(dialog))
                return;
            dialog.ParentWidget?.Children.Remove(dialog);
        }

        public static void HideAllDialogs()
        {
            foreach (Dialog dialog in _dialogs.ToArray())
                HideDialog(dialog);
        }

        public static bool HasDialogs(Widget parentWidget, Type dialogType)
        {
            return _dialogs.Any(d => d.ParentWidget == parentWidget && dialogType.IsInstanceOfType(d));
        }
    }
}
