using TemplatesDatabase;
using WELDAZO.Network;

namespace Craft
{
    /// <summary>
    /// In a spectator or minigame world the subsystem also runs the world's multiplayer side.
    /// </summary>
    public partial class SubsystemRemoteServer : IUpdateable
    {
        private bool _multiplayerStarted;

        /// <summary>
        /// The multiplayer side of a spectator or minigame world; null in any other world.
        /// </summary>
        public BaseMultiplayerModeManager MultiplayerManager { get; private set; }

        /// <summary>
        /// The world's chat (empty in a world played alone).
        /// </summary>
        public ChatManager ChatManager { get; } = new ChatManager();

        public int UpdateOrder => 0;

        public override void Load(ValuesDictionary valuesDictionary)
        {
            if (Project.SSGameInfo.WorldSettings.IsSpectator)
                MultiplayerManager = new SpectatorsManager(Project);
            else if (Project.SSGameInfo.WorldSettings.IsMinigameWorld)
                MultiplayerManager = new MinigameManager(Project);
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
