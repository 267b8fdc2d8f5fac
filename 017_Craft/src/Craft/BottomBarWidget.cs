using System.Xml.Linq;
using Core;

namespace Craft
{
    /// <summary>
    /// The bar under a screen, loaded from Widgets/BottomBar/&lt;type name&gt;.
    /// </summary>
    public class BottomBarWidget : CanvasWidget
    {
        public BottomBarWidget()
        {
            WidgetsManager.LoadWidgetContents(this, this, ContentManager.Get<XElement>($"Widgets/BottomBar/{GetType().Name}"));
        }
    }
}
