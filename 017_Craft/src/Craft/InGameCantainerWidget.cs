/*
 * Base for the in-game overlay containers. The constructor loads each subclass's layout from XML
 * content whose name comes from the runtime type name, so subclasses need no layout code of their
 * own. Initialize stores the player, its GUI and the game-info subsystem, then runs the game-mode
 * hook, which ChangeGameMode can run again later. The remaining virtual members are empty hooks.
 */
using System.Xml.Linq;
using Core;
using TemplatesDatabase;

namespace Craft
{
    public abstract class InGameCantainerWidget : CanvasWidget
    {
        protected ComponentPlayer Player { get; private set; }
        protected ComponentGui Gui { get; private set; }
        protected SubsystemGameInfo GameInfo { get; private set; }
        public InGameCantainerWidget()
        {
            // For example, a LeftContainerWidget loads
            // Widgets/InGameCantainer/LeftContainerContents; Replace changes every "Widget" in the
            // name, not only the suffix.
            var fileNamePath = GetType().Name.Replace("Widget", "Contents");
            var root = ContentManager.Get<XElement>($"Widgets/InGameCantainer/{fileNamePath}");
            WidgetsManager.LoadWidgetContents(this, this, root);
        }

        public virtual void Initialize(ComponentPlayer componentPlayer, ValuesDictionary vdComponentGUI)
        {
            Player = componentPlayer;
            Gui = componentPlayer.ComponentGui;
            GameInfo = Player.Project.SSGameInfo;
            InitializeOnlyForGameMode();
        }

        protected virtual  void InitializeOnlyForGameMode() { }

        public virtual void UpdateContentVisible() { }

        public virtual void OnEntityAdded() { }

        public virtual void Dispose() { }

        public virtual void Save(ValuesDictionary valuesDictionary, CoreEntity.EntityToIdMap entityToIdMap) { }

        public void ChangeGameMode() => InitializeOnlyForGameMode();

        public virtual void ChangeCinemaMode(bool isCinemaMode) { }

        /// <summary>
        /// After the blackout factor changes, the game widget's visibility is refreshed so the
        /// dimming shows at once; Hide does the same with factor 0.
        /// </summary>
        protected void ShowScreenBlackFactor(float blackFactor = 0.6f)
        {
            Gui.SetScreenBlackoutFactor(blackFactor);
            Player.GameWidget.UpdateContentVisible();
        }

        protected void HideScreenBlackFactor()
        {
            Gui.SetScreenBlackoutFactor(0f);
            Player.GameWidget.UpdateContentVisible();
        }
    }
}
