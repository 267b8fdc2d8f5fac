/*
 * Byte message type codes; the first group numbers implicitly from Hello at 0 to UpdateChest at
 * 32, then explicit values start again at 100 and 250.
 */
namespace WELDAZO.CraftLibCore.Messages
{
    public enum MessageType : byte
    {
        Hello,
        PlayerData,
        System,
        Chat,
        RequestHello,
        Ping,
        Disconnect,
        ChatRequest,
        ChatResponse,
        Subscribe,
        Unsubscribe,
        Skin,
        Shoot,
        Hit,
        StartGame,
        EndGame,
        UpdateHealth,
        UseItem,
        UpdateNickname,
        UpdateEquipment,
        SetBlock,
        ChunkDiff,
        DropItem,
        CollectItem,
        Peer2Peer,
        UpgradeDistributor,
        BrokenEgg,
        ReceiveItem,
        UpdateInventory,
        RemoveFromInventory,
        Resurrect,
        PlayAnimation,
        UpdateChest,

        /// <summary>
        /// These codes are explicit, so adding to the implicit group above shifts nothing here;
        /// that group can grow to 99 before colliding.
        /// </summary>
        InitSnowballFight = 100,
        InitEggWars = 101,
        InitSpectator = 102,
        InitSkyWars = 103,
		
        ServerHealthCheck = 250,
        ServerRestart = 251,
        /// <summary>
        /// 255 is the largest value a byte can hold.
        /// </summary>
        Default = 255,
    }
}
