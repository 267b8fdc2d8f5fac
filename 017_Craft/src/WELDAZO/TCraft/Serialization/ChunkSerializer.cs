/*
 * Saves and loads chunk data through the NativePlugin store API, where data is coded into a store
 * under numeric type tags. A StoreXCfg points the native side at a managed buffer that stays
 * pinned for the call. The store is opened, then data is coded or decoded into it, then it is
 * closed; when saving, the file name is passed at CloseStore, and when loading it is passed at
 * OpenStore. SerializeX writes a tag 101 header and the tag 200 cells, and DeserializeX reads them
 * back. Deserialize loads the separate Chunk type under tag 100. Every public method holds one
 * static lock, because the static buffers are shared.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using WELDAZO.TCraft.Blocks;
using XCraft;
using XCraft.Craft.WorldConverter;

namespace WELDAZO.TCraft.Serialization
{
    public static class ChunkSerializer
    {
        /// <summary>
        /// Store memory for SerializeX. DeserializeX uses _packBuf instead, and _tempBuffer is
        /// scratch space for the 8-byte header.
        /// </summary>
        private static readonly byte[] _packBuffer = new byte[128 * 1024];
        private static readonly byte[] _tempBuffer = new byte[4096];
        private static readonly byte[] _packBuf = new byte[128 * 1024];
        /// <summary>
        /// One lock guards all public entry points; two threads using the same static buffer as
        /// store memory would corrupt each other.
        /// </summary>
        private static readonly object _lock = new object();


        /// <summary>
        /// store_ptr and store_size are passed by reference, so the native side can update the
        /// store position and size across the sequence of calls.
        /// </summary>
        private static unsafe int OpenStore(ref StoreXCfg x_cfg, byte* f_name) => NativePlugin.OpenStore(ref x_cfg.store_ptr, ref x_cfg.store_size, f_name);

        private static unsafe int CloseStore(ref StoreXCfg x_cfg, byte* f_name) => NativePlugin.CloseStore(ref x_cfg.store_ptr, ref x_cfg.store_size, f_name);

        private static unsafe void CodeBlockDataX(ref StoreXCfg x_cfg, int* b_data, long bd_type) => NativePlugin.CodeBlockDataX(ref x_cfg.store_ptr, ref x_cfg.store_size, b_data, bd_type);

        private static unsafe void CodeBlob(ref StoreXCfg x_cfg, void* blob_ptr, int blob_size, int blob_type) => NativePlugin.CodeBlob(ref x_cfg.store_ptr, ref x_cfg.store_size, blob_ptr, blob_size, blob_type);

        private static unsafe int DecodeData(ref StoreXCfg x_cfg, void* dst_ptr, int dst_size, int d_type) => NativePlugin.DecodeData(ref x_cfg.store_ptr, ref x_cfg.store_size, dst_ptr, dst_size, d_type);


        /// <summary>
        /// Failures are silent: if OpenStore returns a negative value, nothing is written and no
        /// error is reported.
        /// </summary>
        public static unsafe void SerializeX(Craft.TerrainChunk chunk)
        {
            lock (_lock)
            {
                fixed (byte* tempBuffer = _packBuffer)
                {
                    fixed (byte* bufTemp = _tempBuffer)
                    {
                        var xcfg = new StoreXCfg
                        {
                            store_ptr = tempBuffer,
                            store_size = 0
                        };

                        var path = chunk.ChunkPath;
                        // The native side receives the path as a null-terminated UTF-8 byte
                        // string.
                        var raw_path = Encoding.UTF8.GetBytes(path + '\0');
                        var ptemp = new IntPtr(bufTemp);
                        if (ptemp != IntPtr.Zero)
                        {
                            // The store is opened with no file name here; the name is given only
                            // to CloseStore below.
                            if (OpenStore(ref xcfg, null) >= 0)
                            {
                                fixed (byte* f_name = raw_path)
                                {
                                    var ptr = (byte*) ptemp.ToPointer();
                                    // Header layout: bytes 0–3 hold BiomeInitedCounter and bytes
                                    // 4–7 hold _hasVillage, coded as an 8-byte blob under tag 101.
                                    // DeserializeX reads it back at the same offsets.
                                    ItemSerializer.SerializeInt(ptr, chunk.BiomeInitedCounter);
                                    ItemSerializer.SerializeInt(ptr + 4, chunk._hasVillage);
                                    CodeBlob(ref xcfg, ptr, 8, 101);

                                    fixed (int* blocks = chunk.Cells)
                                    {
                                        // Tag 200 marks cell data; LoadChunkDataX decodes the same
                                        // tag back into Cells.
                                        CodeBlockDataX(ref xcfg, blocks, 200);
                                    }

                                    CloseStore(ref xcfg, f_name);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads a chunk written by SerializeX: the cells, then the 8-byte header blob from the store
        /// LoadChunkDataX left loaded. Returns false when the file could not be opened.
        /// </summary>
        public static unsafe bool DeserializeX(Craft.TerrainChunk chunk)
        {
            lock (_lock)
            {
                fixed (byte* storeBuffer = _packBuf)
                {
                    var xcfg = new StoreXCfg { store_ptr = storeBuffer, store_size = 0 };
                    // LoadChunkDataX opens the file, decodes the cells and closes the store; if it
                    // fails, nothing is read and false is returned.
                    if (!LoadChunkDataX(ref xcfg, chunk))
                    {
                        return false;
                    }

                    // The header fields stay unchanged if reopening fails or DecodeData doesn't
                    // return exactly 8 bytes, yet the method still returns true.
                    var header = stackalloc byte[8];
                    // Reopens with a null name, relying on the store_ptr and store_size that
                    // LoadChunkDataX left in xcfg through its ref parameter.
                    if (OpenStore(ref xcfg, null) >= 0 && DecodeData(ref xcfg, header, 8, 101) == 8)
                    {
                        chunk.BiomeInitedCounter = ItemSerializer.DeserializeInt(header);
                        chunk._hasVillage = ItemSerializer.DeserializeInt(header + 4);
                    }

                    CloseStore(ref xcfg, null);
                    return true;
                }
            }
        }

        /// <summary>
        /// Returns true only if the store was opened and closed without an exception; any exception
        /// is swallowed and gives false.
        /// </summary>
        private static unsafe bool LoadChunkDataX(ref StoreXCfg xcfg, Craft.TerrainChunk chunk)
        {
            var loaded = false;
            var path = chunk.ChunkPath;
            var rawPath = Encoding.UTF8.GetBytes(path + '\0');
            var pTemp = Marshal.AllocHGlobal(256 * 16);
            if (pTemp != IntPtr.Zero)
            {
                try
                {
                    fixed (byte* f_name = rawPath)
                    {
                        var pf_name = f_name;
                        // Both callers start with store_size 0, so the file name is passed. A
                        // store already holding more than 8 bytes would be reopened without a
                        // name.
                        if (xcfg.store_size > 8)
                        {
                            pf_name = null;
                        }

                        if (OpenStore(ref xcfg, pf_name) >= 0)
                        {
                            fixed (int* blocks = chunk.Cells)
                            {
                                // 131072 bytes are decoded as tag 200 into the pinned Cells array.
                                // The DecodeData result is not checked, so loaded becomes true
                                // regardless of it.
                                DecodeData(ref xcfg, blocks, 131072, 200);
                            }

                            CloseStore(ref xcfg, null);
                            loaded = true;
                        }
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    Marshal.FreeHGlobal(pTemp);
                }
            }

            return loaded;
        }

        /// <summary>
        /// Same open, decode and close flow as LoadChunkDataX, but for the Chunk type: it decodes
        /// tag 100 into Blocks, returns no result and swallows exceptions.
        /// </summary>
        private static unsafe void LoadChunkData(ref StoreXCfg xcfg, Chunk chunk)
        {
            var path = chunk.ChunkPath;
            var rawPath = Encoding.UTF8.GetBytes(path + '\0');
            var pTemp = Marshal.AllocHGlobal(256 * 16);
            if (pTemp != IntPtr.Zero)
            {
                try
                {
                    fixed (byte* f_name = rawPath)
                    {
                        var pf_name = f_name;
                        if (xcfg.store_size > 8)
                        {
                            pf_name = null;
                        }

                        if (OpenStore(ref xcfg, pf_name) >= 0)
                        {
                            fixed (BlockData* blocks = chunk.Blocks)
                            {
                                // 262144 bytes is 256 KiB, the same as PoolManager's SBlocks size.
                                DecodeData(ref xcfg, blocks, 262144, 100);
                            }

                            CloseStore(ref xcfg, null);
                        }
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    Marshal.FreeHGlobal(pTemp);
                }
            }
        }

        /// <summary>
        /// A null chunk returns without doing anything. Otherwise the chunk's own
        /// ChunkSerializerBuff serves as store memory instead of a static buffer.
        /// </summary>
        public static unsafe void Deserialize(Chunk chunk)
        {
            lock (_lock)
            {
                if (chunk == null)
                {
                    return;
                }

                var buffer = chunk.ChunkSerializerBuff;
                fixed (byte* tempBuffer = buffer)
                {
                    var xcfg = new StoreXCfg() { store_ptr = tempBuffer, store_size = 0 };
                    LoadChunkData(ref xcfg, chunk);
                }
            }
        }

        /// <summary>
        /// The native calls receive only store_ptr and store_size by reference; the trailing fixed
        /// array is never read or written in this code.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private unsafe struct StoreXCfg
        {
            public byte* store_ptr;
            public int store_size;

            public fixed int do_not_touch[31];
        }
    }
}
