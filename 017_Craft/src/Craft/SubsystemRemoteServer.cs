using System;
using System.Security.Cryptography;
using Core;
using TM.BalancerApi.Domain.Models.EditModels;
using TM.BalancerApi.Domain.Models.ViewModels;
using XCraft.Craft.Controllers;

namespace Craft
{
    /// <summary>
    /// The game's link to its backend: signs the player in with the stored key pair (taking over the
    /// balancer-era pair, or registering a new pair on first start) and keeps the server's feature
    /// config.
    /// </summary>
    public partial class SubsystemRemoteServer : CoreEntity.Subsystem
    {
        public static ServerAppConfig ServerAppConfig { get; private set; } = new ServerAppConfig();

        public static bool Authorized { get; private set; }

        /// <summary>
        /// Raised on the main thread when a config arrives.
        /// </summary>
        public static event Action<ServerAppConfig> OnSuccesGetConfig;

        public static void Initialize()
        {
            // A key pair kept by the balancer-era settings is taken over instead of registering anew.
            var legacySettings = XCraft.Craft.Balancer.GlobalNetworkSettings.GetInstance();
            if (!SettingsManager.PlayerRegistered && !string.IsNullOrEmpty(legacySettings.PublicKey))
            {
                SettingsManager.PlayerPublicKey = legacySettings.PublicKey;
                SettingsManager.PlayerPrivateKey = legacySettings.PrivateKey;
                SettingsManager.PlayerRegistered = true;
            }
            if (SettingsManager.PlayerRegistered)
            {
                RestApiClient.Instance.Login(new LoginEditModel
                {
                    Login = SettingsManager.PlayerPublicKey,
                    Password = SettingsManager.PlayerPrivateKey,
                    UserName = SettingsManager.NickName
                }, (statusCode, response) => Authorized = true, statusCode => { });
            }
            else
            {
                var editModel = new LoginEditModel
                {
                    Login = Guid.NewGuid().ToString("N"),
                    Password = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)),
                    UserName = SettingsManager.NickName
                };
                // The answer comes on a worker thread: the settings are written on the frame's.
                RestApiClient.Instance.Register(editModel, (statusCode, response) => Dispatcher.Dispatch(() =>
                {
                    SettingsManager.PlayerPublicKey = editModel.Login;
                    SettingsManager.PlayerPrivateKey = editModel.Password;
                    SettingsManager.PlayerRegistered = true;
                    Authorized = true;
                }), statusCode => { });
            }
            GetRemoteConfig();
        }

        public static void GetRemoteConfig()
        {
            RestApiClient.Instance.RequestConfig((statusCode, config) =>
            {
                ServerAppConfig = config;
                Dispatcher.Dispatch(() => OnSuccesGetConfig?.Invoke(config));
            }, statusCode => { });
        }
    }
}
