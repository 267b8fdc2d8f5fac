/*
 * Builds block meshes by filling a MeshBuilderConfig with pinned pointers to block configuration,
 * tile tables and block and light arrays, then calling the native plugin. CreateMesh meshes a
 * free-standing block array (isChunk 0), and CreateChunkletMesh meshes one 16-high slice of a
 * terrain chunk. Every build follows the same order: CalculateMesh fills a MeshResult,
 * GetNativeResults reads it into a BlockMesh, and FreeNativeRes releases the native buffers named
 * by vi_reserved. The static _mb_cfg is a template that each call copies into a local.
 * VisibilityMaskVersion is bumped atomically whenever chunk visibility masks are rewritten.
 */
using System;
using System.Threading;
using System.Runtime.InteropServices;
using Core;
using Craft;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Chunks;
using WELDAZO.CraftLib;
using XCraft.Craft.Game.Subsystems.Furniture;

namespace WELDAZO.TCraft.Mesh
{
	/// <summary>
	/// Строитель меша. Создает меш для чанка или отдельных блоков.
	/// </summary>
	public partial class MeshBuilder
	{
		#region Native methods

		/// <summary>
		/// For chunks the base pointer moves by chunklet_idx * 4096 BlockData elements, so chunklet
		/// 2 starts at element 8192. The height passed is 16 rather than sizeY. index_count must be
		/// pinned because it is a fixed buffer inside a struct passed by ref.
		/// </summary>
		private static unsafe int CalculateMesh(ref MeshResult m_resfult, ref MeshBuilderConfig mb_cfg)
		{
			// A chunk is meshed one 16-high chunklet at a time.
			fixed (int* index_count = m_resfult.index_count)
				return NativePlugin.CalculateMesh(mb_cfg.isChunk != 0 ? mb_cfg.bdat_current_ptr + mb_cfg.chunklet_idx * 16 * 256 : mb_cfg.bdat_current_ptr, mb_cfg.sizeX, mb_cfg.isChunk != 0 ? 16 : mb_cfg.sizeY, mb_cfg.sizeZ,
					mb_cfg.bcfg_ptr, mb_cfg.tcoord_ptr, mb_cfg.remap_ptr, mb_cfg.tile_scale, ref m_resfult.vertex_count, index_count, ref m_resfult.vi_reserved, mb_cfg.isChunk == 0);
		}
		/// <summary>
		/// Only the vi_reserved handle reaches native code, so MeshResult must already have been
		/// filled by CalculateMesh.
		/// </summary>
		private static unsafe int CopyMeshArray(void* dst_ptr, ref MeshResult m_res, int array_type) => NativePlugin.CopyMeshArray(dst_ptr, m_res.vi_reserved, array_type);
		/// <summary>
		/// The whole MeshResult is passed by ref here, so its sequential field layout must stay
		/// unchanged.
		/// </summary>
		[DllImport("NativePlugin", CallingConvention = CallingConvention.Cdecl)]
		private static extern unsafe int CopyColliderMesh(void* dst_ptr, ref MeshResult m_res, int array_type);
		/// <summary>
		/// Releases the native buffers behind vi_reserved. Callers invoke it only after
		/// GetNativeResults has read them.
		/// </summary>
		private static int FreeNativeRes(ref MeshResult m_res) => NativePlugin.FreeNativeRes(m_res.vi_reserved);
		/// <summary>
		/// Given a pointer into chunk cells, the shared _cullBuff and one VisibilityMask slot, it
		/// writes the visibility flags into that slot.
		/// </summary>
		[DllImport("NativePlugin", CallingConvention = CallingConvention.Cdecl)]
		private unsafe static extern void MakeCullingFlags(int* current_blocks, int* cull_pool, int* visy_flags, BlockMap.Configuration* bconf);

		#endregion


		//counter to detect updates in visibility mask 
		public static int VisibilityMaskVersion = 0;
		/// <summary>
		/// Equals the length of MeshResult.index_count.
		/// </summary>
		public const int MAX_SUBMESH_COUNT = 9;



		/// <summary>
		/// Holds managed array references so that each one can be pinned. Nothing in the shown code
		/// assigns bd_na and ld_na, so on a new instance they are null, and pinning a null array
		/// yields a null pointer for a missing neighbour.
		/// </summary>
		private unsafe struct BaseBuilderconfig
		{
			public BlockData[] bd_na, neighbour_bd, neighbour_bd_r, neighbour_bd_l;
			public LightData[] ld_na, neighbour_ld, neighbour_ld_r, neighbour_ld_l;
		}

		/// <summary>
		/// Carries raw pointers that are valid only inside the caller's fixed blocks. It must never
		/// outlive them.
		/// </summary>
		[Serializable]
		private unsafe struct MeshBuilderConfig
		{
			public BlockMap.Configuration * bcfg_ptr;
			public BlockMap.FaceConfiguration* face_ptr;
			public float* tcoord_ptr;
			public ushort* remap_ptr; //remap block type to tile type. for fix associated look of different kind of block.
			public int* hmap;

			//current block data
			public BlockData* bdat_current_ptr;
			
			//neighbours block data
			public BlockData* bdat_forward_ptr;
			public BlockData* bdat_forward_right_ptr;
			public BlockData* bdat_forward_left_ptr;
			public BlockData* bdat_backward_ptr;
			public BlockData* bdat_backward_right_ptr;
			public BlockData* bdat_backward_left_ptr;
			public BlockData* bdat_right_ptr;
			public BlockData* bdat_left_ptr;

			//light data
			public LightData * ldat_current_ptr;
			public LightData* ldat_forward_ptr;
			public LightData* ldat_forward_right_ptr;
			public LightData* ldat_forward_left_ptr;
			public LightData* ldat_backward_ptr;
			public LightData* ldat_backward_right_ptr;
			public LightData* ldat_backward_left_ptr;
			public LightData* ldat_right_ptr;
			public LightData* ldat_left_ptr;



			public float tile_scale;

			public int chunklet_idx;
			public int only_light; //0/1-only geometry 2-only light
			public int min_sky_light;
			public int max_sky_light;
			public int light_scale_b;
			public int light_scale_k;
			public int night_sky_light;

			public int current_sky_light;

			public int simple_light; //skip all lighting
			public int req_mesh_indx; //mesh id

			public int sizeX, sizeY, sizeZ; //mesh dimensions
			public int isChunk; //subsystem world or chunk

			//furnitute test
			public int customId;
			public int customSize; // -1 none, 0: 16^3, 1: 32^3
			public int customOffsX;
			public int customOffsZ;
			public int customAngle;
			public int customFlip;
		}
		/// <summary>
		/// Конфиг билдера.
		/// </summary>
		private static MeshBuilderConfig _mb_cfg = new MeshBuilderConfig { tile_scale = 0.03125f };


		/// <summary>
		/// 1 &lt;&lt; 13 = 8192 ints, pinned and handed to native MakeCullingFlags on every loop
		/// pass.
		/// </summary>
		private static int[] _cullBuff = new int[1 << 13];
		/// <summary>
		/// Результат создания меша.
		/// </summary>
		[Serializable]
		[StructLayout(LayoutKind.Sequential)]
		unsafe struct MeshResult
		{
			public int vertex_count;
			/// <summary>
			/// One index count per submesh, up to MAX_SUBMESH_COUNT.
			/// </summary>
			public fixed int index_count[9];

			public int vertex_countCol;
			public int index_countCol;

			/// <summary>
			/// In CreateChunkletMesh this points to a 32768-byte unmanaged block. CreateMesh leaves
			/// it null.
			/// </summary>
			public unsafe void* cull_ptr;

			/// <summary>
			/// After a chunklet build this is copied into chunk.VisibilityMask.
			/// </summary>
			public int visibility_flags;
			/// <summary>
			/// Handle that CopyMeshArray and FreeNativeRes pass to native code.
			/// </summary>
			public int vi_reserved;
			/// <summary>
			/// Reserves 160 ints (640 bytes). Removing it changes the struct size passed by ref to
			/// CopyColliderMesh.
			/// </summary>
			private fixed int do_not_touch[160];
		}



		/// <summary>
		/// Defaults describe chunk meshing: isChunk 1 and a 16 x 16 x 16 volume.
		/// </summary>
		static MeshBuilder()
		{
			_mb_cfg.isChunk = 1;
			_mb_cfg.sizeX = _mb_cfg.sizeY = _mb_cfg.sizeZ = 16;
			// 0.03125 is 1/32.
			_mb_cfg.tile_scale = 0.03125f;
			_mb_cfg.min_sky_light = 0;
			_mb_cfg.max_sky_light = 15 * 0x111; // 4369
			_mb_cfg.light_scale_b = 87381;
			_mb_cfg.light_scale_k = 397;
			_mb_cfg.night_sky_light = 48;
		}

		/// <summary>
		/// A plain mesh: not emissive, winding flipped, single-sided, white.
		/// </summary>
		public static BlockMesh CreateMesh(BlockData[] blocks, Vector3i dimensions, Matrix matrix) => CreateMesh(blocks, dimensions, matrix, false, true, false, false, Color.White);

		/// <summary>
		/// Создает новый меш с заданными блоками.
		/// </summary>
		/// <param name="blocks"></param>
		/// <param name="dimensions"></param>
		/// <param name="matrix"></param>
		/// <param name="makeEmissive"></param>
		/// <param name="flipWindingOrder"></param>
		/// <param name="doubleSided"></param>
		/// <param name="flipNormals"></param>
		/// <param name="color"></param>
		/// <returns></returns>
		public static BlockMesh CreateMesh(BlockData[] blocks, Vector3i dimensions, Matrix matrix, bool makeEmissive, bool flipWindingOrder, bool doubleSided, bool flipNormals, Color color,
			FurnitureInfo furnitureInfo = null, bool skip = false)
		{
			// In test mode a placeholder mesh is returned before any input check.
			if (XSettings.TestModeEnable) return CreateTestMesh(matrix);

			// A null array yields an empty mesh rather than an exception.
			if (blocks == null) return new BlockMesh();
			// The element count must equal X * Y * Z; for example, 2 x 3 x 4 dimensions need
			// exactly 24 blocks.
			if (dimensions.X * dimensions.Y * dimensions.Z != blocks.Length)
			  throw new Exception("CreateMesh: dimensions don't correspond to blocks!");

			MeshResult m_res = new MeshResult();
			var mb_cfg = _mb_cfg;
			// With isChunk 0, CalculateMesh uses the block pointer unshifted, passes sizeY as the
			// height and sends true as the last argument.
			mb_cfg.isChunk = 0;

			// A customId of -1 marks that no furniture applies.
			mb_cfg.customId = -1; //disable all furnitute

			if (furnitureInfo != null)
			{
				mb_cfg.customId = furnitureInfo.Id;
				mb_cfg.customSize = furnitureInfo.BoxSize;
				mb_cfg.customOffsX = furnitureInfo.Offset.X;
				// The 2D offset's Y component drives the Z axis.
				mb_cfg.customOffsZ = furnitureInfo.Offset.Y;
				mb_cfg.customAngle = furnitureInfo.Angle;
				mb_cfg.customFlip = furnitureInfo.Flip ? 1 : 0;
			}
			else
				mb_cfg.customSize = -1;

			mb_cfg.sizeX = dimensions.X;
			mb_cfg.sizeY = dimensions.Y;
			mb_cfg.sizeZ = dimensions.Z;

			// CreateMesh uses -1 here, while chunklet builds use 0.
			mb_cfg.simple_light = -1;
			mb_cfg.only_light = 0;

			unsafe
			{
				// The pointers stored in mb_cfg are valid only inside these fixed statements, so
				// CalculateMesh must run inside them.
				fixed (BlockMap.Configuration* bcfg_ptr = BlockMap.config)
					fixed (BlockMap.FaceConfiguration* face_ptr = BlockMap.face_config)
						fixed (float* tcoord_ptr = TileMap.tile_coords)
							fixed (ushort* remap_ptr = TileMap.remap_table)
								fixed (BlockData* bdat_current_ptr = blocks)
								{
									mb_cfg.bcfg_ptr = bcfg_ptr;
									mb_cfg.face_ptr = face_ptr;
									mb_cfg.tcoord_ptr = tcoord_ptr;
									mb_cfg.remap_ptr = remap_ptr;
									mb_cfg.bdat_current_ptr = bdat_current_ptr;
									var res = CalculateMesh(ref m_res, ref mb_cfg);
								}
			}

			BlockMesh mesh;
			// Passing null as the chunk with index 0 means the results go only into the returned
			// mesh.
			GetNativeResults(ref m_res, out mesh, matrix, makeEmissive, flipWindingOrder, doubleSided, flipNormals, color, skip, null, 0);

			//delete mm results;
			int success = FreeNativeRes(ref m_res);
			return mesh;
		}

		/// <summary>
		/// Makes 20 vertices and no indices. Vertex i sits at (i, i, i) transformed by matrix,
		/// except vertex 3, which is placed at 0.1 without the transform. The colour averages
		/// palette entries 1 and 2 with integer division; for example, red values 100 and 201 give
		/// 150.
		/// </summary>
		private static BlockMesh CreateTestMesh(Matrix matrix)
		{
			BlockMesh mesh = new BlockMesh();
			for (int i = 0; i < 20; i++)
			{
				BlockMeshVertex v = new BlockMeshVertex();
				if (i == 3)
					v.Position = new Vector3(0.1f);
				else
					v.Position = Vector3.Transform(new Vector3(i), matrix);

				v.TextureCoordinates = Vector2.One;
				var c1 = WorldPalette.DefaultColors[1];
				var c2 = WorldPalette.DefaultColors[2];
				var avg = (new Vector3i(c1.R, c1.G, c1.B) + new Vector3i(c2.R, c2.G, c2.B)) / 2;
				v.Color = new Color(avg.X, avg.Y, avg.Z);
				v.Face = BlockFaceDirection.XIncreasing;
				mesh.Vertices.Add(v);
			}
			return mesh;
		}

		/// <summary>
		/// A neighbour counts as missing when it is null or its biome is not yet initialised.
		/// </summary>
		private static bool _notValid(TerrainChunk chunk)
		{
			return (chunk == null) || (!chunk.IsBiomeInited);
		}

		/// <summary>
		/// Рассчитывает состояние чанкселла {x, y, z} (не меш!) в чанке.
		/// </summary>
		/// <param name="chunk"></param>
		/// <param name="chunklet_idx"></param>
		public unsafe static void CreateChunkletMesh(TerrainChunk chunk, int chunklet_idx)
		{
			var wtf_ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(32768);

			BaseBuilderconfig builder_cfg = new BaseBuilderconfig();
			MeshResult m_res = new MeshResult();
			m_res.cull_ptr = wtf_ptr.ToPointer();
			var mb_cfg = _mb_cfg;
			mb_cfg.simple_light = 0;
			// Selects which 16-high slab CalculateMesh offsets into.
			mb_cfg.chunklet_idx = chunklet_idx;

			mb_cfg.only_light = 0;
			CreateChunkletMeshInternal(chunk, ref builder_cfg, ref m_res, ref mb_cfg);
			BlockMesh mm;
			// The chunk and chunklet_idx are passed so the results land in that chunk; the mesh is
			// built with skip set to true.
			GetNativeResults(ref m_res, out mm, default(Matrix), false, false, false, false, default(Color), true, chunk, chunklet_idx);

			//delete mm results;
			int success = FreeNativeRes(ref m_res);

			//untill more faster way found
			chunk.VisibilityMask[chunklet_idx] = m_res.visibility_flags;
			// Interlocked keeps the counter correct when several chunklets finish on different
			// threads.
			Interlocked.Increment(ref VisibilityMaskVersion);

			System.Runtime.InteropServices.Marshal.FreeHGlobal(wtf_ptr);
		}

		/// <summary>
		/// Pins the chunk's own arrays and up to eight neighbour arrays, stores every pointer in
		/// mb_cfg, then calls CalculateMesh in the innermost block while all of them are pinned.
		/// The six neighbour fields of builder_cfg are reused for the forward, backward and side
		/// sets. Each fixed statement pins the array the field held at that moment, so reassigning
		/// the fields afterwards leaves earlier pointers intact.
		/// </summary>
		private unsafe static void CreateChunkletMeshInternal(TerrainChunk chunk, ref BaseBuilderconfig builder_cfg, ref MeshResult m_res, ref MeshBuilderConfig mb_cfg)
		{
			chunk.GetNb();

			fixed (BlockMap.Configuration* bcfg_ptr = BlockMap.config)
				fixed (BlockMap.FaceConfiguration* face_ptr = BlockMap.face_config)
					fixed (float* tcoord_ptr = TileMap.tile_coords)
						fixed (ushort* remap_ptr = TileMap.remap_table)
							fixed (int* hmap = chunk.Shafts)
								fixed (LightData* ldat_current_ptr = chunk.Light)
									fixed (BlockData* bdat_current_ptr = chunk.Blocks)
									{
										mb_cfg.bcfg_ptr = bcfg_ptr;
										mb_cfg.face_ptr = face_ptr;
										mb_cfg.tcoord_ptr = tcoord_ptr;
										mb_cfg.remap_ptr = remap_ptr;
										mb_cfg.hmap = hmap;


										// When the forward chunk is missing, its right and left
										// diagonals are treated as missing too, without checking
										// them.
										if (_notValid(chunk.ForwardNeighbor))
										{
											builder_cfg.neighbour_bd = builder_cfg.neighbour_bd_r = builder_cfg.neighbour_bd_l = builder_cfg.bd_na;
											builder_cfg.neighbour_ld = builder_cfg.neighbour_ld_r = builder_cfg.neighbour_ld_l = builder_cfg.ld_na;
										}
										else
										{
											builder_cfg.neighbour_bd = chunk.ForwardNeighbor.Blocks;
											builder_cfg.neighbour_ld = chunk.ForwardNeighbor.Light;

											if (_notValid(chunk.ForwardNeighbor.RightNeighbor))
											{
												builder_cfg.neighbour_bd_r = builder_cfg.bd_na;
												builder_cfg.neighbour_ld_r = builder_cfg.ld_na;
											}
											else
											{
												builder_cfg.neighbour_bd_r = chunk.ForwardNeighbor.RightNeighbor.Blocks;
												builder_cfg.neighbour_ld_r = chunk.ForwardNeighbor.RightNeighbor.Light;
											}

											if (_notValid(chunk.ForwardNeighbor.LeftNeighbor))
											{
												builder_cfg.neighbour_bd_l = builder_cfg.bd_na;
												builder_cfg.neighbour_ld_l = builder_cfg.ld_na;
											}
											else
											{
												builder_cfg.neighbour_bd_l = chunk.ForwardNeighbor.LeftNeighbor.Blocks;
												builder_cfg.neighbour_ld_l = chunk.ForwardNeighbor.LeftNeighbor.Light;
											}
										}

										// The forward set is pinned now, because the fields are
										// overwritten with the backward set next.
										fixed (LightData* bldat_forward_ptr = builder_cfg.neighbour_ld)
											fixed (BlockData* bdat_forward_ptr = builder_cfg.neighbour_bd)
											{
												fixed (LightData* bldat_forward_right_ptr = builder_cfg.neighbour_ld_r)
													fixed (BlockData* bdat_forward_right_ptr = builder_cfg.neighbour_bd_r)
													{
														fixed (LightData* bldat_forward_left_ptr = builder_cfg.neighbour_ld_l)
															fixed (BlockData* bdat_forward_left_ptr = builder_cfg.neighbour_bd_l)
															{
																// The same fallback as for the forward chunk
																// applies: a missing back neighbour makes both back
																// diagonals missing.
																if (_notValid(chunk.BackNeighbor))
																{
																	builder_cfg.neighbour_bd = builder_cfg.neighbour_bd_r = builder_cfg.neighbour_bd_l = builder_cfg.bd_na;
																	builder_cfg.neighbour_ld = builder_cfg.neighbour_ld_r = builder_cfg.neighbour_ld_l = builder_cfg.ld_na;
																}
																else
																{
																	builder_cfg.neighbour_bd = chunk.BackNeighbor.Blocks;
																	builder_cfg.neighbour_ld = chunk.BackNeighbor.Light;

																	if (_notValid(chunk.BackNeighbor.RightNeighbor))
																	{
																		builder_cfg.neighbour_bd_r = builder_cfg.bd_na;
																		builder_cfg.neighbour_ld_r = builder_cfg.ld_na;
																	}
																	else
																	{
																		builder_cfg.neighbour_bd_r = chunk.BackNeighbor.RightNeighbor.Blocks;
																		builder_cfg.neighbour_ld_r = chunk.BackNeighbor.RightNeighbor.Light;
																	}

																	if (_notValid(chunk.BackNeighbor.LeftNeighbor))
																	{
																		builder_cfg.neighbour_bd_l = builder_cfg.bd_na;
																		builder_cfg.neighbour_ld_l = builder_cfg.ld_na;
																	}
																	else
																	{
																		builder_cfg.neighbour_bd_l = chunk.BackNeighbor.LeftNeighbor.Blocks;
																		builder_cfg.neighbour_ld_l = chunk.BackNeighbor.LeftNeighbor.Light;
																	}
																}

																fixed (LightData* bldat_backward_ptr = builder_cfg.neighbour_ld)
																	fixed (BlockData* bdat_backward_ptr = builder_cfg.neighbour_bd)
																	{
																		fixed (LightData* bldat_backward_right_ptr = builder_cfg.neighbour_ld_r)
																			fixed (BlockData* bdat_backward_right_ptr = builder_cfg.neighbour_bd_r)
																			{
																				fixed (LightData* bldat_backward_left_ptr = builder_cfg.neighbour_ld_l)
																					fixed (BlockData* bdat_backward_left_ptr = builder_cfg.neighbour_bd_l)
																					{
																						// Only the _r and _l fields are refilled for the
																						// direct side neighbours. neighbour_bd and
																						// neighbour_ld still hold the back set.
																						if (_notValid(chunk.RightNeighbor))
																						{
																							builder_cfg.neighbour_bd_r = builder_cfg.bd_na;
																							builder_cfg.neighbour_ld_r = builder_cfg.ld_na;
																						}
																						else
																						{
																							builder_cfg.neighbour_bd_r = chunk.RightNeighbor.Blocks;
																							builder_cfg.neighbour_ld_r = chunk.RightNeighbor.Light;
																						}

																						if (_notValid(chunk.LeftNeighbor))
																						{
																							builder_cfg.neighbour_bd_l = builder_cfg.bd_na;
																							builder_cfg.neighbour_ld_l = builder_cfg.ld_na;
																						}
																						else
																						{
																							builder_cfg.neighbour_bd_l = chunk.LeftNeighbor.Blocks;
																							builder_cfg.neighbour_ld_l = chunk.LeftNeighbor.Light;
																						}
																						// The d pointers are the right neighbour and the e
																						// pointers are the left neighbour.
																						fixed (LightData* bldat_d_ptr = builder_cfg.neighbour_ld_r)
																							fixed (BlockData* bdat_d_ptr = builder_cfg.neighbour_bd_r)
																							{
																								fixed (LightData* bldat_e_ptr = builder_cfg.neighbour_ld_l)
																									fixed (BlockData* bdat_e_ptr = builder_cfg.neighbour_bd_l)
																									{
																										mb_cfg.ldat_current_ptr = ldat_current_ptr;
																										mb_cfg.ldat_forward_ptr = bldat_forward_ptr;
																										mb_cfg.ldat_forward_right_ptr = bldat_forward_right_ptr;
																										mb_cfg.ldat_forward_left_ptr = bldat_forward_left_ptr;
																										mb_cfg.ldat_backward_ptr = bldat_backward_ptr;
																										mb_cfg.ldat_backward_right_ptr = bldat_backward_right_ptr;
																										mb_cfg.ldat_backward_left_ptr = bldat_backward_left_ptr;
																										mb_cfg.ldat_right_ptr = bldat_d_ptr;
																										mb_cfg.ldat_left_ptr = bldat_e_ptr;

																										mb_cfg.bdat_current_ptr = bdat_current_ptr;
																										mb_cfg.bdat_forward_ptr = bdat_forward_ptr;
																										mb_cfg.bdat_forward_right_ptr = bdat_forward_right_ptr;
																										mb_cfg.bdat_forward_left_ptr = bdat_forward_left_ptr;
																										mb_cfg.bdat_backward_ptr = bdat_backward_ptr;
																										mb_cfg.bdat_backward_right_ptr = bdat_backward_right_ptr;
																										mb_cfg.bdat_backward_left_ptr = bdat_backward_left_ptr;
																										mb_cfg.bdat_right_ptr = bdat_d_ptr;
																										mb_cfg.bdat_left_ptr = bdat_e_ptr;
																										var res = CalculateMesh(ref m_res, ref mb_cfg);
																									}
																							}
																					}
																			}
																	}
															}
													}
											}
									}
		}

		/// <summary>
		///  a little feature, else all my cube may be invisible.
		/// </summary>
		/// <param name="chunk"></param>
		public unsafe static void MakeCullingFlags(TerrainChunk chunk)
		{
			if (XSettings.TestModeEnable) return;

			// Handles eight chunklets. Chunklet i passes chunk.Cells starting at element i * 16 (i
			// = 3 gives element 48) and writes into VisibilityMask[i].
			for (int i = 0; i < 8; i++)
			{
				fixed (int* current_blocks_ptr = chunk.Cells)
					fixed (int* cull_pool_ptr = _cullBuff)
						fixed (int* visy_flags_ptr = &chunk.VisibilityMask[i])
							fixed (BlockMap.Configuration* bconf_ptr = BlockMap.config)
								MakeCullingFlags(current_blocks_ptr + i * 16, cull_pool_ptr, visy_flags_ptr, bconf_ptr);

			}

			// Bumped once after all eight masks are rewritten.
			Interlocked.Increment(ref VisibilityMaskVersion);
		}

		public static unsafe Craft.BlockMesh GetBlueprintMesh(BlockData[] blocks, Vector3i size)
		{
			// Shifts the mesh by half a block on every axis, and uses flipped winding and white
			// colour, as the short CreateMesh overload does.
			return CreateMesh(blocks, size, Matrix.CreateTranslation(0.5f, 0.5f, 0.5f), false, true, false, false, Color.White);
		}
	}

}
