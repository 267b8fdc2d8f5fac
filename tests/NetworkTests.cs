using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Core;
using Craft;
using GameServer;
using Newtonsoft.Json.Linq;
using TM.BalancerApi.Domain.Models;
using TM.BalancerApi.Domain.Models.EditModels;
using TM.BalancerApi.Domain.Models.ViewModels;
using WELDAZO.CraftLib;
using WELDAZO.CraftLibCore.Messages;
using WELDAZO.CraftLibCore.Minigames;
using WELDAZO.Network;
using WELDAZO.TCraft;
using XCraft.Craft.Controllers;
using Xunit;

namespace Tests
{
    [Collection("RestApiClient")]
    public class NetworkTests
    {
        private static T Wait<T>(Task<T> task)
        {
            Assert.True(task.Wait(TimeSpan.FromSeconds(10)), "no answer");
            return task.Result;
        }

        private static LoopbackGameServer StartServer()
        {
            var server = new LoopbackGameServer();
            XSettings.ServerUrl = server.Url;
            return server;
        }

        private static TransactionRepository NewRepository()
        {
            if (Storage.FileExists("data:/Transactions/transactions.json"))
                Storage.DeleteFile("data:/Transactions/transactions.json");
            return new TransactionRepository();
        }

        internal static void Register(string login)
        {
            var done = new TaskCompletionSource<long>();
            RestApiClient.Instance.Register(new LoginEditModel { Login = login, Password = "secret", UserName = "Tester" },
                (statusCode, response) => done.SetResult(statusCode), statusCode => done.SetResult(statusCode));
            Assert.Equal(200, Wait(done.Task));
        }

        [Fact]
        public void SetBlockMessageV3CarriesPositionAndReferenceBlock()
        {
            var sent = new SetBlockMessage
            {
                UserId = 5,
                Dimension = WELDAZO.CraftLib.Network.DimensionType.Nether,
                WorldPos = new Vector3i(10, 64, -3),
                CurrentBlock = new MinigameBlock { ItemId = ItemId.Cobblestone, DecorId = 2 },
                ReferenceBlock = new MinigameBlock { ItemId = ItemId.Dirt }
            };
            var got = new SetBlockMessage().Deserialize(sent.Serialize(3));
            Assert.Equal((MessageType.SetBlock, 5L, WELDAZO.CraftLib.Network.DimensionType.Nether, new Vector3i(10, 64, -3)), (got.MsgType, got.UserId, got.Dimension, got.WorldPos));
            Assert.Equal((ItemId.Cobblestone, (byte)2), (got.CurrentBlock.ItemId, got.CurrentBlock.DecorId));
            Assert.Equal(ItemId.Dirt, got.ReferenceBlock.ItemId);
        }

        [Fact]
        public void SetBlockMessageV2CarriesPositionInsideTheBlock()
        {
            var sent = new SetBlockMessage { WorldPos = new Vector3i(1, 2, 3), CurrentBlock = new MinigameBlock { ItemId = ItemId.Stone } };
            var got = new SetBlockMessage().Deserialize(sent.Serialize(2));
            Assert.Equal(new Vector3i(1, 2, 3), got.WorldPos);
            Assert.Equal(ItemId.Stone, got.CurrentBlock.ItemId);
            Assert.Null(got.ReferenceBlock);
            Assert.Empty(sent.Serialize(1));
        }

        [Fact]
        public void UpdateInventoryMessageRoundTripsArmorAndItems()
        {
            MinigameItem Item(ItemId id, int count) => new MinigameItem { ItemId = id, Count = count };
            var sent = new UpdateInventoryMessage
            {
                UserId = 9,
                Helmet = Item(ItemId.Air, 0), Chestplate = Item(ItemId.Dirt, 1), Leggings = Item(ItemId.Air, 0), Boots = Item(ItemId.Stone, 1),
                Items = new List<MinigameItem> { Item(ItemId.Cobblestone, 64), Item(ItemId.Dirt, 3) }
            };
            var got = new UpdateInventoryMessage().Deserialize(sent.Serialize(1));
            Assert.Equal((ItemId.Dirt, ItemId.Stone), (got.Chestplate.ItemId, got.Boots.ItemId));
            Assert.Equal(new[] { (ItemId.Cobblestone, 64), (ItemId.Dirt, 3) }, got.Items.Select(i => (i.ItemId, i.Count)));
        }

        [Fact]
        public void UpdateInventoryMessageRejectsACountLargerThanItsData()
        {
            var empty = new MinigameItem();
            var data = new UpdateInventoryMessage { Helmet = empty, Chestplate = empty, Leggings = empty, Boots = empty, Items = new List<MinigameItem>() }.Serialize(1);
            BitConverter.TryWriteBytes(new Span<byte>(data, data.Length - 4, 4), 1);
            Assert.Throws<ArgumentOutOfRangeException>(() => new UpdateInventoryMessage().Deserialize(data));
        }

        [Fact]
        public void RemoteServerRegistersThePlayerAndReadsTheConfig()
        {
            using var server = StartServer();
            server.Config["EggWars"] = true;
            SettingsManager.PlayerRegistered = false;
            SubsystemRemoteServer.Initialize();
            // The register's answer is handed to the frame's thread.
            PlayTests.RunDispatched(() => SubsystemRemoteServer.Authorized && SettingsManager.PlayerRegistered && SubsystemRemoteServer.ServerAppConfig.EggWars);
            var register = JObject.Parse(server.Received.Single(r => r.Path == "api/account/register").Body);
            Assert.True(SubsystemRemoteServer.Authorized);
            Assert.Equal((string)register["Login"], SettingsManager.PlayerPublicKey);
            Assert.Equal((string)register["Password"], SettingsManager.PlayerPrivateKey);
            Assert.True(SubsystemRemoteServer.ServerAppConfig.EggWars);
        }

        [Fact]
        public void TransactionIsSentWithTheTokenAndCountsOnce()
        {
            using var server = StartServer();
            Register("player-tx");
            var repository = NewRepository();
            var transaction = new Transaction { TransactionId = Guid.NewGuid(), Type = "Reward", Amount = 30 };
            for (var i = 0; i < 2; i++)
            {
                var coins = new TaskCompletionSource<int>();
                repository.Create(transaction, response => coins.SetResult(response.Coins), statusCode => coins.SetResult(-(int)statusCode));
                Assert.Equal(30, Wait(coins.Task));
            }
            var sent = server.Received.Last(r => r.Path == "api/coins");
            Assert.Equal(transaction.TransactionId.ToString(), (string)JObject.Parse(sent.Body)["TransactionId"]);
            Assert.StartsWith("Bearer ", sent.Authorization);
            Assert.False(repository.Any());
        }

        [Fact]
        public void RefusedTransactionIsKeptForLater()
        {
            using var server = StartServer();
            var repository = NewRepository();
            var transaction = new Transaction { TransactionId = Guid.NewGuid(), Type = "Reward", Amount = 10 };
            var failed = new TaskCompletionSource<long>();
            repository.Create(transaction, response => failed.SetResult(0), statusCode => failed.SetResult(statusCode));
            Assert.Equal(401, Wait(failed.Task));
            Assert.True(repository.Any());
            Assert.True(new TransactionRepository().Any());
        }

        [Fact]
        public void RefusedPurchaseReportsTheServersErrorCode()
        {
            using var server = StartServer();
            Register("player-skin");
            var failed = new TaskCompletionSource<(long, ErrorViewModel)>();
            RestApiClient.Instance.BuySkin(new SkinsBuyEditModel { Item = new ShopSkin { SkinIndex = 4, Price = 100 } },
                (statusCode, response) => failed.SetResult((statusCode, null)), (statusCode, error) => failed.SetResult((statusCode, error)));
            var (code, errorModel) = Wait(failed.Task);
            Assert.Equal(400, code);
            Assert.Equal(ErrorCode.NotEnoughCoins, errorModel.Errors.Single().ErrorCode);
        }

        [Fact]
        public void SharedFurnitureIsUploadedListedAndDownloaded()
        {
            using var server = StartServer();
            Register("player-furniture");
            Storage.WriteAllText("data:/manifest.json", "{\"Token\":\"t1\"}");
            var initialized = new TaskCompletionSource<UploadFurnitureInitializeViewModel>();
            RestApiClient.Instance.UploadFurnitureInitialize(new UploadFurnitureInitializeEditModel { Name = "Chairs", FurnitureCount = 2 },
                (statusCode, response) => initialized.SetResult(response), statusCode => initialized.SetResult(null));
            var upload = Wait(initialized.Task);
            FileLoadController.GetInstance.UploadFileAsync(upload.FolderName, "data:/manifest.json", new Uri(upload.ServerUrl)).Wait();
            var completed = new TaskCompletionSource<long>();
            RestApiClient.Instance.UploadFurnitureComplete(new UploadFurnitureCompleteEditModel { Id = upload.Id }, completed.SetResult, completed.SetResult);
            Assert.Equal(200, Wait(completed.Task));

            var listed = new TaskCompletionSource<SharedViewModel<SharedFurnitureInfo>>();
            RestApiClient.Instance.RequestFurniture(new SharedEditModel { PageStartIndex = 1, PageEndIndex = 10, SearchString = "chair" },
                (statusCode, response) => listed.SetResult(response), statusCode => listed.SetResult(null), false);
            var info = Wait(listed.Task).Infos.Single();
            Assert.Equal(("Chairs", 2), (info.Name, info.FurnitureCount));
            Assert.Null(server.Received.Last().Authorization);
            var files = Wait(FileLoadController.GetInstance.DownloadFilesAsync(info.Url + '/', CancellationToken.None, null));
            Assert.Equal("{\"Token\":\"t1\"}", System.Text.Encoding.UTF8.GetString(files["manifest.json"]));
        }

        [Fact]
        public void MultiplayerClientSendsMovementAndSubscriptionsToOtherPlayers()
        {
            using var relay = new MultiplayerRelay();
            var sender = new MultiplayerClient();
            var receiver = new MultiplayerClient();
            var received = new BlockingCollection<byte[]>();
            receiver.MessageReceived += received.Add;
            foreach (var client in new[] { sender, receiver })
            {
                client.Init(relay.Host, relay.Port, 20);
                client.Start();
            }
            // Sent before the relay has taken the receiver in, a message would reach no one.
            Assert.True(SpinWait.SpinUntil(() => relay.ClientCount == 2, TimeSpan.FromSeconds(10)));
            sender.AddSubscription(7, new Chunk2i(16, -32, 0));
            sender.UpdateMovementData(new PlayerDataMessage { UserId = 7, PosX = 1.5f, PosY = 70f, PosZ = -4f });
            var got = new List<MessageType>();
            PlayerDataMessage movement = default;
            while (got.Count < 2 && received.TryTake(out var data, TimeSpan.FromSeconds(10)))
            {
                got.Add((MessageType)data[1]);
                if ((MessageType)data[1] == MessageType.PlayerData)
                    movement = new PlayerDataMessage().Deserialize(data);
            }
            Assert.Equal(new[] { MessageType.PlayerData, MessageType.Subscribe }, got.OrderBy(t => t));
            Assert.Equal((MultiplayerClient.Version, 7L, 1.5f, 70f, -4f), (movement.Version, movement.UserId, movement.PosX, movement.PosY, movement.PosZ));
            sender.Close();
            receiver.Close();
        }

        [Fact]
        public void MultiplayerClientReportsALostServer()
        {
            var relay = new MultiplayerRelay();
            var client = new MultiplayerClient();
            var error = new ManualResetEventSlim();
            client.ErrorOccurred += error.Set;
            client.Init(relay.Host, relay.Port, 20);
            client.Start();
            relay.Dispose();
            Assert.True(error.Wait(TimeSpan.FromSeconds(10)));
            client.Close();
        }

        [Fact]
        public void NoServerGivesHttpErrorCode()
        {
            using (var server = StartServer()) { }
            var failed = new TaskCompletionSource<long>();
            RestApiClient.Instance.RequestSkins((statusCode, response) => failed.SetResult(statusCode), statusCode => failed.SetResult(statusCode));
            Assert.Equal(RestApiClient.Instance.HttpErrorCode, Wait(failed.Task));
        }
    }
}
