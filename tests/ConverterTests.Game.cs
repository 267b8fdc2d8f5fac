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

        [Fact]
        public void SpectatorsJoinAndLeaveThroughTheRelay()
        {
            using var relay = new MultiplayerRelay();
            XSettings.MultiplayerServer = relay.Host + ":" + relay.Port;
            DatabaseManager.Initialize();
            var project = new Project(DatabaseManager.GameDatabase, new ProjectData(DatabaseManager.GameDatabase, XElement.Parse(@"
<Project Name='GameProject'><Subsystems><Values Name='GameInfo'>
  <Value Name='MultiplayerType' Type='WELDAZO.CraftLib.Network.MultiplayerType' Value='Spectator' />
</Values></Subsystems></Project>"), null, true));
            project.AddEntity(DatabaseManager.CreateEntity(project, "Player", true));
            var manager = project.SSRemoteServer.MultiplayerManager;
            var joined = new List<long>();
            var left = new List<long>();
            manager.SpectatorConnected += (userId, data) => joined.Add(userId);
            manager.SpectatorDisconnected += left.Add;
            var other = new MultiplayerClient();
            var received = new BlockingCollection<byte[]>();
            other.MessageReceived += received.Add;
            other.Init(relay.Host, relay.Port, 20);
            other.Start();
            project.SSRemoteServer.Update(0.05f);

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
    }
}
