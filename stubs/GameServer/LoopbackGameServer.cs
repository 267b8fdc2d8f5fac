// Stand-in for the game's REST backend: answers RestApiClient's calls on 127.0.0.1 from what it was sent.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    public class ReceivedRequest
    {
        public string Method;
        public string Path;
        public string Body;
        public string Authorization;
        public int Status;
    }

    /// <summary>
    /// Players register and log in with a key pair and get a token; coins, skins and the next daily
    /// reward's time are kept per player in memory. Shared lists hold what was uploaded. Error codes:
    /// 1 NotEnoughCoins, 2 AlreadyBought.
    /// </summary>
    public class LoopbackGameServer : IDisposable
    {
        private class Player
        {
            public string Login, Password, UserName, Token, ProviderKey;
            public int Coins;
            public DateTime NextDailyReward;
            public readonly HashSet<string> Transactions = new HashSet<string>();
            public readonly List<JObject> Skins = new List<JObject>();
        }

        private const int InstantBuildPrice = 50;
        private readonly HttpListener _listener = new HttpListener();
        private readonly List<Player> _players = new List<Player>();
        private readonly List<JObject> _furniture = new List<JObject>();
        private readonly List<JObject> _worlds = new List<JObject>();
        private readonly Dictionary<string, JObject> _pendingFurniture = new Dictionary<string, JObject>();
        private readonly Dictionary<string, SortedDictionary<string, byte[]>> _folders = new Dictionary<string, SortedDictionary<string, byte[]>>();

        public string Url { get; }

        /// <summary>The coins a daily reward gives; the next one comes a day after a claim.</summary>
        public int DailyRewardCoins = 100;

        /// <summary>The answer to api/config.</summary>
        public JObject Config = new JObject();

        /// <summary>News items ({ "Id": n, "Text": ... }); api/news/{id} answers the newest one above id.</summary>
        public readonly List<JObject> News = new List<JObject>();

        public readonly List<ReceivedRequest> Received = new List<ReceivedRequest>();

        /// <summary>When set, each answered call is written here: method, path, status.</summary>
        public TextWriter Log;

        /// <summary>Listens on the port given, or on a free one.</summary>
        public LoopbackGameServer(int port = 0)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Url = $"http://127.0.0.1:{port}/";
            _listener.Prefixes.Add(Url);
            _listener.Start();
            _listener.BeginGetContext(OnContext, null);
        }

        private void OnContext(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = _listener.EndGetContext(result);
                _listener.BeginGetContext(OnContext, null);
            }
            catch (Exception)
            {
                return;
            }
            var input = new MemoryStream();
            context.Request.InputStream.CopyTo(input);
            var path = context.Request.Url.AbsolutePath.TrimStart('/');
            if (path.StartsWith("files/"))
            {
                Answer(context, AnswerFile(context.Request.HttpMethod, path, input.ToArray()));
                return;
            }
            var body = Encoding.UTF8.GetString(input.ToArray());
            var request = new ReceivedRequest
            {
                Method = context.Request.HttpMethod,
                Path = path,
                Body = body,
                Authorization = context.Request.Headers["Authorization"]
            };
            int status;
            JToken answer;
            lock (Received)
            {
                Received.Add(request);
                try
                {
                    (status, answer) = Answer(request, string.IsNullOrEmpty(body) ? new JObject() : JObject.Parse(body));
                }
                catch (JsonException)
                {
                    (status, answer) = (400, null);
                }
                request.Status = status;
            }
            Log?.WriteLine($"{request.Method} {request.Path} -> {status}");
            Answer(context, (status, Encoding.UTF8.GetBytes(answer?.ToString(Formatting.None) ?? string.Empty)));
        }

        /// <summary>
        /// Shares a world in a category of the shared worlds: its files are served under files/{id}/,
        /// where its entry's Url points; its id is its number.
        /// </summary>
        public void ShareWorld(string category, string name, IDictionary<string, byte[]> files)
        {
            lock (Received)
            {
                var id = (_worlds.Count + 1).ToString();
                lock (_folders)
                    _folders[id] = new SortedDictionary<string, byte[]>(files);
                _worlds.Add(new JObject { ["Index"] = _worlds.Count, ["UniqeId"] = id, ["Name"] = name, ["Category"] = category, ["Url"] = Url + "files/" + id });
            }
        }

        private static void Answer(HttpListenerContext context, (int Status, byte[] Body) answer)
        {
            context.Response.StatusCode = answer.Status;
            context.Response.ContentLength64 = answer.Body.Length;
            context.Response.OutputStream.Write(answer.Body, 0, answer.Body.Length);
            context.Response.Close();
        }

        /// <summary>
        /// files/{folder}/{name}: PUT stores a file, GET reads it; GET files/{folder}/ lists the folder.
        /// </summary>
        private (int, byte[]) AnswerFile(string method, string path, byte[] body)
        {
            var parts = path.Split('/');
            if (parts.Length != 3)
                return (404, Array.Empty<byte>());
            var folderName = Uri.UnescapeDataString(parts[1]);
            var name = Uri.UnescapeDataString(parts[2]);
            lock (_folders)
            {
                _folders.TryGetValue(folderName, out var folder);
                if (method == "PUT" && name != "")
                {
                    if (folder == null)
                        _folders[folderName] = folder = new SortedDictionary<string, byte[]>();
                    folder[name] = body;
                    return (200, Array.Empty<byte>());
                }
                if (method != "GET" || folder == null)
                    return (404, Array.Empty<byte>());
                if (name == "")
                    return (200, Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(folder.Keys)));
                return folder.TryGetValue(name, out var file) ? (200, file) : (404, Array.Empty<byte>());
            }
        }

        private static (int, JToken) Error(int errorCode) =>
            (400, new JObject { ["Errors"] = new JArray(new JObject { ["ErrorCode"] = errorCode }) });

        private static JObject CoinsOf(Player player) => new JObject { ["Coins"] = player.Coins };

        private static JObject LoginOf(Player player) =>
            new JObject { ["UserName"] = player.UserName, ["Token"] = player.Token, ["Coins"] = CoinsOf(player) };

        private static JObject Page(IEnumerable<JObject> items, JObject page)
        {
            var search = (string)page["SearchString"];
            var found = items.Where(i => string.IsNullOrEmpty(search) || ((string)i["Name"] ?? "").IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0);
            var start = Math.Max(1, (int?)page["PageStartIndex"] ?? 1);
            var end = (int?)page["PageEndIndex"] ?? int.MaxValue;
            return new JObject { ["Infos"] = new JArray(found.Take(end).Skip(start - 1)) };
        }

        private Player Add(JObject body)
        {
            var player = new Player { Login = (string)body["Login"], Password = (string)body["Password"], UserName = (string)body["UserName"], Token = Guid.NewGuid().ToString("N") };
            _players.Add(player);
            return player;
        }

        private (int, JToken) Answer(ReceivedRequest request, JObject body)
        {
            var route = request.Method + " " + request.Path;
            // Calls anyone may make.
            switch (route)
            {
                case "POST api/account/register":
                    if (_players.Any(p => p.Login == (string)body["Login"]))
                        return (409, null);
                    return (200, LoginOf(Add(body)));
                case "POST api/account/login":
                case "POST api/account/authorization":
                    // A player it does not know (it forgets its players when stopped) is taken as a new one.
                    var known = _players.FirstOrDefault(p => p.Login == (string)body["Login"]) ?? Add(body);
                    if (known.Password != (string)body["Password"])
                        return (401, null);
                    known.ProviderKey = (string)body["ProviderKey"] ?? known.ProviderKey;
                    return (200, LoginOf(known));
                case "GET api/config":
                    return (200, Config);
                case "POST api/shared/worlds":
                    return (200, Page(_worlds.Where(w => (string)w["Category"] == (string)body["Category"]), body));
                case "POST api/shared/blueprints":
                    return (200, Page(Enumerable.Empty<JObject>(), body));
                case "POST api/shared/furniture":
                    return (200, Page(_furniture, body));
                case "GET api/multiplayer/online":
                    return (200, new JObject { ["Onlines"] = new JArray() });
            }
            // The shared worlds' categories are those of the worlds shared, in the order first shared.
            if (request.Path.StartsWith("api/shared/categories/"))
            {
                var categories = request.Path == "api/shared/categories/SharedWorlds" ? _worlds.Select(w => (string)w["Category"]).Distinct() : Enumerable.Empty<string>();
                return (200, new JObject { ["Categories"] = new JArray(categories.Select((c, i) => new JObject { ["Name"] = c, ["SortingOrder"] = i })) });
            }
            var news = Regex.Match(request.Path, "^api/news/(-?[0-9]+)$");
            if (news.Success)
            {
                var newest = News.Where(n => (int)n["Id"] > int.Parse(news.Groups[1].Value)).OrderBy(n => (int)n["Id"]).LastOrDefault();
                return newest == null ? (404, null) : (200, newest);
            }

            // Calls of a logged-in player.
            var player = _players.FirstOrDefault(p => request.Authorization == "Bearer " + p.Token);
            if (player == null)
                return (401, null);
            switch (route)
            {
                case "PUT api/account/name":
                    player.UserName = (string)body["UserName"];
                    return (200, null);
                case "GET api/coins":
                    return (200, CoinsOf(player));
                case "POST api/coins":
                    // A transaction id counts once.
                    if (player.Transactions.Add((string)body["TransactionId"]))
                        player.Coins += (int)body["Coins"];
                    return (200, CoinsOf(player));
                case "GET api/coins/daily-reward":
                    var timeLeft = player.NextDailyReward - DateTime.UtcNow;
                    return (200, new JObject { ["TimeLeft"] = (timeLeft > TimeSpan.Zero ? timeLeft : TimeSpan.Zero).ToString(), ["CanClaim"] = timeLeft <= TimeSpan.Zero });
                case "POST api/coins/daily-reward":
                    // A reward is given once until the next one's time.
                    if (player.NextDailyReward > DateTime.UtcNow)
                        return (409, null);
                    player.Coins += DailyRewardCoins;
                    player.NextDailyReward = DateTime.UtcNow.AddDays(1);
                    return (200, CoinsOf(player));
                case "POST api/purchases/validate":
                    // The store confirms no purchase (nothing is ever paid), so no token passes.
                    return (400, null);
                case "GET api/skins":
                    return (200, new JObject { ["Skins"] = new JArray(player.Skins) });
                case "POST api/skins/buy":
                    var skin = (JObject)body["Item"];
                    if (player.Skins.Any(s => (int)s["SkinIndex"] == (int)skin["SkinIndex"] && (int)s["Gender"] == (int)skin["Gender"]))
                        return Error(2);
                    if (player.Coins < (int)skin["Price"])
                        return Error(1);
                    player.Coins -= (int)skin["Price"];
                    skin["IsPurchased"] = true;
                    player.Skins.Add(skin);
                    return (200, CoinsOf(player));
                case "POST api/blueprints/buy-instant-build":
                    if (player.Coins < InstantBuildPrice)
                        return Error(1);
                    player.Coins -= InstantBuildPrice;
                    return (200, CoinsOf(player));
                case "POST api/furniture/upload":
                    var id = Guid.NewGuid().ToString("N");
                    _pendingFurniture[id] = new JObject { ["UniqeId"] = id, ["Name"] = body["Name"], ["FurnitureCount"] = body["FurnitureCount"], ["Url"] = Url + "files/" + id, ["Likes"] = 0, ["Downloads"] = 0 };
                    return (200, new JObject { ["Id"] = id, ["ServerUrl"] = Url + "files/", ["FolderName"] = id });
                case "POST api/furniture/upload/complete":
                    if (!_pendingFurniture.Remove((string)body["Id"] ?? "", out var uploaded))
                        return (404, null);
                    _furniture.Add(uploaded);
                    return (200, null);
            }
            var furniture = Regex.Match(request.Path, "^api/furniture/([^/]+)/(like|download)$");
            var bundle = furniture.Success ? _furniture.FirstOrDefault(f => (string)f["UniqeId"] == Uri.UnescapeDataString(furniture.Groups[1].Value)) : null;
            if (request.Method != "POST" || bundle == null)
                return (404, null);
            var counter = furniture.Groups[2].Value == "like" ? "Likes" : "Downloads";
            bundle[counter] = (int)bundle[counter] + 1;
            return (200, null);
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
