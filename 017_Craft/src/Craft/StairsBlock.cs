/*
 * Shared behavior of stair blocks: rotation, an upside-down flag, a corner shape and a type index
 * are packed into the block's data bits and decoded wherever the block is drawn, collided with or
 * converted. Initialize must run before rendering or collision queries, because it builds one mesh
 * for each shape variant and type, one inventory mesh for each type, and one collision set for
 * each variant. Placement takes the rotation from the player's view direction and the upside-down
 * flag from the clicked face. FromTCraft and ToTCraft map the same bits to and from a BlockData
 * record. Terrain meshes and collision boxes are both indexed by GetVariant, the low five data
 * bits.
 */
using System;
using System.Linq;
using Core;
using Core.Graphics;
using XCraft;
using XCraft.Craft;
using XCraft.Craft.Items;
using WELDAZO.CraftLib;
using WELDAZO.TCraft.Blocks;
using MathHelper = Core.MathUtils;

namespace Craft
{
	public abstract class StairsBlock :Block
	{
		/// <summary>
		/// Stored in data bits 3–4; with only these three values the low five data bits stay within
		/// 0–23, the size of the mesh and collision tables.
		/// </summary>
		public enum CornerType
		{
			None = 0,
			OneQuarter = 1,
			ThreeQuarters = 2
		}

		/// <summary>
		/// Bit position of each field in the block data: rotation at bits 0–1, upside-down at bit
		/// 2, corner type at bits 3–4 and type at bits 5–9.
		/// </summary>
		private enum Offset : byte
		{
			Rotation = 0,
			IsUpsideDown = 2,
			CornerType = 3,
			Type = 5,
		}

		private enum Mask : int
		{
			Rotation = (3 << (int)Offset.Rotation),
			IsUpsideDown = (1 << (int)Offset.IsUpsideDown),
			CornerType = (0x3 << (int)Offset.CornerType),
			/// <summary>
			/// Type is five bits wide, so types 0–31 fit; Set masks larger values down, so 33 is
			/// stored as 1.
			/// </summary>
			Type = (0x1F << (int)Offset.Type),
		}

		/// <summary>
		/// One upright, unrotated mesh per type, drawn by DrawBlock.
		/// </summary>
		BlockMesh[] _standaloneUncoloredBlockMesh;
		/// <summary>
		/// Indexed as [variant, type], where the variant is the low five data bits.
		/// </summary>
		BlockMesh[,] _uncoloredBlockMeshes;
		/// <summary>
		/// One atlas slot per type; Initialize reads an entry for every type below TypeCount, so
		/// the array needs at least TypeCount entries.
		/// </summary>
		int[] _textCoords;
		protected Color _color;

		public StairsBlock(int[] textCoords, Color color = default(Color))
		{
			_standaloneUncoloredBlockMesh = new BlockMesh[TypeCount];
			_uncoloredBlockMeshes = new BlockMesh[24, TypeCount];
			_textCoords = textCoords;
			// Passing default(Color) gives white.
			_color = color == default(Color) ? Color.White : color;
		}

		public StairsBlock(int textCoords, Color color = default(Color))
			: this(new int[] { textCoords }, color)
		{ }

		/// <summary>
		/// Only the rotation, upside-down and type bits are set, so the corner type always comes
		/// back as None; AdditionalData above 4 marks upside-down, and a DecorId above 31 is cut to
		/// its low five bits.
		/// </summary>
		public override unsafe int FromTCraft(BlockData* bdata)
		{
			int i = CellFace.FromTCraftFaceNorthSouth(bdata->FaceDirection);
			return Terrain.MakeBlockValue((short)bdata->ItemId, 0, i & 3 | SetIsUpsideDown(0, bdata->AdditionalData > 4) | SetType(bdata->DecorId), bdata->StateData);
		}

		public override unsafe void ToTCraft(int v, BlockData* bdata)
		{
			int data = Terrain.ExtractData(v);
			WELDAZO.CraftLib.Direction f = CellFace.ToTCraftFaceNorthSouth(GetRotation(data));
			bdata->ItemId = (ItemId)(short)Terrain.ExtractContents(v);
			bdata->FaceDirection = f;
			// Writing 5 or 1 lets FromTCraft's greater-than-4 test restore the flag; the corner
			// type is not written, so it is lost on a round trip.
			bdata->AdditionalData = (byte)(GetIsUpsideDown(data) ? 5 : 1);
			bdata->StateData = (byte)Terrain.ExtractBlueprint(v);
			bdata->DecorId = (byte)GetType(data);
		}

		public override void Initialize()
		{
			// DivSize turns a count of cells on a 32-wide atlas into a UV fraction, so 16 gives
			// 0.5; UvScale applies that fraction as a uniform scale.
			Matrix UvScale(int value)
			{
				return Matrix.CreateScale(DivSize(value));
			}
			float DivSize(int value)
			{
				return value / 32.0f;
			}

			base.Initialize();

			Model model = ContentManager.Get<Model>("Models/Stairs");

			Matrix stairsTransform = BlockMesh.GetBoneAbsoluteTransform(model.FindMesh("Stairs").ParentBone);
			Matrix outerCornerTransform = BlockMesh.GetBoneAbsoluteTransform(model.FindMesh("StairsOuterCorner").ParentBone);
			Matrix innerCornerTransform = BlockMesh.GetBoneAbsoluteTransform(model.FindMesh("StairsInnerCorner").ParentBone);

			for (int i = 0; i < TypeCount; i++)
			{
				int textCoords = _textCoords[i];
				// Slot to UV offset on a 32 by 32 grid: slot 39 gives column 7 and row 1, which is
				// a translation of (7/32, 1/32).
				Matrix textureTransform = Matrix.CreateTranslation(DivSize(textCoords % 32), DivSize(textCoords / 32), 0.0f);

				for (int j = 0; j < 24; j++)
				{
					// The loop index j is decoded as if it were block data, so each j is one
					// variant.
					float rotation = GetRotation(j);
					bool isUpsideDown = GetIsUpsideDown(j);
					CornerType cornerType = GetCornerType(j);
					// Turns the model by quarter turns about Y and centres it in the cell;
					// upside-down stairs are then shifted down 0.5, mirrored in Y and shifted back
					// up, so y becomes 1 − y and a point at y = 0 lands at y = 1.
					Matrix stairTransform = (isUpsideDown == false) 
						? Matrix.CreateRotationY((float)rotation * MathHelper.PiOver2) * Matrix.CreateTranslation(0.5f, 0.0f, 0.5f) 
						: Matrix.CreateRotationY((float)rotation * MathHelper.PiOver2) * Matrix.CreateTranslation(0.5f, -0.5f, 0.5f) * Matrix.CreateScale(1.0f, -1.0f, 1.0f) * Matrix.CreateTranslation(0.0f, 0.5f, 0.0f);

					BlockMesh blockMesh = new BlockMesh();
					switch (cornerType)
					{
						case CornerType.None:
							blockMesh.AppendModelMeshPart(model.FindMesh("Stairs").MeshParts[0], stairsTransform * stairTransform, false, isUpsideDown, false, false, Color.White);
							break;
						case CornerType.OneQuarter:
							blockMesh.AppendModelMeshPart(model.FindMesh("StairsOuterCorner").MeshParts[0], outerCornerTransform * stairTransform, false, isUpsideDown, false, false, Color.White);
							break;
						case CornerType.ThreeQuarters:
							blockMesh.AppendModelMeshPart(model.FindMesh("StairsInnerCorner").MeshParts[0], innerCornerTransform * stairTransform, false, isUpsideDown, false, false, Color.White);
							break;
					}

					// Shrinks every texture coordinate to 95% about the point (1/32, 1/32), before
					// the atlas placement at the end.
					blockMesh.TransformTextureCoordinates(Matrix.CreateTranslation(-0.03125f, -0.03125f, 0.0f) * Matrix.CreateScale(0.95f) * Matrix.CreateTranslation(0.03125f, 0.03125f, 0.0f), -1);

					// The two rotations below turn the textures selected by 16 and by 32 by the
					// same number of quarter turns in opposite directions, with the sign reversed
					// for upside-down stairs.
					float realRotation = (isUpsideDown == true) ? (float)rotation : -(float)rotation;
					blockMesh.TransformTextureCoordinates(Matrix.CreateTranslation(-0.03125f, -0.03125f, 0.0f) * Matrix.CreateRotationZ(realRotation * MathHelper.PiOver2) * Matrix.CreateTranslation(0.03125f, 0.03125f, 0.0f), 16);
					blockMesh.TransformTextureCoordinates(Matrix.CreateTranslation(-0.03125f, -0.03125f, 0.0f) * Matrix.CreateRotationZ(-realRotation * MathHelper.PiOver2) * Matrix.CreateTranslation(0.03125f, 0.03125f, 0.0f), 32);

					if (isUpsideDown == true)
						blockMesh.TransformTextureCoordinates(Matrix.CreateTranslation(-0.03125f, -0.03125f, 0.0f) * Matrix.CreateScale(1.0f, -1.0f, 1.0f) * Matrix.CreateTranslation(0.03125f, 0.03125f, 0.0f), -1);

					// The mesh is copied into a fresh one, then scaled by 16/32 and moved to this
					// type's atlas cell; GenerateSidesData runs after every texture change.
					_uncoloredBlockMeshes[j, i] = new BlockMesh();
					_uncoloredBlockMeshes[j, i].AppendBlockMesh(blockMesh);
					_uncoloredBlockMeshes[j, i].TransformTextureCoordinates(UvScale(16) * textureTransform, -1);
					_uncoloredBlockMeshes[j, i].GenerateSidesData();
				}

				_standaloneUncoloredBlockMesh[i] = new BlockMesh();
				// Plain straight stairs with no rotation or flip, lowered by 0.5.
				_standaloneUncoloredBlockMesh[i].AppendModelMeshPart(model.FindMesh("Stairs").MeshParts[0], stairsTransform * Matrix.CreateTranslation(0.0f, -0.5f, 0.0f), false, false, false, false, Color.White);
				_standaloneUncoloredBlockMesh[i].TransformTextureCoordinates(UvScale(16) * textureTransform, -1);
			}

			Vector3 p0 = new Vector3(0, 0, 0);
			Vector3 p1 = new Vector3(0, 0, 0.5f);
			Vector3 p2 = new Vector3(0, 0.5f, 0);
			Vector3 p3 = new Vector3(0, 0.5f, 0.5f);
			Vector3 p4 = new Vector3(0.5f, 0, 0);
			Vector3 p5 = new Vector3(0.5f, 0, 0.5f);
			Vector3 p6 = new Vector3(0.5f, 0.5f, 0);
			Vector3 p7 = new Vector3(0.5f, 0.5f, 0.5f);
			Vector3 p8 = new Vector3(0.5f, 0.5f, 1);
			Vector3 p9 = new Vector3(0.5f, 1, 0.5f);
			Vector3 p10 = new Vector3(0.5f, 1, 1);
			Vector3 p11 = new Vector3(1, 0.5f, 0.5f);
			Vector3 p12 = new Vector3(1, 0.5f, 1);
			Vector3 p13 = new Vector3(1, 1, 0.5f);
			Vector3 p14 = new Vector3(1);

			// Sets by variant: 0–3 straight upright, 4–7 straight upside-down, 8–11 OneQuarter
			// upright, 12–15 OneQuarter upside-down, 16–19 ThreeQuarters upright and 20–23
			// ThreeQuarters upside-down. Each group is in rotation order 0–3. Variant 0 is the
			// full-height half (0,0,0)–(1,1,0.5) plus the low step (0,0,0.5)–(1,0.5,1).
			_collisionBoxes[0] = new BoundingBox[] { new BoundingBox(p0, p13), new BoundingBox(p1, p12) };
			_collisionBoxes[1] = new BoundingBox[] { new BoundingBox(p0, p10), new BoundingBox(p4, p12) };
			_collisionBoxes[2] = new BoundingBox[] { new BoundingBox(p0, p11), new BoundingBox(p1, p14) };
			_collisionBoxes[3] = new BoundingBox[] { new BoundingBox(p0, p8), new BoundingBox(p4, p14) };
			_collisionBoxes[4] = new BoundingBox[] { new BoundingBox(p0, p13), new BoundingBox(p3, p14) };
			_collisionBoxes[5] = new BoundingBox[] { new BoundingBox(p0, p10), new BoundingBox(p6, p14) };
			_collisionBoxes[6] = new BoundingBox[] { new BoundingBox(p2, p13), new BoundingBox(p1, p14) };
			_collisionBoxes[7] = new BoundingBox[] { new BoundingBox(p2, p10), new BoundingBox(p4, p14) };
			// OneQuarter shapes are a half slab plus one quarter box, above the slab for 8–11 and
			// below it for 12–15.
			_collisionBoxes[8] = new BoundingBox[] { new BoundingBox(p0, p12), new BoundingBox(p6, p13) };
			_collisionBoxes[9] = new BoundingBox[] { new BoundingBox(p0, p12), new BoundingBox(p2, p9) };
			_collisionBoxes[10] = new BoundingBox[] { new BoundingBox(p0, p12), new BoundingBox(p3, p10) };
			_collisionBoxes[11] = new BoundingBox[] { new BoundingBox(p0, p12), new BoundingBox(p7, p14) };
			_collisionBoxes[12] = new BoundingBox[] { new BoundingBox(p2, p14), new BoundingBox(p4, p11) };
			_collisionBoxes[13] = new BoundingBox[] { new BoundingBox(p2, p14), new BoundingBox(p0, p7) };
			_collisionBoxes[14] = new BoundingBox[] { new BoundingBox(p2, p14), new BoundingBox(p1, p8) };
			_collisionBoxes[15] = new BoundingBox[] { new BoundingBox(p2, p14), new BoundingBox(p5, p12) };
			// ThreeQuarters shapes are the slab, a half-length box along one edge and one more
			// quarter box.
			_collisionBoxes[16] = new BoundingBox[] { new BoundingBox(p0, p12), new BoundingBox(p2, p13), new BoundingBox(p7, p14) };
			_collisionBoxes[17] = new BoundingBox[] { new BoundingBox(p0, p12), new BoundingBox(p2, p13), new BoundingBox(p3, p10) };
			_collisionBoxes[18] = new BoundingBox[] { new BoundingBox(p0, p12), new BoundingBox(p3, p14), new BoundingBox(p2, p9) };
			_collisionBoxes[19] = new BoundingBox[] { new BoundingBox(p0, p12), new BoundingBox(p3, p14), new BoundingBox(p6, p13) };
			_collisionBoxes[20] = new BoundingBox[] { new BoundingBox(p2, p14), new BoundingBox(p0, p11), new BoundingBox(p5, p12) };
			_collisionBoxes[21] = new BoundingBox[] { new BoundingBox(p2, p14), new BoundingBox(p0, p11), new BoundingBox(p1, p8) };
			_collisionBoxes[22] = new BoundingBox[] { new BoundingBox(p2, p14), new BoundingBox(p1, p12), new BoundingBox(p0, p7) };
			_collisionBoxes[23] = new BoundingBox[] { new BoundingBox(p2, p14), new BoundingBox(p1, p12), new BoundingBox(p4, p11) };

			InHandRotation = new Vector3(0.0f, 90.0f, 0.0f);
			IsTransparent = true;
			ObjectShadowStrength = 1.0f;
			PlaceSoundMaterial = "Common";
			DestroySoundMaterial = "Common";
			ImpactSoundMaterial = "Wood";
			FootstepSoundMaterial = "Wood";
			UpdateWhenBlueprintMarkerMoving = true;
		}

		/// <summary>
		/// Field initializers run before any constructor body, so the 24 slots exist by the time
		/// Initialize fills them.
		/// </summary>
		private BoundingBox[][] _collisionBoxes = new BoundingBox[24][];
		
		/// <summary>
		/// Faces 4 and 5 depend only on the upside-down bit. Among faces 0–3, straight stairs are
		/// opaque only on (rotation + 2) % 4, so rotation 1 gives face 3. OneQuarter is transparent
		/// on all four. ThreeQuarters is opaque on (rotation + 1) % 4 and (rotation + 2) % 4, so
		/// rotation 3 gives faces 0 and 1.
		/// </summary>
		public override bool IsFaceTransparent(SubsystemTerrain subsystemTerrain, int face, int value)
		{
			int data = Terrain.ExtractData(value);
			bool isUpsideDown = GetIsUpsideDown(data);

			switch (face)
			{
				case 4:
					return !isUpsideDown;
				case 5:
					return isUpsideDown;
			}

			CornerType cornerType = GetCornerType(data);
			switch (cornerType)
			{
				case CornerType.None:
					{
						int rotation = GetRotation(data);
						return face != (rotation + 2) % 4;
					}

				case CornerType.OneQuarter:
					return true;

				default:
					{
						int rotation = GetRotation(data);
						return face != (rotation + 1) % 4 && face != (rotation + 2) % 4;
					}
			}
		}

		public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometrySubsets geometry, int value, int x, int y, int z)
		{
			int data = Terrain.ExtractData(value);
			// Picks the prebuilt mesh by variant and type and tints it with the block's _color.
			generator.GenerateOldMeshVertices(x, y, z, value, _uncoloredBlockMeshes[GetVariant(data), GetType(data)], _color, null, null, geometry.SubsetOpaque);
		}

		/// <summary>
		/// The rotation follows the horizontal axis the eye points along most: +Z gives 2, +X gives
		/// 3, −Z gives 0 and −X gives 1, with ties taken in that order. Clicking face 5 makes the
		/// stairs upside-down. The type and corner bits of the held value are kept; only the
		/// rotation and the flag are replaced.
		/// </summary>
		public override BlockPlacementData GetPlacementValue(SubsystemTerrain subsystemTerrain, ComponentMiner componentMiner, int value, TerrainRaycastResult raycastResult)
		{
			Vector3 forward = Matrix.CreateFromQuaternion(componentMiner.ComponentCreature.ComponentCreatureModel.EyeRotation).Forward;
			float f1 = Vector3.Dot(forward, Vector3.UnitZ);
			float f2 = Vector3.Dot(forward, Vector3.UnitX);
			float f3 = Vector3.Dot(forward, -Vector3.UnitZ);
			float f4 = Vector3.Dot(forward, -Vector3.UnitX);
			float fMax = MathUtils.Max(f1, f2, f3, f4);
			int rotation = 0;

			if (f1 == fMax)
				rotation = 2;
			else if (f2 == fMax)
				rotation = 3;
			else if (f3 == fMax)
				rotation = 0;
			else if (f4 == fMax)
				rotation = 1;

			bool isUpsideDown = raycastResult.CellFace.Face == 5;

			int data = Terrain.ExtractData(value);
			return new BlockPlacementData
			{
				Value = Terrain.MakeBlockValue(BlockIndex, 0, SetIsUpsideDown(SetRotation(data, rotation), isUpsideDown)),
				CellFace = raycastResult.CellFace
			};
		}

		public override BoundingBox[] GetCustomCollisionBoxes(SubsystemTerrain terrain, int value)
		{
			// Every type shares one collision set because the type bits lie outside the variant.
			return _collisionBoxes[GetVariant(Terrain.ExtractData(value))];
		}

		public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
		{
			// Draws the type's inventory mesh in the block's _color rather than the color
			// argument.
			BlocksManager.DrawMeshBlock(primitivesRenderer, _standaloneUncoloredBlockMesh[GetType(Terrain.ExtractData(value))], _color, size, ref matrix, environmentData, null);
		}

		public override BlockDebrisParticleSystem CreateDebrisParticleSystem(SubsystemTerrain subsystemTerrain, Vector3 position, int value, float strength)
		{
			return new BlockDebrisParticleSystem(subsystemTerrain, position, strength, DestructionDebrisScale, _color, _textCoords[GetType(Terrain.ExtractData(value))]);
		}

		public static WELDAZO.CraftLib.Vector3i RotationToDirection(int rotation)
		{
			// Returns the point for face (rotation + 2) % 4, the face that IsFaceTransparent
			// reports as opaque for straight stairs.
			return CellFace.FaceToPoint3((rotation + 2) % 4);
		}

		public override int GetRotation(int data)
		{
			return Get(data, Mask.Rotation, Offset.Rotation);
		}

		public override int SetRotation(int data, int rotation)
		{
			return Set(data, Mask.Rotation, Offset.Rotation, rotation);
		}

		public override int GetType(int type)
		{
			// Reads data bits 5–9; the parameter is the full data value.
			return Get(type, Mask.Type, Offset.Type);
		}

		public override int SetType(int type)
		{
			// Starts from zero, so the result holds only the type bits and must be OR-ed into
			// other data, as FromTCraft does.
			return Set(0, Mask.Type, Offset.Type, type);
		}

		public static bool GetIsUpsideDown(int data)
		{
			return Get(data, Mask.IsUpsideDown, Offset.IsUpsideDown) != 0;
		}

		public static int SetIsUpsideDown(int data, bool isUpsideDown)
		{
			// Clears or sets bit 2 and leaves every other bit unchanged.
			if (isUpsideDown == false)
				return data & ~(int)Mask.IsUpsideDown;
			return data | (int)Mask.IsUpsideDown;
		}

		public static CornerType GetCornerType(int data)
		{
			return (CornerType)Get(data, Mask.CornerType, Offset.CornerType);
		}

		public static int SetCornerType(int data, CornerType cornerType)
		{
			return Set(data, Mask.CornerType, Offset.CornerType, (int)cornerType);
		}

		public static int GetVariant(int data)
		{
			// Rotation, upside-down and corner type together; for example rotation 2, upside-down
			// and OneQuarter give 2 + 4 + 8 = 14.
			return data & 0b11111;
		}

		private static int Get(int data, Mask mask, Offset offset)
		{
			return (data & (int)mask) >> (int)offset;
		}

		private static int Set(int data, Mask mask, Offset offset, int value)
		{
			// Clears the field, then ORs in the shifted value masked to the field, so an oversized
			// value cannot spill into neighbouring fields: SetRotation(d, 5) stores 1.
			return (data & ~(int)mask) | ((value << (int)offset) & (int)mask);
		}

		public override Matrix GetMatrixForItemFrame()
		{
			return base.GetMatrixForItemFrame() * Matrix.CreateRotationY(MathUtils.PiOver2);
		}
	}
}
