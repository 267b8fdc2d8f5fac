using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml.Linq;
using Core;
using Craft;
using CoreEntity;
using fNbt;
using GameServer;
using WELDAZO.CraftLib;
using WELDAZO.CraftLibCore.Messages;
using WELDAZO.Network;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A world of the older game opened, and the spectators of a spectator world.
    /// </summary>
    public partial class ConverterTests
    {
        [Fact]
        public void OldFormatWorldOpensWithThePlayerWhereItsLevelHadIt()
        {
            WorldInfo world = PlayTests.NewWorld("ConverterTestsWorld");
            string unity = Storage.GetSystemPath(world.GetUnityPath());
            try
            {
                new NbtFile(new NbtCompound("Data")
                {
                    new NbtInt("SpawnPosX", 1), new NbtInt("SpawnPosY", 70), new NbtInt("SpawnPosZ", 1), new NbtLong("Seed", 77),
                    new NbtCompound("Player") { new NbtInt("SpawnX", 20), new NbtInt("Spawny", 65), new NbtInt("Spawnz", -4) }
                }).SaveToFile(Path.Combine(unity, "level"), NbtCompression.GZip);

                GameManager.LoadProject(world);

                CoreEntity.Project project = GameManager.Project;
                Assert.Equal(new Vector3(20f, 65f, -4f), project.MainPlayer.Body.Position);
                Assert.Equal(77, project.SSGameInfo.WorldSettings.WorldData.RandomSeed);
                // Converted once: the old files are gone and the world no longer asks for it.
                Assert.Empty(Directory.GetFiles(unity));
                Assert.False(project.SSGameInfo.WorldSettings.IsConverterNeeded);
            }
            finally
            {
                GameManager.DisposeProject();
                WorldsManager.DeleteWorld(world.DirectoryName);
            }
        }

        /// <summary>
        /// A spectator world with its player, its multiplayer side meeting on the relay.
        /// </summary>
        internal static Project SpectatorWorld(MultiplayerRelay relay)
        {
            XSettings.MultiplayerServer = relay.Host + ":" + relay.Port;
            foreach (var load in BlocksManager.Initialize())
                load();
            DatabaseManager.Initialize();
            var project = new Project(DatabaseManager.GameDatabase, new ProjectData(DatabaseManager.GameDatabase, XElement.Parse(@"
<Project Name='GameProject'><Subsystems><Values Name='GameInfo'>
  <Value Name='MultiplayerType' Type='WELDAZO.CraftLib.Network.MultiplayerType' Value='Spectator' />
</Values></Subsystems></Project>"), null, true));
            project.AddEntity(DatabaseManager.CreateEntity(project, "Player", true));
            return project;
        }

        /// <summary>
        /// Another player's client on the relay, keeping what it receives.
        /// </summary>
        static MultiplayerClient OtherPlayer(MultiplayerRelay relay, out BlockingCollection<byte[]> received)
        {
            var other = new MultiplayerClient();
            received = new BlockingCollection<byte[]>();
            other.MessageReceived += received.Add;
            other.Init(relay.Host, relay.Port, 20);
            other.Start();
            return other;
        }

        [Fact]
        public void SpectatorsJoinAndLeaveThroughTheRelay()
        {
            using var relay = new MultiplayerRelay();
            var project = SpectatorWorld(relay);
            var manager = project.SSRemoteServer.MultiplayerManager;
            var joined = new List<long>();
            var left = new List<long>();
            manager.SpectatorConnected += (userId, data) => joined.Add(userId);
            manager.SpectatorDisconnected += left.Add;
            var other = OtherPlayer(relay, out var received);
            project.SSRemoteServer.Update(0.05f);
            Assert.True(SpinWait.SpinUntil(() => relay.ClientCount == 2, TimeSpan.FromSeconds(10)));

            // The server's init sets how long a silent player stays.
            other.AddGlobalMessageToSendQueue(new InitSpectatorMessage { ReconnectTimeoutInSec = 1 }.Serialize(MultiplayerClient.Version));
            other.UpdateMovementData(new PlayerDataMessage { UserId = 42, PosX = 3f, PosY = 70f, PosZ = -5f });
            Assert.True(SpinWait.SpinUntil(() => { project.SSRemoteServer.Update(0.05f); return joined.Count > 0; }, TimeSpan.FromSeconds(10)));
            var joinedAt = DateTime.UtcNow;
            Assert.Equal(new Vector3(3f, 70f, -5f), manager.Spectators[42].Body.Position);
            // The newcomer is asked for its equipment.
            byte[] data;
            while (received.TryTake(out data, TimeSpan.FromSeconds(10)) && (MessageType)data[1] != MessageType.RequestHello) { }
            Assert.Equal(42, new RequestHelloMessage().Deserialize(data).UserId);

            // Nothing more comes from 42: a second later it has left.
            Assert.True(SpinWait.SpinUntil(() => { project.SSRemoteServer.Update(0.05f); return left.Count > 0; }, TimeSpan.FromSeconds(10)));
            Assert.True(DateTime.UtcNow - joinedAt > TimeSpan.FromSeconds(0.9));
            Assert.Equal(new[] { 42L }, left);
            Assert.Empty(manager.Spectators);
            Assert.DoesNotContain(project.Entities, e => e.FindComponent<ComponentSpectator>() != null);
            other.Close();
            project.Dispose();
        }

        [Fact]
        public void ChatLinesGoThroughTheRelayToTheOtherPlayersAndBack()
        {
            using var relay = new MultiplayerRelay();
            var project = SpectatorWorld(relay);
            ChatManager chat = project.SSRemoteServer.ChatManager;
            var other = OtherPlayer(relay, out var received);
            project.SSRemoteServer.Update(0.05f);
            Assert.True(SpinWait.SpinUntil(() => relay.ClientCount == 2, TimeSpan.FromSeconds(10)));

            // A line for someone else is not shown; lines for all are.
            other.AddGlobalMessageToSendQueue(new ChatMessage { UserId = 42, Receiver = 7, Nickname = "Alex", Message = "secret" }.Serialize(MultiplayerClient.Version));
            other.AddGlobalMessageToSendQueue(new ChatMessage { UserId = 42, Receiver = -1, Nickname = "Alex", Message = "hi" }.Serialize(MultiplayerClient.Version));
            Assert.True(SpinWait.SpinUntil(() => { project.SSRemoteServer.Update(0.05f); return chat.GetMessages(10) != ""; }, TimeSpan.FromSeconds(10)));
            Assert.Equal("Alex: hi", chat.GetMessages(10));

            // The chat dialog's send: the line goes to the others and to the local chat.
            project.SSRemoteServer.MultiplayerManager.SendChatMessage(false, -1, "hello");
            byte[] data;
            while (received.TryTake(out data, TimeSpan.FromSeconds(10)) && (MessageType)data[1] != MessageType.Chat) { }
            Assert.Equal(("hello", -1L), (new ChatMessage().Deserialize(data).Message, new ChatMessage().Deserialize(data).Receiver));
            Assert.EndsWith(": hello", chat.GetMessages(1));
            other.Close();
            project.Dispose();
        }
    }
}
