using Core.Graphics;
using CoreEntity;
using TemplatesDatabase;
using GameWidgetNames = XCraft.Craft.Widgets.Enums.UI.Screen.GameScreen.GameWidget;

namespace Craft
{
    /// <summary>
    /// The player's GUI: the game widget with its controls and in-game containers, and the window
    /// open over the game (ModalPanel), e.g. the full inventory or a chest. The back key, or
    /// ToggleInputBack set from outside the frame loop, goes to the controls.
    /// </summary>
    public class ComponentGui : Component, IUpdateable
    {
        private GameWindowWidget m_modalPanel;

        private ContainerWidget m_modalPanelContainer;

        public ComponentPlayer ComponentPlayer { get; private set; }

        public FullInventoryWidget FullInventory { get; private set; }

        public PrimitivesRenderer3D PrimitivesRenderer3D { get; } = new PrimitivesRenderer3D();

        public bool ToggleInputBack { get; set; }

        public int UpdateOrder => 0;

        /// <summary>
        /// The window over the game: setting one shows it in place of the one before, null closes it.
        /// </summary>
        public GameWindowWidget ModalPanel
        {
            get => m_modalPanel;
            set
            {
                if (value == m_modalPanel)
                    return;
                if (m_modalPanel != null)
                    m_modalPanelContainer.Children.Remove(m_modalPanel);
                m_modalPanel = value;
                if (value != null)
                    m_modalPanelContainer.Children.Add(value);
                ComponentPlayer.GameWidget.UpdateContentVisible();
            }
        }

        /// <summary>
        /// Darkens the game view: 0 not at all, 1 black.
        /// </summary>
        public void SetScreenBlackoutFactor(float factor)
        {
            ComponentPlayer.GameWidget.GameViewWidget.ColorTransform = Core.Color.Lerp(Core.Color.White, Core.Color.Black, factor);
        }

        /// <summary>
        /// Makes the full inventory anew (for the game mode now in force).
        /// </summary>
        public void ChangeFullInventoryWidget()
        {
            if (ModalPanel == FullInventory)
                ModalPanel = null;
            FullInventory = new FullInventoryWidget(ComponentPlayer);
        }

        public override void Load(ValuesDictionary valuesDictionary, IdToEntityMap idToEntityMap)
        {
            ComponentPlayer = Entity.FindComponent<ComponentPlayer>(true);
            ComponentPlayer.GameWidget = new GameWidget();
            Project.FindSubsystem<SubsystemViews>(true).GamesWidget.Children.Add(ComponentPlayer.GameWidget);
            m_modalPanelContainer = ComponentPlayer.GameWidget.Children.Find<ContainerWidget>(GameWidgetNames.ModalPanelContainer);
            FullInventory = new FullInventoryWidget(ComponentPlayer);
            ComponentPlayer.GameWidget.ControlsContainer.Initialize(ComponentPlayer, valuesDictionary);
        }

        public override void Save(ValuesDictionary valuesDictionary, EntityToIdMap entityToIdMap)
        {
            ComponentPlayer.GameWidget.ControlsContainer.Save(valuesDictionary, entityToIdMap);
        }

        public override void OnEntityAdded()
        {
            ComponentPlayer.GameWidget.ControlsContainer.OnEntityAdded();
        }

        public override void Dispose()
        {
            ComponentPlayer.GameWidget.ControlsContainer.Dispose();
            ComponentPlayer.GameWidget.ParentWidget?.Children.Remove(ComponentPlayer.GameWidget);
        }

        public void Update(float dt)
        {
            // An open window takes the back key itself (its IsBackButtonClicked).
            if (ToggleInputBack || ComponentPlayer.GameWidget.Input.Back && ModalPanel == null)
            {
                ToggleInputBack = false;
                ComponentPlayer.GameWidget.ControlsContainer.OnBackClicked();
            }
        }
    }
}
