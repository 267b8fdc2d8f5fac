/*
 * Keeps the text written on sign blocks, keyed by cell position, and draws the nearest signs' text
 * in the world. AddSignData wraps new text into short lines and builds a SignData with position,
 * facing and font batch. Save stores only position and text, and Load restores just those, so a
 * loaded entry keeps the default TextPosition (Y of -1) and stays hidden until OnBlockGenerated
 * with isLoaded rebuilds it through CreateSignData. Each frame Update picks up to 32 entries
 * within 20 units of the nearest view, sorted nearest first, and Draw queues their text and
 * flushes the shared renderer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Core;
using Core.Graphics;
using Core.Media;
using TemplatesDatabase;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;

namespace Craft
{
	public class SubsystemSignBlockBehavior : SubsystemBlockBehavior, IDrawable, IUpdateable
	{
		/// <summary>
		/// When set, Update gathers no signs and Draw queues nothing.
		/// </summary>
		public static bool DisableDrawing = false;

		public const int MaxTextLength = 43;

		private const int MaxCharsInLine = 11;

		/// <summary>
		/// Compared against squared distances, so the cutoff is 20 world units.
		/// </summary>
		private const float MaxVisibilityDistanceSqr = 20f * 20f;

		private const int QuantitySignToDraw = 32;

		/// <summary>
		/// Shared by every sign's font batch; Draw flushes them all with one call.
		/// </summary>
		private PrimitivesRenderer3D _primitivesRenderer = new PrimitivesRenderer3D();

		private Dictionary<Vector3i, SignData> _textDataByPoint = new Dictionary<Vector3i, SignData>();

		/// <summary>
		/// Rebuilt by every Update; Draw only reads it.
		/// </summary>
		private List<SignData> _nearTexts = new List<SignData>();

		private static int[] _drawOrders = new int[] { 2000 };

		private SubsystemViews _subsystemViews;

		public int UpdateOrder
		{
			get
			{
				return 0;
			}
		}

		public int[] DrawOrders
		{
			get
			{
				return _drawOrders;
			}
		}

		public override int[] HandledBlocks
		{
			get
			{
				return new int[2] { 63, 68 };
			}
		}

		public bool IsMinimapDraw
		{
			get
			{
				return true;
			}
		}

		public void Draw(Camera camera, int drawOrder) //Вывод текста над знаками и у постов
		{
			// Text position and axes are moved into view space here, so the flush below needs only
			// the projection matrix.
			if (DisableDrawing == false)
			if (_nearTexts.Count > 0)
			{
				for (int i = 0; i < _nearTexts.Count; i++)
				{
					SignData signData = _nearTexts[i];
					int cellLightFast = Project.SSTerrain.Terrain.GetCellLightFast(signData.BlockSignPosition.X, signData.BlockSignPosition.Y, signData.BlockSignPosition.Z);
					// The text is tinted by the light level of the sign's own cell, so it darkens
					// with its surroundings.
					Color color = Color.MultiplyColorOnly(Color.White, LightingManager.LightIntensityByLightValue[cellLightFast]);
					var textPosition = signData.TextPosition;
					textPosition = Vector3.Transform(textPosition, camera.ViewMatrix);
					// The horizontal axis lies along the sign face, perpendicular to its facing
					// and to world up; the -0.005 scale converts font pixels to world units.
					var right = Vector3.TransformNormal(-0.005f * Vector3.Normalize(Vector3.Cross(signData.Direction, Vector3.UnitY)), camera.ViewMatrix);
					var up = Vector3.TransformNormal(-0.005f * Vector3.UnitY, camera.ViewMatrix);

					signData.FontBatch3D.QueueText(signData.Text, textPosition, right, up, color, TextAnchor.HorizontalCenter | TextAnchor.VerticalCenter, null);
				}
				_primitivesRenderer.Flush(camera.ProjectionMatrix, true, int.MaxValue);
			}
		}

		public void Update(float dt) //Вывод текста над знаками и у постов
		{
			// Cleared before the checks below, so with drawing disabled the list stays empty and
			// Draw does nothing.
			if (_nearTexts.Count != 0)
				_nearTexts.Clear();

			if (DisableDrawing == false)
			if (_textDataByPoint.Count > 0)
			{
				foreach (var pair in _textDataByPoint)
				{
					// Skips entries restored by Load but not yet rebuilt by OnBlockGenerated,
					// whose TextPosition is still the default with Y of -1.
					if (pair.Value.TextPosition.Y == -1)
						continue;

					// Signs in chunks that are not present are left out.
					TerrainChunk terrainChunk = Project.SSTerrain.Terrain.GetChunkAtCell(pair.Key.X, pair.Key.Z);

					if (terrainChunk != null)
					{
						var data = pair.Value;
						Vector3 position = data.TextPosition; 
						float squaredDistance = _subsystemViews.CalculateSquaredDistanceFromNearestView(position);

						if (squaredDistance < SubsystemSignBlockBehavior.MaxVisibilityDistanceSqr)
						{
							// Stored as a squared distance; it is only used for sorting.
							data.DistanceToView = squaredDistance;
							_nearTexts.Add(data);
						}
					}
				}

				//обрезаем до 32 ближайших к камере камерам табличек + сортировка
				_nearTexts.Sort((d1, d2) => Comparer<float>.Default.Compare(d1.DistanceToView, d2.DistanceToView));
				if (_nearTexts.Count > SubsystemSignBlockBehavior.QuantitySignToDraw)
					_nearTexts.RemoveRange(SubsystemSignBlockBehavior.QuantitySignToDraw, _nearTexts.Count - SubsystemSignBlockBehavior.QuantitySignToDraw);
			}
		}

		public override void Save(ValuesDictionary valuesDictionary) //Вывод текста над знаками и у постов
		{
			base.Save(valuesDictionary);
			int i = 0;
			if (this._textDataByPoint.Count > 0)
			{
				foreach (KeyValuePair<Vector3i, SignData> keyValuePair in this._textDataByPoint)
				{
					ValuesDictionary signValues = new ValuesDictionary();
					// Keys run SignData0, SignData1, ... in dictionary order, which is what Load's
					// index loop expects.
					valuesDictionary.SetValue<ValuesDictionary>("SignData" + i++.ToString(CultureInfo.InvariantCulture), signValues);
					signValues.SetValue<Vector3i>("WorldPos", keyValuePair.Key);
					signValues.SetValue<string>("Text", keyValuePair.Value.Text);
				}
			}
		}

		public override void Load(ValuesDictionary valuesDictionary) //Вывод текста над знаками и у постов
		{
			base.Load(valuesDictionary);
			// The entry count of the whole dictionary is at least the number of SignData keys, so
			// every saved index is tried; indexes with no entry return null and are skipped.
			for (int i = 0; i < valuesDictionary.Count; i++)
			{
				ValuesDictionary signValues = valuesDictionary.GetValue<ValuesDictionary>("SignData" + i.ToString(CultureInfo.InvariantCulture), null);
				if (signValues != null)
				{
					Vector3i point = signValues.GetValue<Vector3i>("WorldPos", Vector3i.Zero);
					string text = signValues.GetValue<string>("Text", string.Empty);
					// Only text and position are known here; facing, text position and font batch
					// are filled in later by OnBlockGenerated.
					this._textDataByPoint.Add(point, new SignData
					{
						Text = text,
						BlockSignPosition = point
					});
				}
			}
			// Needed by Update for distance checks, so Update relies on Load having run.
			this._subsystemViews = Project.FindSubsystem<SubsystemViews>();
		}

		public override void OnNeighborBlockChanged(int x, int y, int z, int neighborX, int neighborY, int neighborZ)
		{
			int cellValue = this.SubsystemTerrain.Terrain.GetCellValueFast(x, y, z);
			int contents = Terrain.ExtractContents(cellValue);
			int data = Terrain.ExtractData(cellValue);
			Block block = BlocksManager.Blocks[contents];
			if (block is AttachedSignBlock)
			{
				// The face offset points away from the supporting block, so subtracting it gives
				// the support cell.
				Vector3i offset = CellFace.FaceToPoint3(AttachedSignBlock.GetFace(data));
				int supportX = x - offset.X;
				int supportY = y - offset.Y;
				int supportZ = z - offset.Z;
				int supportValue = this.SubsystemTerrain.Terrain.GetCellValue(supportX, supportY, supportZ);
				BlueprintState blueprintState = (BlueprintState)Terrain.ExtractBlueprint(supportValue);
				// When the support's blueprint state is transparent, the check is skipped and the
				// sign stays.
				if (blueprintState.IsTransparent() == false)
				{
					int supportContents = Terrain.ExtractContents(supportValue);
					if (!BlocksManager.Blocks[supportContents].GetCollidable(supportValue))
					{
						this.SubsystemTerrain.DestroyCell(x, y, z, 0, false, false, null, true, false, false);
						return;
					}
				}
			}
			else if (block is PostedSignBlock)
			{
				// A posted sign is supported by the cell directly below it.
				int belowValue = this.SubsystemTerrain.Terrain.GetCellValue(x, y - 1, z);
				BlueprintState blueprintState2 = (BlueprintState)Terrain.ExtractBlueprint(belowValue);
				if (blueprintState2.IsTransparent() == false)
				{
					int belowContents = Terrain.ExtractContents(belowValue);
					if (!BlocksManager.Blocks[belowContents].GetCollidable(belowValue))
					{
						this.SubsystemTerrain.DestroyCell(x, y, z, 0, false, false, null, true, false, false);
					}
				}
			}
		}

		public override void OnBlockRemoved(int value, int newValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell) //Вывод текста над знаками и у постов
		{
			Vector3i key = new Vector3i(x, y, z);
			this._textDataByPoint.Remove(key);
		}

		public override void OnBlockAdded(int value, int oldValue, int x, int y, int z, ComponentMiner componentMiner, bool updateCell) //Вывод текста над знаками и у постов
		{
			base.OnBlockAdded(value, oldValue, x, y, z, componentMiner, updateCell);
			Vector3i key = new Vector3i(x, y, z);
			// The edit panel opens only when a player places a sign that has no text yet at this
			// cell.
			if (!this._textDataByPoint.ContainsKey(key))
			{
				if (((componentMiner != null) ? componentMiner.ComponentPlayer : null) != null)
				{
					componentMiner.ComponentPlayer.ComponentGui.ModalPanel = new SignWidget(this, key, value, componentMiner.ComponentPlayer);
				}
			}
		}

		public override void OnBlockGenerated(int value, int x, int y, int z, bool isLoaded) //Вывод текста над знаками и у постов
		{
			base.OnBlockGenerated(value, x, y, z, isLoaded);
			// Only for cells coming from saved data, turning Load's text-only entry into a
			// drawable one.
			if (isLoaded)
			{
				Vector3i point = new Vector3i(x, y, z);
				SignData signData;
				if (this._textDataByPoint.TryGetValue(point, out signData))
				{
					this._textDataByPoint[point] = this.CreateSignData(value, point, signData.Text);
				}
			}
		}

		public override bool OnInteract(TerrainRaycastResult raycastResult, ComponentMiner componentMiner) //Вывод текста над знаками и у постов
		{
			Vector3i point = raycastResult.CellFace.Point;
			// Returns true only when it opens the edit panel; a sign that already has text is not
			// opened again.
			if (!this._textDataByPoint.ContainsKey(point))
			{
				if (((componentMiner != null) ? componentMiner.ComponentPlayer : null) != null)
				{
					componentMiner.ComponentPlayer.ComponentGui.ModalPanel = new SignWidget(this, point, raycastResult.Value, componentMiner.ComponentPlayer);
					return true;
				}
			}
			return false;
		}

		public void AddSignData(Vector3i signPoint, int signValue, string text) //Вывод текста над знаками и у постов
		{
			SignData value = this.CreateSignData(signValue, signPoint, FormatText(text));
			this._textDataByPoint[signPoint] = value;
		}

		private SignData CreateSignData(int blockValue, Vector3i worldPos, string text)
		{
			int contents = Terrain.ExtractContents(blockValue);
			SignBlock signBlock = BlocksManager.Blocks[contents] as SignBlock;
			if (signBlock == null)
			{
				return null;
			}
			// The negated surface normal is stored as Direction, from which Draw builds the text's
			// horizontal axis.
			Vector3 vector = -signBlock.GetSignSurfaceNormal(Terrain.ExtractData(blockValue));
			Vector3 centerSignPos = signBlock.GetCenterSignPos(blockValue, worldPos);
			return new SubsystemSignBlockBehavior.SignData
			{
				TextPosition = centerSignPos,
				Direction = vector,
				Text = text,
				FontBatch3D = this.GetFontBatch3D(text),
				BlockSignPosition = worldPos
			};
		}

		// Метод перенос текста, если последняя длинное слово
		private static IEnumerable<string> CutLongWord(string text)
		{
			// Example with 25 chars: quantityCutting is 2, giving pieces of 11, 11 and 3. With 22
			// chars the third pass finds nothing left and yields nothing.
			int quantityCutting = text.Length / SubsystemSignBlockBehavior.MaxCharsInLine;
			for (int i = 0; i <= quantityCutting; i++)
			{
				if (text.Length >= SubsystemSignBlockBehavior.MaxCharsInLine)
				{
					yield return text.Substring(0, SubsystemSignBlockBehavior.MaxCharsInLine);
					text = text.Substring(SubsystemSignBlockBehavior.MaxCharsInLine, text.Length - SubsystemSignBlockBehavior.MaxCharsInLine);
				}
				else if (text.Length > 0)
				{
					yield return text;
				}
			}
		}

		private static string FormatText(string text) //Вывод текста над знаками и у постов
		{
			StringBuilder sb = new StringBuilder();
			// Words are split on spaces, and any word longer than 11 chars is first cut into
			// pieces of at most 11.
			Queue<string> words = new Queue<string>(text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).SelectMany(s => CutLongWord(s)));
			while (words.Count > 0)
			{
				string line = string.Empty;
				do
				{
					string nextLine = line + words.Peek();
					// The limit is 12 because the line under construction already ends with a
					// space. The first piece always fits, so each pass removes at least one word.
					// Example: "hello" then "planet" gives "hello planet", 12 chars, which is
					// accepted.
					if (nextLine.Length > SubsystemSignBlockBehavior.MaxCharsInLine + 1)
					{
						break;
					}
					line = nextLine + " ";
					words.Dequeue();
				}
				while (words.Count > 0);
				line = line.Trim(' ');
				if (!string.IsNullOrEmpty(line))
				{
					sb.AppendLine(line);
				}
			}
			// Removes trailing '\n' characters left by the last AppendLine.
			return sb.ToString().Trim('\n');
		}

		private FontBatch3D GetFontBatch3D(string text)
		{
			// Text with fewer than 5 '\n' characters uses the size-18 font; text with 5 or more
			// uses size 13.
			int index = text.Count<char>(c => c == '\n') < 5 ? 18 : 13;
			BitmapFont font = ContentManager.Get<BitmapFont>("Fonts/Pericles" + index.ToString());
			// Each call makes a new batch on the shared renderer. Every sign keeps its own batch,
			// and Draw's single flush renders them all.
			return _primitivesRenderer.FontBatch(font, 1, DepthStencilState.DepthRead, RasterizerState.CullNoneScissor, BlendState.AlphaBlend, SamplerState.LinearClamp);
		}

		private class SignData
		{
			public Vector3 Direction;
			public Vector3i BlockSignPosition;
			public float DistanceToView;
			public FontBatch3D FontBatch3D;
			/// <summary>
			/// Stays at this default until CreateSignData sets it; Update treats a Y of -1 as not
			/// yet positioned.
			/// </summary>
			public Vector3 TextPosition = Vector3.Down;
			public string Text = string.Empty;
		}
	}
}
