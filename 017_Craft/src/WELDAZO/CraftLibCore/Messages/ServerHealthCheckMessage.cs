/*
 * Reports server health as a header followed by a variable number of fixed-size room records.
 * Serialize sizes the buffer from each RoomInfo's SerializationSize, writes a 4-byte room count,
 * then copies in each room's own byte array. Deserialize reads the count and calls
 * RoomInfo.Deserialize once per room, sharing a ref offset so each record starts where the last
 * one ended. RoomInfoEqualityComparer treats rooms as equal by WorldId alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELDAZO.CraftLibCore.Helpers;

namespace WELDAZO.CraftLibCore.Messages
{
    public struct ServerHealthCheckMessage
    {
        public const byte SupportedClientVersion = 1;
        public byte Version;
        public MessageType MsgType;
        public long Timestamp;
        /// <summary>
        /// May be null on send, which is encoded as zero rooms. After Deserialize it is always a
        /// non-null list.
        /// </summary>
        public List<RoomInfo> Rooms;

        public byte[] Serialize(byte version)
        {
            if (version < 1)
                return new byte[] { };
            
            // Each room takes 71 bytes, so two rooms need 142 bytes, and with the 14-byte header
            // the buffer is 156 bytes.
            var roomBytes = Rooms == null ? 0 : Rooms.Sum(i => i.SerializationSize);
            var data = new byte[1 + 1 + 8 + 4 + roomBytes];
            var offset = 0;
            offset += ByteConverter.ToByteArray(version, data, offset);
            offset += ByteConverter.ToByteArray((byte)MessageType.ServerHealthCheck, data, offset);
            offset += ByteConverter.ToByteArray(DateTime.UtcNow.Ticks, data, offset);
            // The count written matches the number of records that follow, and Deserialize relies
            // on it to know how many to read.
            offset += ByteConverter.ToByteArray(Rooms == null ? 0 : Rooms.Count, data, offset);
            if (Rooms != null)
            {
                for (int i = 0; i < Rooms.Count; i++)
                {
                    offset+= ByteConverter.ToByteArray(Rooms[i].Serialize(), data, offset);
                }
            }

            return data;
        }

        public ServerHealthCheckMessage Deserialize(byte[] data)
        {
            var offset = 0;

            offset += ByteConverter.FromByteArray(data, offset, out byte byteValue);
            Version = byteValue;
            offset += ByteConverter.FromByteArray(data, offset, out byteValue);
            MsgType = (MessageType)byteValue;
            offset += ByteConverter.FromByteArray(data, offset, out long longAsLong);
            Timestamp = longAsLong;
            offset += ByteConverter.FromByteArray(data, offset, out int int32AsInt);
            // A new list replaces any previous one, even when the count is zero.
            Rooms = new List<RoomInfo>();
            for (int i = 0; i < int32AsInt; i++)
            {
                // The offset is passed by reference, so each RoomInfo consumes its 71 bytes and
                // leaves offset at the start of the next record.
                Rooms.Add(new RoomInfo().Deserialize(data, ref offset));
            }

            return this;
        }
    }

    /// <summary>
    /// A fixed-size snapshot of one room. Serialize and Deserialize must write and read the fields
    /// in the same order.
    /// </summary>
    public struct RoomInfo
    {
        public CraftLib.Network.MultiplayerType MultiplayerType;
        public long WorldId;
        public Guid RoomId;
        public int ConnectedPlayers;
        public int DisconnectedPlayers;
        public int ReconnectionsCount;
        public CraftLib.Network.WorldState State;
        public bool TestWorld;
        public DateTime TimeOfCreation;
        public DateTime LastPlayerConnected;
        public DateTime LastPlayerDisconnected;
        public DateTime GameStarted;

        /// <summary>
        /// The parts add up to 71 bytes, and Serialize allocates exactly this much.
        /// </summary>
        public int SerializationSize => 1 // MultiplayerType
                                        + 8 // WorldId
                                        + 16 // RoomId
                                        + 4 // ConnectedPlayers
                                        + 4 // DisconnectedPlayers
                                        + 4 // ReconnectionsCount
                                        + 1 // State
                                        + 1 // TestWorld
                                        + 8 // TimeOfCreation
                                        + 8 // LastPlayerConnected
                                        + 8 // LastPlayerDisconnected
                                        + 8; // GameStarted
        public byte[] Serialize()
        {
            var data = new byte[SerializationSize];
            var offset = 0;
            offset += ByteConverter.ToByteArray((byte)MultiplayerType, data, offset);
            offset += ByteConverter.ToByteArray(WorldId, data, offset);
            // Guid.ToByteArray produces 16 bytes, which the reader rebuilds with new Guid(byte[]).
            offset += ByteConverter.ToByteArray(RoomId.ToByteArray(), data, offset);
            offset += ByteConverter.ToByteArray(ConnectedPlayers, data, offset);
            offset += ByteConverter.ToByteArray(DisconnectedPlayers, data, offset);
            offset += ByteConverter.ToByteArray(ReconnectionsCount, data, offset);
            offset += ByteConverter.ToByteArray((byte)State, data, offset);
            offset += ByteConverter.ToByteArray(TestWorld, data, offset);
            // Only Ticks are sent. new DateTime(long) on the reading side gives Kind Unspecified,
            // so UTC or local meaning is not carried across.
            offset += ByteConverter.ToByteArray(TimeOfCreation.Ticks, data, offset);
            offset += ByteConverter.ToByteArray(LastPlayerConnected.Ticks, data, offset);
            offset += ByteConverter.ToByteArray(LastPlayerDisconnected.Ticks, data, offset);
            offset += ByteConverter.ToByteArray(GameStarted.Ticks, data, offset);
            return data;
        }

        public RoomInfo Deserialize(byte[] data, ref int offset)
        {
            offset += ByteConverter.FromByteArray(data, offset, out byte byteAsByte);
            MultiplayerType = (CraftLib.Network.MultiplayerType)byteAsByte;
            offset += ByteConverter.FromByteArray(data, offset, out long longAsLong);
            WorldId = longAsLong;
            // This overload takes an explicit length of 16 for the Guid bytes.
            offset += ByteConverter.FromByteArray(data, offset, 16, out byte[] guidAsBytes);
            RoomId = new Guid(guidAsBytes);
            offset += ByteConverter.FromByteArray(data, offset, out int intAsInt);
            ConnectedPlayers = intAsInt;
            offset += ByteConverter.FromByteArray(data, offset, out intAsInt);
            DisconnectedPlayers = intAsInt;
            offset += ByteConverter.FromByteArray(data, offset, out intAsInt);
            ReconnectionsCount = intAsInt;
            offset += ByteConverter.FromByteArray(data, offset, out byteAsByte);
            State = (CraftLib.Network.WorldState)byteAsByte;
            offset += ByteConverter.FromByteArray(data, offset, out bool boolAsByte);
            TestWorld = boolAsByte;
            offset += ByteConverter.FromByteArray(data, offset, out longAsLong);
            TimeOfCreation = new DateTime(longAsLong);
            offset += ByteConverter.FromByteArray(data, offset, out longAsLong);
            LastPlayerConnected = new DateTime(longAsLong);
            offset += ByteConverter.FromByteArray(data, offset, out longAsLong);
            LastPlayerDisconnected = new DateTime(longAsLong);
            offset += ByteConverter.FromByteArray(data, offset, out longAsLong);
            GameStarted = new DateTime(longAsLong);
            return this;
        }
    }

    /// <summary>
    /// Two RoomInfo values compare equal whenever their WorldId matches, even if RoomId or any
    /// other field differs. Used in a HashSet or Distinct, this keeps one room per world.
    /// </summary>
    public class RoomInfoEqualityComparer : IEqualityComparer<RoomInfo>
    {
        public bool Equals(RoomInfo x, RoomInfo y)
        {
            return x.WorldId == y.WorldId;
        }

        public int GetHashCode(RoomInfo obj)
        {
            return obj.WorldId.GetHashCode();
        }
    }
}
