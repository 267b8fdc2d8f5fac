using TemplatesDatabase;
using WELDAZO.Network;

namespace Craft
{
    /// <summary>
    /// In a spectator world the subsystem also runs the world's multiplayer side.
    /// </summary>
    public partial class SubsystemRemoteServer : IUpdateable
    {
        private bool _multiplayerStarted;

        /// <summary>
        /// The multiplayer side of a spectator world; null in any other world.
        /// </summary>
        public BaseMultiplayerModeManager MultiplayerManager { get; private set; }

        public int UpdateOrder => 0;

        public override void Load(ValuesDictionary valuesDictionary)
        {
            if (Project.SSGameInfo.WorldSettings.IsSpectator)
                MultiplayerManager = new SpectatorsManager(Project);
        }

        /// <summary>
        /// The multiplayer side starts once the local player is in the world.
        /// </summary>
        public void Update(float dt)
        {
            if (MultiplayerManager == null || Project.MainPlayer == null)
                return;
            if (!_multiplayerStarted)
            {
                _multiplayerStarted = true;
                MultiplayerManager.Start();
            }
            MultiplayerManager.Update(dt);
        }

        public override void Dispose()
        {
            MultiplayerManager?.Dispose();
        }
    }
}
