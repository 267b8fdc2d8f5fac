using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Core;
using Newtonsoft.Json;
using TM.BalancerApi.Domain.Models;
using TM.BalancerApi.Domain.Models.EditModels;
using TM.BalancerApi.Domain.Models.ViewModels;
using XCraft.Craft.Widgets.DynamicTabGroup;

namespace XCraft.Craft.Controllers
{
    /// <summary>
    /// A request that is still running; Cancel ends it with AbortedErrorCode.
    /// </summary>
    public interface IRESTApiRequest
    {
        void Cancel();
    }

    public interface IRestApiClient
    {
        void UploadFurnitureInitialize(UploadFurnitureInitializeEditModel editModel, Action<long, UploadFurnitureInitializeViewModel> onSuccess, Action<long> onFailure);
        void UploadFurnitureComplete(UploadFurnitureCompleteEditModel editModel, Action<long> onSuccess, Action<long> onFailure);
        void FurnitureLiked(string uniqeId, Action<long> onSuccess, Action<long> onFailure);
        void FurnitureDownloaded(string uniqeId, Action<long> onSuccess, Action<long> onFailure);
    }

    /// <summary>
    /// Client of the game's REST backend at XSettings.ServerUrl. Bodies travel as JSON. Every call
    /// runs on the thread pool and answers on that thread: onSuccess with the 2xx status and the
    /// read body, onFailure with the status (and the ErrorViewModel of a refused request), with
    /// HttpErrorCode when no usable answer came, or with AbortedErrorCode after Cancel.
    /// withAuthorization false sends the request without the player's token.
    /// </summary>
    public class RestApiClient : IRestApiClient
    {
        private class RESTApiRequest : IRESTApiRequest
        {
            public readonly CancellationTokenSource Cancellation = new CancellationTokenSource();

            public void Cancel() => Cancellation.Cancel();
        }

        private static readonly HttpClient _httpClient = new HttpClient();

        private string _token;

        private Task _authorization = Task.CompletedTask;

        public static RestApiClient Instance { get; } = new RestApiClient();

        public long HttpErrorCode => 666;

        public long AbortedErrorCode => 499;

        private Action<LoginViewModel> _loggedIn, _registered;

        private LoginViewModel _login, _registration;

        /// <summary>
        /// Raised with a login's answer. A handler added after the answer came (the start logs in while
        /// the main menu is still to be made) is called with it at once, until the next authorization is
        /// sent; so is Registered's.
        /// </summary>
        public event Action<LoginViewModel> LoggedIn
        {
            add { _loggedIn += value; if (_login != null) value(_login); }
            remove => _loggedIn -= value;
        }

        public event Action<LoginViewModel> Registered
        {
            add { _registered += value; if (_registration != null) value(_registration); }
            remove => _registered -= value;
        }

        public void Register(LoginEditModel editModel, Action<long, LoginViewModel> onSuccess, Action<long> onFailure)
        {
            Authorize("api/account/register", editModel, (statusCode, response) =>
            {
                onSuccess(statusCode, response);
                _registration = response;
                _registered?.Invoke(response);
            }, onFailure);
        }

        public void Login(LoginEditModel editModel, Action<long, LoginViewModel> onSuccess, Action<long> onFailure)
        {
            Authorize("api/account/login", editModel, (statusCode, response) =>
            {
                onSuccess(statusCode, response);
                _login = response;
                _loggedIn?.Invoke(response);
            }, onFailure);
        }

        public void UpdateAuthorization(UpdateAuthorizationEditModel editModel, Action<long, LoginViewModel> onSuccess, Action<long> onFailure)
        {
            Authorize("api/account/authorization", editModel, onSuccess, onFailure);
        }

        /// <summary>
        /// The calls sent with the player's token after this one wait for its answer, so they carry the
        /// token it gives.
        /// </summary>
        private void Authorize(string path, object editModel, Action<long, LoginViewModel> onSuccess, Action<long> onFailure)
        {
            var authorization = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            _authorization = authorization.Task;
            _login = _registration = null;
            Send<LoginViewModel>(HttpMethod.Post, path, editModel, (statusCode, response) =>
            {
                _token = response.Token;
                authorization.SetResult();
                onSuccess(statusCode, response);
            }, (statusCode, error) =>
            {
                authorization.SetResult();
                onFailure(statusCode);
            }, false);
        }

        public void UpdatePlayerName(UserNameEditModel editModel, Action<long> onSuccess, Action<long> onFailure)
        {
            Send<object>(HttpMethod.Put, "api/account/name", editModel, (statusCode, response) => onSuccess(statusCode), (statusCode, error) => onFailure(statusCode));
        }

        public void RequestConfig(Action<long, ServerAppConfig> onSuccess, Action<long> onFailure)
        {
            Send(HttpMethod.Get, "api/config", null, onSuccess, (statusCode, error) => onFailure(statusCode), false);
        }

        public void RequestCoins(Action<long, CoinsViewModel> onSuccess, Action<long> onFailure)
        {
            Send(HttpMethod.Get, "api/coins", null, onSuccess, (statusCode, error) => onFailure(statusCode));
        }

        public void RequestToAddCoins(CoinsEditModel editModel, Action<long, CoinsViewModel> onSuccess, Action<long> onFailure)
        {
            Send(HttpMethod.Post, "api/coins", editModel, onSuccess, (statusCode, error) => onFailure(statusCode));
        }

        public void RequestDailyReward(Action<long, DailyRewardViewModel> onSuccess, Action<long> onFailure)
        {
            Send(HttpMethod.Get, "api/coins/daily-reward", null, onSuccess, (statusCode, error) => onFailure(statusCode));
        }

        public void ClaimDailyReward(Action<long, CoinsViewModel> onSuccess, Action<long> onFailure)
        {
            Send(HttpMethod.Post, "api/coins/daily-reward", null, onSuccess, (statusCode, error) => onFailure(statusCode));
        }

        public void ValidatePurchase(PurchaseEditModel editModel, Action<long, CoinsViewModel> onSuccess, Action<long, ErrorViewModel> onFailure)
        {
            Send(HttpMethod.Post, "api/purchases/validate", editModel, onSuccess, onFailure);
        }

        public void RequestSkins(Action<long, SkinsViewModel> onSuccess, Action<long> onFailure)
        {
            Send(HttpMethod.Get, "api/skins", null, onSuccess, (statusCode, error) => onFailure(statusCode));
        }

        public void BuySkin(SkinsBuyEditModel editModel, Action<long, CoinsViewModel> onSuccess, Action<long, ErrorViewModel> onFailure)
        {
            Send(HttpMethod.Post, "api/skins/buy", editModel, onSuccess, onFailure);
        }

        public void BuyInstantBuildBlueprint(Action<long, CoinsViewModel> onSuccess, Action<long, ErrorViewModel> onFailure)
        {
            Send(HttpMethod.Post, "api/blueprints/buy-instant-build", null, onSuccess, onFailure);
        }

        public void RequestWorlds(SharedEditModel editModel, Action<long, SharedViewModel<SharedWorldInfo>> onSuccess, Action<long> onFailure, bool withAuthorization = true)
        {
            Send(HttpMethod.Post, "api/shared/worlds", editModel, onSuccess, (statusCode, error) => onFailure(statusCode), withAuthorization);
        }

        public void RequestFurniture(SharedEditModel editModel, Action<long, SharedViewModel<SharedFurnitureInfo>> onSuccess, Action<long> onFailure, bool withAuthorization = true)
        {
            Send(HttpMethod.Post, "api/shared/furniture", editModel, onSuccess, (statusCode, error) => onFailure(statusCode), withAuthorization);
        }

        public void RequestBlueprints(SharedEditModel editModel, Action<long, SharedViewModel<SharedBlueprintInfo>> onSuccess, Action<long> onFailure, bool withAuthorization = true)
        {
            Send(HttpMethod.Post, "api/shared/blueprints", editModel, onSuccess, (statusCode, error) => onFailure(statusCode), withAuthorization);
        }

        public IRESTApiRequest RequestTabCategories(TabPanel tabPanel, Action<long, TabCategoriesViewModel> onSuccess, Action<long> onFailure)
        {
            return Send(HttpMethod.Get, $"api/shared/categories/{tabPanel}", null, onSuccess, (statusCode, error) => onFailure(statusCode));
        }

        public void RequestMultiplayerOnline(Action<long, MultiplayerOnlineViewModel> onSuccess, Action<long> onFailure)
        {
            Send(HttpMethod.Get, "api/multiplayer/online", null, onSuccess, (statusCode, error) => onFailure(statusCode));
        }

        public void RequestNews(int newsId, Action<long, NewsViewModel> onSuccess, Action<long> onFailure, bool withAuthorization = true)
        {
            Send(HttpMethod.Get, $"api/news/{newsId}", null, onSuccess, (statusCode, error) => onFailure(statusCode), withAuthorization);
        }

        public void UploadFurnitureInitialize(UploadFurnitureInitializeEditModel editModel, Action<long, UploadFurnitureInitializeViewModel> onSuccess, Action<long> onFailure)
        {
            Send(HttpMethod.Post, "api/furniture/upload", editModel, onSuccess, (statusCode, error) => onFailure(statusCode));
        }

        public void UploadFurnitureComplete(UploadFurnitureCompleteEditModel editModel, Action<long> onSuccess, Action<long> onFailure)
        {
            Send<object>(HttpMethod.Post, "api/furniture/upload/complete", editModel, (statusCode, response) => onSuccess(statusCode), (statusCode, error) => onFailure(statusCode));
        }

        public void FurnitureLiked(string uniqeId, Action<long> onSuccess, Action<long> onFailure)
        {
            Send<object>(HttpMethod.Post, $"api/furniture/{Uri.EscapeDataString(uniqeId)}/like", null, (statusCode, response) => onSuccess(statusCode), (statusCode, error) => onFailure(statusCode));
        }

        public void FurnitureDownloaded(string uniqeId, Action<long> onSuccess, Action<long> onFailure)
        {
            Send<object>(HttpMethod.Post, $"api/furniture/{Uri.EscapeDataString(uniqeId)}/download", null, (statusCode, response) => onSuccess(statusCode), (statusCode, error) => onFailure(statusCode));
        }

        private IRESTApiRequest Send<T>(HttpMethod method, string path, object body, Action<long, T> onSuccess, Action<long, ErrorViewModel> onFailure, bool withAuthorization = true)
        {
            var request = new RESTApiRequest();
            var authorization = withAuthorization ? _authorization : Task.CompletedTask;
            Task.Run(async () =>
            {
                long statusCode;
                string json;
                try
                {
                    await authorization.WaitAsync(request.Cancellation.Token).ConfigureAwait(false);
                    var token = _token;
                    using var message = new HttpRequestMessage(method, new Uri(new Uri(XSettings.ServerUrl), path));
                    if (body != null)
                        message.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                    if (withAuthorization && token != null)
                        message.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                    using var response = await _httpClient.SendAsync(message, request.Cancellation.Token).ConfigureAwait(false);
                    statusCode = (long)response.StatusCode;
                    json = await response.Content.ReadAsStringAsync(request.Cancellation.Token).ConfigureAwait(false);
                }
                catch (Exception)
                {
                    onFailure(request.Cancellation.IsCancellationRequested ? AbortedErrorCode : HttpErrorCode, null);
                    return;
                }

                if (statusCode < 200 || statusCode > 299)
                {
                    ErrorViewModel error = null;
                    try
                    {
                        error = JsonConvert.DeserializeObject<ErrorViewModel>(json);
                    }
                    catch (JsonException)
                    {
                    }
                    onFailure(statusCode, error);
                    return;
                }

                T result;
                try
                {
                    result = JsonConvert.DeserializeObject<T>(json);
                }
                catch (JsonException)
                {
                    result = default;
                }
                // An answer that reads as nothing where a body is expected counts as no answer.
                if (result == null && typeof(T) != typeof(object))
                {
                    onFailure(HttpErrorCode, null);
                    return;
                }
                onSuccess(statusCode, result);
            });
            return request;
        }
    }
}
