/*
 * Base window for blueprint screens that swaps the player's active camera for a blueprint camera
 * supplied by the subclass. Enter saves the current camera's view position, direction and up
 * vector, the camera mode, the sky rendering mode, the weather flag and the custom weather. It
 * then forces third-person mode, disables sky rendering and weather, and clears fog. Leave puts
 * these values back, re-enables terrain and model drawing, and reactivates the saved camera. Leave
 * relies on fields that only Enter sets, so Enter must run first.
 */
using Core;
using XCraft.Craft.Widgets;

namespace Craft
{
    /// <summary>
    /// Окно с камерой в виде чертежа в ативном поллее видимости
    /// </summary>
    public abstract class BlueprintWidgetBase : GameWindowWidget
    {
        /// <summary>
        /// Camera made active for the lifetime of the window.
        /// </summary>
        private readonly BasePerspectiveCamera _blueprintCamera;
        /// <summary>
        /// Камера вида до ухода в чертежи
        /// </summary>
        private BasePerspectiveCamera _camera;

        /// <summary>
        /// These fields are captured by Enter and written back by Leave.
        /// </summary>
        private Vector3 _cameraViewPosition;
        private Vector3 _cameraViewDirection;
        private Vector3 _cameraViewUp;
        private CameraGameMode _cameraMode;
        private SkyRenderingMode _skyRenderMode;
        private bool _weatherEnable;
        private PrecipitationType? _weatherType;

        /// <summary>
        /// Подсистема небосвода, на время чертежей прячем.
        /// </summary>
        private SubsystemSky _sky;
        /// <summary>
        /// Настройки мира, на время чертежей отключаем погоду.
        /// </summary>
        private WorldSettings _worldSettings;

        private SubsystemWeather _subsystemWeather;

        protected override CanvasWidget GetSourceCanvasWidget()
        {
            return new TouchInputWidgetOverlay();
        }

        public BlueprintWidgetBase(ComponentPlayer player, BasePerspectiveCamera camera, string xmlName) : base(player, xmlName)
        {
            _blueprintCamera = camera;

            Project = player.Project;
            SSBlueprints = Project.SSBlueprints;

            TopBar.HideTitleElement();

            // Both background rectangles start hidden; subclasses may show them again.
            BGRectangle.IsVisible = false;
            BlackRectangle.IsVisible = false;
        }

        /// <summary>
        /// Проект
        /// </summary>
        protected CoreEntity.Project Project { get; }
        /// <summary>
        /// Подсистема чертежей
        /// </summary>
        protected SubsystemBlueprints SSBlueprints { get; }

        public override void Enter(params object[] parameters)
        {
            base.Enter(parameters);

            // This cast throws if the active camera is not a BasePerspectiveCamera.
            _camera = ((BasePerspectiveCamera) ComponentPlayer.View.ActiveCamera);


            var p = Project;
            var subsystemGameInfo = p.FindSubsystem<SubsystemGameInfo>(true);
            _sky = p.FindSubsystem<SubsystemSky>();
            _subsystemWeather = p.FindSubsystem<SubsystemWeather>();
            _worldSettings = subsystemGameInfo.WorldSettings;

            // The view is saved before any switch, so Leave can restore the exact pose.
            _cameraViewPosition = _camera.ViewPosition;
            _cameraViewDirection = _camera.ViewDirection;
            _cameraViewUp = _camera.ViewUp;
            _cameraMode = SettingsManager.CameraGameMode;
            SettingsManager.CameraGameMode = CameraGameMode.ThirdPerson;
            _skyRenderMode = SettingsManager.SkyRenderingMode;
            SettingsManager.SkyRenderingMode = SkyRenderingMode.Disabled;

            _weatherEnable = _worldSettings.WeatherEnable;
            _weatherType = _subsystemWeather.CurrentCustomWeather;
            _worldSettings.WeatherEnable = false;

            // Fog is cleared here and is not restored by Leave.
            _sky.ClearFog();
            //включение камеры чертежа
            ComponentPlayer.View.ActiveCamera = _blueprintCamera;
        }
        public override void Leave()
        {
            base.Leave();

            //включение до входа активной камеры
            ComponentPlayer.View.ActiveCamera = _camera;
            // The restored camera gets the view it had at Enter.
            _camera.SetupPerspectiveCamera(_cameraViewPosition, _cameraViewDirection, _cameraViewUp);

            SettingsManager.CameraGameMode = _cameraMode;
            SettingsManager.SkyRenderingMode = _skyRenderMode;

            _worldSettings.WeatherEnable = _weatherEnable;
            // The saved custom weather, which may be null, is applied again.
            _subsystemWeather.SetWeather(_weatherType);

            // Both drawing flags are reset to false unconditionally, whatever they were before
            // Enter.
            SubsystemTerrain.IsDisableDrawing = false;
            SubsystemModelsRenderer.DisableDrawingModels = false;
        }

        public override void MeasureOverride(Vector2 parentAvailableSize)
        {
            // A redraw is requested on every measure pass.
            IsDrawRequired = true;
            base.MeasureOverride(parentAvailableSize);
        }
    }
}
