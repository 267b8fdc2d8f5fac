/*
 * Holds a block structure as a flat BlockData array and moves it between the world and storage.
 * Take copies a bounded world region into Items and turns active or transient blocks into stored
 * forms. Build writes Items back at a position, turning each block a quarter turn at a time with
 * GetRotatedPosition and RotateBlock. The loading constructor also re-saves legacy blueprints and
 * moves their extra files to the new location. BlueprintInfo stores a blueprint's name and world
 * bounds, and counts its marked and built cells from the live terrain.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Network;
using Core;
using Core.Graphics;
using XCraft;
using XCraft.Craft;
using WELDAZO.TCraft.Blocks;
using WELDAZO.TCraft.Helpers;
using WELDAZO.TCraft.Mesh;
using Craft;
using WELDAZO.CraftLibCore;

namespace WELDAZO.TCraft
{
    /// <summary>
    /// Items is stored in y-major order: cell (x, y, z) is at index y*(Size.X*Size.Z) + x*Size.Z +
    /// z. Build, Take and CalcBasementBlocks all use this layout.
    /// </summary>
    [Serializable]
	public class Blueprint
	{
		public static readonly object SerializationLock = new object ();
		private static readonly IXCraftLogger _logger = LoggerFactory.GetLogger<Blueprint> ( "Craft" );

		/// <summary>
		/// Caches the top block of each column, filled on the first read of BaseBlocks.
		/// </summary>
		[SuppressMessage ( "Microsoft.Performance", "CA1814:PreferJaggedArraysOverMultidimensional", MessageId = "Body" )]
		BlockData[] _baseBlocks;
		/// <summary>
		/// Holds a single value that is handed over once through StoreRawSerializationData and
		/// RetiveRawSerializationData.
		/// </summary>
		RawSerializationData _rawSerializationData;
		internal byte[] _additionalData;

		public const int InstantPlacePrice = 50;

		public Blueprint ( string pathOrName, bool useName = false, bool skipSavingToDisk = false, bool caching = false )
            :this ()
        {
			Items = null;

			// Deserialize fills the properties first, so the LocalId and Name fallbacks below only
			// cover values it left empty.
			var deserializationResult = this.Deserialize ( pathOrName, useName, skipSavingToDisk, caching );
			if ( string.IsNullOrEmpty ( LocalId ) ) {
				LocalId = Guid.NewGuid ().ToString ();
			}

			//backcomp for old blueprints
			if ( Name == null ) Name = PathHelper.GetPureName ( pathOrName );

			// Keeps only the last path segment, so "a/b\\c" becomes "c".
			if ( Name.Contains ( "/" ) || Name.Contains ( "\\" ) ) {
				Name = Name.Split ( new [] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries ).Last ();
			}

			// The do/while(false) works as a block that break can leave early. Nothing is migrated
			// unless loading succeeded, saving is allowed, the new save succeeded and the source
			// was legacy.
			do {
				if ( !deserializationResult.Success | skipSavingToDisk )
					break;

				var serializationResult = this.Serialize ( caching );
				if ( !serializationResult.Success || !deserializationResult.Legacy )
					break;

				var oldPath = deserializationResult.Path;
				var newPath = serializationResult.Path;

				// If the old and new locations match there is nothing to move, and deleting the
				// old directory would remove the data just saved.
				if ( oldPath == newPath )
                    break;

				foreach (var file in Storage.ListFileNames(oldPath))
				{
					// Blueprint data files are skipped because Serialize has already written them
					// at the new path. All other files are moved next to them.
					if (!file.EndsWith(".bp2") && !file.EndsWith(".bp"))
				    {
				        Storage.MoveFile ( Path.Combine(oldPath, file), Path.Combine ( newPath, file ) );
				    }
                }

				foreach(var dir in Storage.ListDirectoryNames(oldPath))
				{
					Storage.MoveDirectory(Path.Combine(oldPath, dir), Path.Combine(newPath, dir));
				}

				// The old directory is deleted recursively, together with the .bp/.bp2 files left
				// in it.
				Storage.DeleteDirectory(deserializationResult.Path, true);

			} while ( false );

		}

		public Blueprint ()
		{
			SharedInfo = new ClientSharedBlueprintInfo { SharingType = SharedWorldSortType.None };
		}

		public BlockData[] Items { get; set;}

		public ClientSharedBlueprintInfo SharedInfo { get; set; }

		public bool IsBought { get; set; }

		public string Name { get; set; }

        public Texture2D Icon { get; set; }

		public string Uid {
			get {
				// Once the blueprint has a shared unique id, that id replaces the local one.
				return !string.IsNullOrEmpty ( SharedInfo.UniqeId ) ? SharedInfo.UniqeId : LocalId;
			}
		}

		public int Price {
			get {
				return SharedInfo.Price;
			}
		}

		public WELDAZO.CraftLib.Vector3i Size { get; set; }

		public string IconDigest { get; set; }

		public string LocalId { get; set; }

		public BlockData[] BaseBlocks {
			get {
				if ( _baseBlocks == null )
					CalcBasementBlocks ();

				return _baseBlocks;
			}
		}

        public int CachedBlocksCount { get; set; }

		/// <summary>
		/// Counts non-air cells (ItemId != 0). When Items is not loaded, it returns the cached
		/// count instead.
		/// </summary>
		public int SolidBlocksCount {
			get {
				var items = Items;
				if ( items == null )
					return CachedBlocksCount;

				return items.Count ( p => p.ItemId != 0 );
			}
		}

		/// <summary>
		/// Items must hold Size.X*Size.Y*Size.Z entries. Cells at a player's body position, or one
		/// block above it, are left untouched so the player is not walled in.
		/// </summary>
		public void Build ( WELDAZO.CraftLib.Vector3i pos, Rotation rotation, bool instant )
        {
			int yMultiplier = Size.X * Size.Z;
			var players = Craft.GameManager.Project.SSPlayers.ComponentPlayers;
			var playerPositions = players.SelectMany ( player => {
				var pp = player.Body.Position.ToV3i ();
				return new [] { pp, pp + Vector3i.Up };//center position, eyes position
			} ).ToList ();

			var delayedLoadSet = new List<Vector3i> ( 20 );
			var deferredWaterFlows = new HashSet<Vector3i>();

			// Passed by ref to every PlaceBlueprintBlock call so the changes build up. After the
			// loops they are flushed with a single UpdateBlockWithRender call.
			EvolvedBlocks data = null;
			for ( int y = 0; y < Size.Y; y++ ) {
				for ( int x = 0; x < Size.X; x++ ) {
					for ( int z = 0; z < Size.Z; z++ ) {
						var setPos = GetRotatedPosition ( pos, x, y, z, rotation );
						var isPlayerHere = playerPositions.Any ( p => p.Equals ( setPos ) );
						if ( isPlayerHere )
							continue;

						// Example: with Size (2,3,4) the multiplier is 8, so (x=1, y=2, z=3) reads
						// index 16 + 4 + 3 = 23.
						var setValue = ( y * yMultiplier + x * Size.Z + z );
					    BlockData blockData = Items[ setValue ];

			            if (rotation != Rotation.Degree0) {
			                RotateBlock(ref blockData, rotation);
			            }

						// The bottom-layer flag is true only for y == 0 on a non-instant build.
						// The two collections are shared across all cells of this build.
						BlueprintWorldExtention.PlaceBlueprintBlock ( ref data, instant, setPos, blockData
							, instant == false && y == 0, delayedLoadSet, deferredWaterFlows );
					}
				}
			}

			World.UpdateBlockWithRender ( data, true, true );
		}

		public void Take ( BlueprintBounds bounds ) {
			var size = bounds.Size;
			Size = size;
			Items = new BlockData[ size.X * size.Y * size.Z ];

			int yMultiplier = size.X * size.Z;

			World world = GameManager.Project.SSTerrain.World;
			// Bounds are inclusive at both ends, so Size must equal EndPos - StartPos + 1 on each
			// axis or the index goes out of range.
			for ( int y = bounds.StartPos.Y; y <= bounds.EndPos.Y; y++ ) {
				for ( int x = bounds.StartPos.X; x <= bounds.EndPos.X; x++ ) {
					for ( int z = bounds.StartPos.Z; z <= bounds.EndPos.Z; z++ ) {
						var x1 = x - bounds.StartPos.X;
						var y1 = y - bounds.StartPos.Y;
						var z1 = z - bounds.StartPos.Z;
						var localPos = new Vector3i ( x1, y1, z1 );
						var blockWorldPos = new Vector3i ( x, y, z );
						var blockData = world.GetBlock ( blockWorldPos );
						switch ( blockData.ItemId ) {
							case ItemId.Piston_Head:
								// localPos is passed by ref, so the write below uses whatever
								// position and block the piston correction leaves.
								BlueprintWorldExtention.ZeroIfOutOfBounds ( size, ref localPos, ref blockData, BlueprintWorldExtention.CorrectPistonHeadPosition );
								break;

							case ItemId.Piston_Extension:
								BlueprintWorldExtention.ZeroIfOutOfBounds ( size, ref localPos, ref blockData, BlueprintWorldExtention.CorrectPistonExtendedPosition );
								break;

							case ItemId.Burning_Furnace:
								blockData.ItemId = ItemId.Furnace;
								break;

							case ItemId.Active_Redstone_Lamp:
								blockData.ItemId = ItemId.Inactive_Redstone_Lamp;
								break;

							case ItemId.Redstone_Repeater_active:
								blockData.ItemId = ItemId.Redstone_Repeater_inactive;
								break;

							case ItemId.Redstone_Comparator:
								// Only bit 0 of the comparator's extra data is kept, and the rest
								// is cleared.
								blockData.AdditionalData &= 1;
								break;

							case ItemId.Portal:
							case ItemId.Furniture:
								// Portals and furniture are stored as air.
								blockData = BlockDatas.AirBlock;
								break;
						}

						Items [ localPos.Y * yMultiplier + localPos.X * size.Z + localPos.Z ] = blockData;
					}
				}
			}
		}

		/// <summary>
		/// Turns local offsets around the vertical axis through startPosition, and y is never
		/// changed. Example: Degree90 with x=2, z=1 gives (X+1, Y+y, Z-2). Degree0 falls to the
		/// default unrotated case.
		/// </summary>
		public static WELDAZO.CraftLib.Vector3i GetRotatedPosition	(WELDAZO.CraftLib.Vector3i startPosition, int x, int y, int z, Rotation rotation)
        {
            switch (rotation)
            {
                case Rotation.Degree90:
                    return new Vector3i(startPosition.X + z, startPosition.Y + y, startPosition.Z - x);
                case Rotation.Degree180:
                    return new Vector3i(startPosition.X - x, startPosition.Y + y, startPosition.Z - z);
                case Rotation.Degree270:
                    return new Vector3i(startPosition.X - z, startPosition.Y + y, startPosition.Z + x);
                default:
                    return new Vector3i(startPosition.X + x, startPosition.Y + y, startPosition.Z + z);
            }
        }

        /// <summary>
        /// Both cases only log. The new value, even null, always replaces the stored one.
        /// </summary>
        public void StoreRawSerializationData(RawSerializationData data)
        {
            if (_rawSerializationData != null)
            {
                _logger.LogError("Already have RawSerializationData stored. Disposing it.");
            }
            if (data == null)
            {
                _logger.LogError("data == null");
            }
            _rawSerializationData = data;
        }

        /// <summary>
        /// Clears the field as it returns it, so a second call gets null until something new is
        /// stored.
        /// </summary>
        public RawSerializationData RetiveRawSerializationData()
        {
            var data = _rawSerializationData;
            _rawSerializationData = null;
            return data;
        }

        /// <summary>
        /// The underlying values 0 to 3 count quarter turns and are used directly in the arithmetic
        /// of RotateBlock.
        /// </summary>
        public enum Rotation : byte {
            Degree0,
            Degree90,
            Degree180,
            Degree270
        }

        /// <summary>
        /// Rails and slopes have their own rotation rules and return early.
        /// </summary>
        public static void RotateBlock ( ref BlockData block, Rotation dir ) {
            if ( Craft.RailBlock.IsRail ( block.ItemId ) ) {
                block = Craft.RailBlock.Rotate ( block, dir );
                return;
            }

            if ( XCraft.Craft.Items.Blocks.Is.Slope ( block.ItemId ) ) 
            {
                SlopeBlock.SlopeInBlueprintRotate ( ref block, dir );
                return;
            }

            var fdir = block.FaceDirection;
            if ( fdir <= Direction.West ) {
                // Subtracts the quarter-turn count and wraps modulo 4. Example: face 1 with
                // Degree180 (2) gives -1, then 3. Only directions up to West, the four horizontal
                // ones, are rotated.
                var r = ( int ) fdir - ( int ) dir;
                if ( r < 0 )
                    r += 4;
                block.FaceDirection = ( Direction ) r;
            }

            var odir = block.OverlayDirection;
            if ( odir <= Direction.West ) {
                var r = ( int ) odir - ( int ) dir;
                if ( r < 0 )
                    r += 4;
                block.OverlayDirection = ( Direction ) r;
            }

			// Beyond face and overlay direction, only fences, glass panes and the two sign kinds
			// also rotate their extra data. Every other block returns here.
			var type = ( BlockType ) BlockMap.config [ ( short ) block.ItemId ].block_type;

			switch ( type ) {
				case BlockType.Fence:
                    break;

                case BlockType.GlassPlane:
                    break;

				default:
					if ( block.ItemId != ItemId.Standing_Sign && block.ItemId != ItemId.Wall_Sign )
						return;
					break;
			}

            {
		        // Rotates the low 4 bits left by dir. Example: 1001 with dir 1 becomes 10010,
		        // OR-ing in the shifted-down bit gives 10011, and masking leaves 0011.
		        var al = block.AdditionalData << (byte)dir;
				al |= al >> 4;
				block.AdditionalData = (byte )( al & 0x0F);
            }
		}

		/// <summary>
		/// i runs over the X*Z columns. Each column is scanned from the top down, and the first
		/// non-air block accepted by IsTopBlockInMarkerCorrect is kept. A column with none gets
		/// air.
		/// </summary>
		private void CalcBasementBlocks () {
			int yMultiplier = Size.X * Size.Z;
			_baseBlocks = new BlockData[yMultiplier];
			int yMultiplier2 = Size.X * Size.Z;

			for ( int i = 0; i < yMultiplier; i++ ) {
				bool isLinited = false;
				for ( int y = Size.Y - 1; y >= 0; y-- ) {
					if ( Items [ y * yMultiplier2 + i ].ItemId != 0 ) {
						if ( IsTopBlockInMarkerCorrect ( ref Items [ y * yMultiplier2 + i ] ) ) {
							_baseBlocks [ i ] = Items [ y * yMultiplier2 + i ];
							isLinited = true;
							break;
						}
					}
				}

				if ( !isLinited ) {
					_baseBlocks [ i ] = BlockDatas.AirBlock;
				}
			}
		}

        /// <summary>
        /// For doors only the bottom half counts, so a top half is passed over and the scan goes on
        /// downward.
        /// </summary>
        private static bool IsTopBlockInMarkerCorrect(ref BlockData blockData) {
            switch (blockData.ItemId) {
                case ItemId.Wooden_door:
                case ItemId.Iron_Door:
                    return DoorBlock.IsBottomPart(blockData.FromTCraft());
            }
            return true;
        }
    }

    /// <summary> Информация о схеме для отображения в списком (чанки загружаются меньше, чем в полной схеме) </summary>
    public class BlueprintInfo : BlueprintBounds
    {
        #region Keys (internal constants)
        internal const string NameKey = "Name";
        internal const string StartPosKey = "StartPos";
        internal const string EndPosKey = "EndPos";
        #endregion

        #region Fields
        #region _totalCount
        private int? _totalCount;
        #endregion
        #region _builtCount
        private int? _builtCount;
        #endregion
        #endregion

        #region Constructors
        public BlueprintInfo() { }

        public BlueprintInfo(string name, Vector3i startPos, Vector3i endPos, int? totalCount = null, int? builtCount = null)
            : this()
        {
            Name = name;
            StartPos = startPos;
            EndPos = endPos;
            _totalCount = totalCount;
            _builtCount = builtCount;
        }

        /// <summary>
        /// Only Name and bounds are loaded. The counts stay null and are worked out on first read.
        /// </summary>
        public BlueprintInfo(TemplatesDatabase.ValuesDictionary valuesDictionary)
            : this()
        {
            Load(valuesDictionary);
        }
        #endregion

        #region Properties (public)
        #region Name
        /// <summary> Название схемы </summary>
        public string Name { get; private set; }
        #endregion
        #region TotalCount
        /// <summary> Общее количество блоков на схеме </summary>
        public int? TotalCount
        {
            // Reading a count can scan every cell in the bounds on the terrain.
            get
            {
                UpdateCount();
                return _totalCount;
            }
            set { _totalCount = value; }
        }
        #endregion
        #region BuiltCount
        /// <summary> Количество построенных блоков на схеме </summary>
        public int? BuiltCount
        {
            get
            {
                UpdateCount();
                return _builtCount;
            }
            set { _builtCount = value; }
        }
        #endregion
        /// <summary> Границы схемы в мире </summary>
        public BlueprintBounds Bounds => this;
        #endregion

        #region Methods (public)
        /// <summary> Загрузить значения из словаря </summary>
        public void Load(TemplatesDatabase.ValuesDictionary valuesDictionary)
        {
            Name = valuesDictionary.GetValue<string>(NameKey);
            StartPos = valuesDictionary.GetValue<Vector3i>(StartPosKey);
            EndPos = valuesDictionary.GetValue<Vector3i>(EndPosKey);
        }

        /// <summary> Сохранить значения в словарь </summary>
        public void Save(TemplatesDatabase.ValuesDictionary valuesDictionary)
        {
            valuesDictionary.SetValue(NameKey, Name);
            valuesDictionary.SetValue(StartPosKey, StartPos);
            valuesDictionary.SetValue(EndPosKey, EndPos);
        }

        /// <summary> Обновление количества блоков на схеме </summary>
        public void UpdateCount()
        {
            // Recounts only while a count is unknown. Setting both counts in advance skips the
            // scan entirely.
            if (_totalCount == null || _builtCount == null)
            {
                var terrain = Craft.GameManager.Project.SSTerrain.Terrain;
                var startX = StartPos.X;
                var startY = StartPos.Y;
                var startZ = StartPos.Z;
                var endX = EndPos.X;
                var endY = EndPos.Y;
                var endZ = EndPos.Z;
                int totalCount = 0;
                int builtCount = 0;
                for (int y = startY; y <= endY; y++)
                {
                    for (int x = startX; x <= endX; x++)
                    {
                        for (int z = startZ; z <= endZ; z++)
                        {
                            // The chunk lookup takes only x and z, so it is checked once per
                            // column, on the bottom layer. An unloaded chunk aborts the count with
                            // both values left unset, so a later read tries again.
                            if (y == startY && terrain.GetChunkAtCell(x, z) == null)
                                return;
                            // Every cell with any blueprint state counts toward the total, and
                            // Built cells also count as built.
                            var blueprintState = (BlueprintState)Terrain.ExtractBlueprint(terrain.GetCellValue(x, y, z));
                            if (blueprintState != BlueprintState.None)
                            {
                                totalCount++;
                                if (blueprintState == BlueprintState.Built)
                                {
                                    builtCount++;
                                }
                            }
                        }
                    }
                }
                // Assigned only after a full pass, so an aborted scan never leaves partial counts.
                _totalCount = totalCount;
                _builtCount = builtCount;
            }
        }

        /// <summary> Сохранить значения в словарь </summary>
        public TemplatesDatabase.ValuesDictionary ToValuesDictionary()
        {
            // Holds only what Save writes, so counts are not persisted.
            var valuesDictionary = new TemplatesDatabase.ValuesDictionary();
            Save(valuesDictionary);
            return valuesDictionary;
        }
        #endregion
    }
}
