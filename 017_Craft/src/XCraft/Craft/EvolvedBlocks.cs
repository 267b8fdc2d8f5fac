/*
 * Records block changes grouped by terrain chunk, so a caller can later see, per chunk origin,
 * which world positions changed and what each held before and after. EvolvedBlocks keeps the
 * touched chunks in a list and maps each chunk origin to an UpdatedBlocks record, creating both on
 * first use. UpdatedBlocks holds three parallel lists, where index i of each list describes the
 * same position.
 */
using System;
using System.Collections.Generic;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using Craft;

namespace XCraft.Craft
{
	public class EvolvedBlocks
	{
		public Dictionary<Vector2i, UpdatedBlocks> Blocks;
		public List<TerrainChunk> Chunks;
		public bool Success;

		/// <summary>
		/// Reads the old block from the chunk itself, so it must run before the chunk is changed.
		/// Unlike the four-argument form, a null chunk reaches GetBlock before any null check.
		/// </summary>
		public void AddUpdatedBlock(TerrainChunk chunk, Vector3i worldPos, BlockData newBlock)
		{
			BlockData oldBlock = chunk.GetBlock(worldPos);
			this.AddUpdatedBlock(chunk, worldPos, oldBlock, newBlock);
		}
		public void AddUpdatedBlock(TerrainChunk chunk, Vector3i worldPos, BlockData oldBlock, BlockData newBlock)
		{
			if (chunk == null)
				return;

			if (Chunks == null)
				Chunks = new List<TerrainChunk>();

			// Chunks are matched by Origin with a linear scan, so each origin is listed once even
			// if different chunk objects are passed.
			if (Chunks.Exists(ch => { return ch.Origin == chunk.Origin; }) == false)
				Chunks.Add(chunk);

			if (Blocks == null)
				Blocks = new Dictionary<Vector2i, UpdatedBlocks>();

			UpdatedBlocks updatedBlocks;

			if (Blocks.TryGetValue(chunk.Origin, out updatedBlocks) == false)
			{
				updatedBlocks = new UpdatedBlocks
				{
					WorldPositions = new List<Vector3i>(),
					OldBlocks = new List<BlockData>(),
					NewBlocks = new List<BlockData>(),
				};

				Blocks.Add(chunk.Origin, updatedBlocks);
			}

			// A position seen before keeps its first old block, and only its new block is
			// replaced. For example, stone to air followed by air to dirt is recorded as stone to
			// dirt.
			int index = updatedBlocks.WorldPositions.IndexOf(worldPos);

			if (index >= 0)
			{
				updatedBlocks.NewBlocks[index] = newBlock;
			}
			else
			{
				updatedBlocks.WorldPositions.Add(worldPos);
				updatedBlocks.OldBlocks.Add(oldBlock);
				updatedBlocks.NewBlocks.Add(newBlock);
			}
		}
	}

	public class UpdatedBlocks
	{
		public List<BlockData> NewBlocks;
		public List<BlockData> OldBlocks;
		public List<Vector3i> WorldPositions;

		/// <summary>
		/// Appends without checking whether the position already has an entry. When WorldPositions
		/// is null, all three lists are created together.
		/// </summary>
		public void Add(Vector3i position, BlockData oldData, BlockData newData)
		{
			if (WorldPositions == null)
			{
				WorldPositions = new List<Vector3i>();
				OldBlocks = new List<BlockData>();
				NewBlocks = new List<BlockData>();
			}

			WorldPositions.Add(position);
			OldBlocks.Add(oldData);
			NewBlocks.Add(newData);
		}
		/// <summary>
		/// Removes only the first entry whose new block has the given item id. It removes it from
		/// all three lists so their indices stay aligned; if nothing matches, the lists are
		/// unchanged.
		/// </summary>
		public void Remove(ItemId item)
		{
			if (WorldPositions == null)
				return;

			int removeIndex = -1;

			for (int i = 0; i < WorldPositions.Count; ++i)
			{
				if (NewBlocks[i].ItemId == item)
				{
					removeIndex = i;
					break;
				}
			}

			if (removeIndex == -1)
				return;

			WorldPositions.RemoveAt(removeIndex);
			OldBlocks.RemoveAt(removeIndex);
			NewBlocks.RemoveAt(removeIndex);
		}
	}
}
