/*
 * Drives the animated body of a spectator entity and draws the extras around it: the nickname, a
 * timed chat bubble with emoji, and the item held in the right hand. Load resolves the subsystems,
 * model, animations, fonts and batches, and it must run before anything else here. Update decides
 * whether the body is running by comparing its position with the one stored on the previous
 * update, and records the new position. Animate then turns that state, plus the Drink, poke and
 * death flags, into one animation clip per frame and places the root bone. DrawExtras reads the
 * message timer set by Message and the color and name set by SetNickNameAndTeam.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using XCraft.Craft.Controllers.SkinsManager;
using XCraft.Craft.Game.Components.Models;
using XCraft.Craft.Items;
using Core;
using Core.Graphics;
using Core.Media;
using resources = TM.Resources.Resources;
using WELDAZO.CraftLib;
using WELDAZO.CraftLib.Chat.Models;
using WELDAZO.CraftLib.Items;
using WELDAZO.CraftLib.Network;
using WELDAZO.CraftLib.Resources.Colors;
using WELDAZO.CraftLib.Resources.Empty;
using WELDAZO.CraftLib.Resources.Particles;
using WELDAZO.CraftLib.Resources.Skins;
using WELDAZO.CraftLib.Resources.Textures;
using WELDAZO.Network;
using WELDAZO.TCraft.Helpers;
using Craft.Data;
using Craft.Subsystems;
using Color = Core.Color;
using ModelHelper = XCraft.Craft.Game.Components.Models.ModelHelper;

namespace Craft
{
    public class ComponentSpectatorAnimModel : ComponentCreatureModel
    {
        /// <summary>
        /// How long, in real-time seconds, a chat message stays above the head after Message is
        /// set.
        /// </summary>
        private const double DurationShowMessage = 4;
        /// <summary>
        /// Message length at which text is cut and "..." is added.
        /// </summary>
        private const int MaxCharsCount = 16;
        /// <summary>
        /// Game-time seconds that the run animation is held after the body stops moving.
        /// </summary>
        private const float RunAnimationUpdateDelay = 0.5f;

        private SubsystemParticles _subsystemParticles;
        private SubsystemGameInfo _subsystemGameInfo;
        private ModelBone _bodyBone;
        private ComponentSpectator _componentSpectator;

        /// <summary>
        /// Game time of the last update on which the body moved far enough to count as running.
        /// </summary>
        private double _lastPositionTimeUpdate;

        /// <summary>
        /// Body position from the previous Update, which IsRun compares against.
        /// </summary>
        private Vector3 _prevPosition;
        private bool _isRun;

        /// <summary>
        /// Real time at which the current message was set. DrawExtras sets it back to null once the
        /// message has expired.
        /// </summary>
        private double? _messageStartTime;
        private string _message;
        private Color _teamColor;
        private FontBatch3D _fontBatch3DNickName;
        private FontBatch3D _fontBatch3DMessage;
        private Texture2D _chatCloudTexture;
        private TexturedBatch3D _texturedBatch3D;
        private TexturedBatch3D _emojiBatch3D;
        private ModelBone _rightHand;
        private bool _poke;
        private bool _isOneTimePoke;
        /// <summary>
        /// Guards against adding more than one ghost particle system per death. The ghost's
        /// completion callback clears it again.
        /// </summary>
        private bool _deathGhostAdded;
        private string _nickName = string.Empty;
        /// <summary>
        /// Item drawn in the right hand by DrawExtras. Null means nothing is drawn.
        /// </summary>
        public Item ActiveRightItem;
        /// <summary>
        /// When true and the body is not running, the Drink clip takes priority over poke and idle.
        /// </summary>
        public bool Drink;
        private DrawBlockEnvironmentData _drawBlockEnvironmentData = new DrawBlockEnvironmentData();

        public event Action DeathAnimationEnded = () => { };

        public string Message
        {
            get => _message;
            set
            {
                // Null or empty text is ignored, so the previous message and its timer stay
                // unchanged.
                if (string.IsNullOrEmpty(value)) return;
                // The cut also applies when the text is exactly 16 characters long. A 20-character
                // message becomes its first 16 characters plus "...", 19 characters in all, and a
                // 16-character one grows to 19.
                if (value.Length >= MaxCharsCount)
                {
                    value = value[..MaxCharsCount] + "...";
                }

                _message = value;
                // Setting a message restarts its four-second display window, even if the text is
                // the same as before.
                _messageStartTime = Time.RealTime;
            }
        }

        public override void Update(float dt)
        {
            base.Update(dt);

            // IsRun must read _prevPosition before it is overwritten on the next line. Swapping
            // the two lines would always compare the position with itself.
            _isRun = IsRun();

            _prevPosition = _componentSpectator.Body.Position;

            // A one-time poke stops itself once its clip has finished. A looping poke set through
            // SetPoke keeps going until SetPoke(false) is called.
            if (_isOneTimePoke && IsOneTimeAnimationEnd("Poke"))
            {
                _poke = false;
            }
        }

        public override void Animate()
        {
            // The body position is saved here and written back after base.Animate, so anything
            // base.Animate does to Body.Position does not persist.
            Vector3 position = ComponentCreature.Body.Position;
            Vector3 viewRotation = ComponentCreature.Body.Rotation.ToYawPitchRoll();

            if (_componentSpectator.IsDead == false)
            {
                IsAttackHitMoment = false;
                // Priority order is run, then drink, then poke, then idle. A moving spectator
                // therefore never shows the drink or poke clips.
                if (_isRun)
                {
                    StartAnimation("Run");
                }
                else if (Drink)
                {
                    StartAnimation("Drink");
                }
                else if (_poke)
                {
                    StartAnimation("Poke", _isOneTimePoke);
                }
                else
                {
                    StartAnimation("Idle");
                }
            }
            else
            {
                StartAnimation("Death", true);
                // The ghost is added once, when the death clip reaches its last frame. Its
                // callback finishes the death on the spectator, rewinds the clip to frame 0 and
                // clears the guard, so a later death can spawn a new ghost.
                if (IsLastFrame("Death") && !_deathGhostAdded)
                {
                    _deathGhostAdded = true;
                    _subsystemParticles.AddParticleSystem(
                        new DeathGhostParticleSystem(_componentSpectator.Body.BoundingBox.Center(), () =>
                        {
                            _componentSpectator.FinishDeathAnimation();
                            SetCurrentFrame("Death", 0);
                            _deathGhostAdded = false;
                        }));
                }
            }

            // The root bone gets model scale, then yaw only (the X of the yaw-pitch-roll vector),
            // then the body position raised by Bob. Pitch and roll of the body are not applied.
            SetBoneTransform(_bodyBone.Index,
                new Matrix?(Scale * Matrix.CreateRotationY(viewRotation.X) *
                            Matrix.CreateTranslation(position.X, position.Y + Bob, position.Z)));
            // AttackOrder follows whether an "Attack" clip is currently playing.
            AttackOrder = IsAnimationInProgress("Attack");
            base.Animate();
            ComponentCreature.Body.Position = position;
        }

        public override void Load(TemplatesDatabase.ValuesDictionary valuesDictionary, CoreEntity.IdToEntityMap idToEntityMap)
        {
            base.Load(valuesDictionary, idToEntityMap);

            _subsystemParticles = Project.FindSubsystem<SubsystemParticles>();
            _subsystemGameInfo = Project.FindSubsystem<SubsystemGameInfo>();
            _componentSpectator = Entity.FindComponent<ComponentSpectator>();

            // ModelName has no null check here and is passed straight to ContentManager.
            string modelName = valuesDictionary.GetValue<string>("ModelName");
            Model = ContentManager.Get<Model>(modelName);
            string textureOverride = valuesDictionary.GetValue<string>("TextureOverride");
            bool noArmor = valuesDictionary.GetValue<bool>("NoArmor");

            InitAnimations(valuesDictionary);
            // An empty or missing TextureOverride passes a null texture to SetMeshInfo. Otherwise
            // the named texture is loaded.
            SetMeshInfo((Texture2D)(string.IsNullOrEmpty(textureOverride)
                ? null
                : ContentManager.Get<Texture2D>(textureOverride)), null);
            // The noArmor flag from the template is passed on when choosing which humanoid meshes
            // are enabled.
            MeshEnable = ModelHelper.SetModelMeshesHumanoid(Model, noArmor);
            _prevPosition = _componentSpectator.Body.Position;
            BitmapFont nicknameFont = ContentManager.Get<BitmapFont>("Fonts/Pericles40");
            // The nickname uses the 40-size font and the chat message the 32-size font. Both are
            // drawn on layer 1 with depth reading and alpha blending.
            _fontBatch3DNickName = SubsystemModelsRenderer.PrimitivesRenderer.FontBatch(nicknameFont, layer: 1,
                depthStencilState: DepthStencilState.DepthRead, rasterizerState: RasterizerState.CullNoneScissor,
                blendState: BlendState.AlphaBlend, samplerState: SamplerState.LinearClamp);

            BitmapFont messageFont = ContentManager.Get<BitmapFont>("Fonts/Pericles32");
            _fontBatch3DMessage = SubsystemModelsRenderer.PrimitivesRenderer.FontBatch(messageFont, layer: 1,
                depthStencilState: DepthStencilState.DepthRead, rasterizerState: RasterizerState.CullNoneScissor,
                blendState: BlendState.AlphaBlend, samplerState: SamplerState.LinearClamp);
            _chatCloudTexture = ContentManager.Get<Texture2D>("Textures/ChatCloud");
            // The chat-cloud batch reads the night-vision flag and player light position once,
            // here at load. The emoji batch uses 0 and a default position instead.
            _texturedBatch3D = SubsystemModelsRenderer.PrimitivesRenderer.TexturedBatch(_chatCloudTexture, useAlphaTest: true, 0, null, null, null, null,
                null, null, ComponentEffects.PlayerHasNightVision ? 1 : 0, ComponentPlayer.PlayerLightPos);
            _emojiBatch3D = SubsystemModelsRenderer.PrimitivesRenderer.TexturedBatch(EmojiManager.EmojiTexture, true, 0, null, null, null, null,
                null, null, 0, default);
        }

        public override void DrawExtras(Camera camera)
        {
            // The nickname sits 1.02 body heights above the body position. For a 1.8-tall box that
            // is 1.836 units up.
            Vector3 posNickName = ComponentCreature.Body.Position +
                                  1.02f * Vector3.UnitY * ComponentCreature.Body.BoxSize.Y;
            Vector3 posNickNameTransform = Vector3.Transform(posNickName, camera.ViewMatrix);
            // Text is queued only when the view-space Z of its anchor is positive.
            if (posNickNameTransform.Z > 0f)
            {
                DrawText(ref posNickNameTransform, ref posNickName, _teamColor, _nickName, camera, _fontBatch3DNickName);
            }

            // When chat is disabled, the timer is neither checked nor cleared. A message set
            // earlier can therefore still show if chat is turned on again within its four seconds.
            if (_messageStartTime != null && SettingsManager.IsChatEnabled)
            {
                if (Time.RealTime - _messageStartTime < DurationShowMessage)
                {
                    // The message sits 1.26 body heights up (2.268 for a 1.8-tall box). The cloud
                    // quad is placed a further 0.05 units higher.
                    Vector3 posMessage = ComponentCreature.Body.Position +
                                         1.26f * Vector3.UnitY * ComponentCreature.Body.BoxSize.Y;
                    Vector3 posMessageTransform = Vector3.Transform(
                        ComponentCreature.Body.Position + 1.26f * Vector3.UnitY * ComponentCreature.Body.BoxSize.Y,
                        camera.ViewMatrix);
                    if (posMessageTransform.Z > 0f && Message is not (null or ""))
                    {
                        Vector3 newpos = posMessage + Vector3.Up * 0.05f;
                        DrawMessageTexture(ref newpos, camera);

                        // Unity-style smiley codes are replaced before the text is queued, and the
                        // emoji batch is passed along for the replaced symbols.
                        DrawText(ref posMessageTransform, ref posMessage, Color.White,
                            EmojiManager.ReplaceUnitySmiles(Message), camera, _fontBatch3DMessage, _emojiBatch3D);
                    }
                }
                else
                    _messageStartTime = null;
            }

            if (ComponentCreature.Health > 0 && ActiveRightItem != null)
            {
                // The block definition is looked up by using the numeric item id as an index into
                // the blocks table.
                Block block = BlocksManager.Blocks[(int)ActiveRightItem.ItemId];
                Matrix xform = AbsoluteBoneTransformsForCamera[_rightHand.Index];
                // The hand transform is taken back from camera space to world space. Its three
                // axes are then normalized so that any bone scale does not stretch the drawn
                // block.
                xform *= camera.InvertedViewMatrix;
                xform.Right = Vector3.Normalize(xform.Right);
                xform.Up = Vector3.Normalize(xform.Up);
                xform.Forward = Vector3.Normalize(xform.Forward);
                Vector3 r = block.InHandRotation;
                Vector3 t = block.InHandOffset;
                // The block's in-hand rotation is applied in Y, Z, X order, then its own offset,
                // then a fixed hand offset scaled by body height / 1.77. At a height of 1.77 that
                // offset is exactly (-0.05, 0.05, -0.56), and at 3.54 it doubles.
                Matrix view = Matrix.CreateRotationY(MathUtils.DegToRad(r.Y)) *
                              Matrix.CreateRotationZ(MathUtils.DegToRad(r.Z)) *
                              Matrix.CreateRotationX(MathUtils.DegToRad(r.X)) *
                              Matrix.CreateTranslation(t) *
                              Matrix.CreateTranslation(new Vector3(-0.05f, 0.05f, -0.56f) * (ComponentCreature.Body.BoxSize.Y / 1.77f)) *
                              xform;
                int x = Terrain.ToCell(xform.Translation.X);
                // Light is sampled in the cell that holds the hand, with the height clamped to the
                // 0 to 126 range.
                int y = MathUtils.Clamp(Terrain.ToCell(xform.Translation.Y), 0, 126);
                int z = Terrain.ToCell(xform.Translation.Z);
                _drawBlockEnvironmentData.InWorldMatrix = view;
                _drawBlockEnvironmentData.Light = Project.SSTerrain.Terrain.GetCellLight(x, y, z);
                _drawBlockEnvironmentData.BillboardDirection = Vector3.UnitZ;
                _drawBlockEnvironmentData.SubsystemTerrain = Project.SSTerrain;
                _drawBlockEnvironmentData.IsThirdPersonView = true;
                _drawBlockEnvironmentData.Item = ActiveRightItem;
                _drawBlockEnvironmentData.HiLightParameter = ComponentEffects.PlayerHasNightVision ? 1 : 0;
                // The player light position is made relative to the camera.
                _drawBlockEnvironmentData.PlayerLightPos = ComponentPlayer.PlayerLightPos - camera.ViewPosition;
                
                // The final matrix carries the block from its in-hand placement into camera view
                // space for drawing.
                Matrix viewMatrix = view * camera.ViewMatrix;
                block.DrawBlock(SubsystemModelsRenderer.PrimitivesRenderer, ActiveRightItem.GetBlockValue(), Color.White,
                    block.InHandScale, ref viewMatrix, _drawBlockEnvironmentData);
            }

            base.DrawExtras(camera);
        }

        /// <summary>
        /// In both branches the callback runs at once, in the same call, without waiting for any
        /// animation. Snowballs additionally start the attack animation on the spectator.
        /// </summary>
        public void Shoot(Item item, Action actionAfterAnimationDone)
        {
            switch (item.ItemId)
            {
                case ItemId.Snowball:
                    _componentSpectator.PlayAnimation(AnimantionType.Attack, true);

                    actionAfterAnimationDone();
                    break;
                default:
                    actionAfterAnimationDone();
                    break;
            }
        }

        /// <summary>
        /// The gender byte is cast directly to PlayerClass and picks the skin texture. The hair
        /// mesh gets its own texture, plus a color that also depends on the skin index.
        /// </summary>
        public void SetMeshInfo(byte skin, byte gender)
        {
            var playerClass = (PlayerClass)gender;
            var textureSkin = SkinsManager.Instance.LoadSkinTexture(playerClass, skin);
            var meshesInfo = new Dictionary<string, MeshInfo>();
            meshesInfo.Add("Hair",
                new MeshInfo
                {
                    Texture = SkinsManager.Instance.GetHairTexture(playerClass),
                    Color = SkinsManager.Instance.GetHairColor(playerClass, skin)
                });

            SetMeshInfo(textureSkin, meshesInfo);
        }

        public void SetNickNameAndTeam(string nickName, Team team)
        {
            _teamColor = GetTeamColor(team);

            // A null nickname is stored as an empty string, so DrawExtras always has text to
            // queue.
            _nickName = nickName ?? "";
        }

        /// <summary>
        /// Rewinds the poke clip and plays it once. Update clears _poke when it ends.
        /// </summary>
        public void SetPokeOneTime()
        {
            _isOneTimePoke = true;
            SetCurrentFrame("Poke", 0);
            _poke = true;
        }

        /// <summary>
        /// Rewinds the poke clip and sets a looping poke on or off. A pending one-time poke is
        /// cancelled either way.
        /// </summary>
        public void SetPoke(bool poke)
        {
            _isOneTimePoke = false;
            SetCurrentFrame("Poke", 0);
            _poke = poke;
        }

        /// <summary>
        /// Only template keys with non-empty values register a clip. The template's WalkAnimation
        /// is registered under the name "Run", which Animate uses while moving.
        /// </summary>
        protected override void InitAnimations(TemplatesDatabase.ValuesDictionary valuesDictionary)
        {
            string drinkAnimation = valuesDictionary.GetValue<string>("DrinkAnimation");
            if (!string.IsNullOrEmpty(drinkAnimation))
            {
                InitAnimation("Drink", drinkAnimation);
            }
            
            string deathAnimation = valuesDictionary.GetValue<string>("DeathAnimation");
            if (!string.IsNullOrEmpty(deathAnimation))
            {
                InitAnimation("Death", deathAnimation);
            }

            string idleAnimation = valuesDictionary.GetValue<string>("IdleAnimation");
            if (!string.IsNullOrEmpty(idleAnimation))
            {
                InitAnimation("Idle", idleAnimation);
            }

            string walkAnimation = valuesDictionary.GetValue<string>("WalkAnimation");
            if (!string.IsNullOrEmpty(walkAnimation))
            {
                InitAnimation("Run", walkAnimation);
            }

            string pokeAnimation = valuesDictionary.GetValue<string>("PokeAnimation");
            if (!string.IsNullOrEmpty(pokeAnimation))
            {
                InitAnimation("Poke", pokeAnimation);
            }
        }

        protected override void SetModel(Model model)
        {
            base.SetModel(model);

            // The root bone is only taken when a model is present.
            if (Model != null)
            {
                _bodyBone = Model.RootBone;
            }

            // The bone named "Hand1" is the anchor DrawExtras uses for the held item.
            _rightHand = Model.FindBone("Hand1");
        }

        private bool IsRun()
        {
            // The squared distance must exceed 0.01, so a move of more than 0.1 units since the
            // last Update counts as running.
            bool isRun = (_prevPosition - _componentSpectator.Body.Position).LengthSquared() > 0.01;
            if (isRun)
            {
                _lastPositionTimeUpdate = SubsystemTime.GameTime;
            }
            else if (SubsystemTime.GameTime - _lastPositionTimeUpdate < RunAnimationUpdateDelay)
            {
                isRun = true;
            }

            return isRun;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void DrawText(ref Vector3 posNickNameTransform, ref Vector3 posNickName, Color color, string text, Camera camera, FontBatch3D fontBatch3D, TexturedBatch3D emojiBatch3D = null)
        {
            Vector3i celPosNickname = Terrain.ToCell(posNickName);
            // Nothing is drawn over unloaded terrain, because there would be no cell light to
            // sample.
            if (Project.SSTerrain.Terrain.GetChunkAtCell(celPosNickname.X, celPosNickname.Z) == null)
                return;

            int cellLight = Project.SSTerrain.Terrain.GetCellLight(celPosNickname.X, celPosNickname.Y, celPosNickname.Z);

            // The text color is darkened by the light level of the cell at the text anchor.
            color = Color.MultiplyColorOnly(color, LightingManager.LightIntensityByLightValue[cellLight]);
            // One glyph unit is 0.005 world units along the camera's right-hand axis (negated).
            // The step between lines is 0.005 units down the world Y axis. Both are turned into
            // view-space directions to match the view-space anchor.
            Vector3 size = Vector3.TransformNormal(
                -0.005f * Vector3.Normalize(Vector3.Cross(camera.ViewDirection, camera.ViewUp)),
                camera.ViewMatrix);
            Vector3 step = Vector3.TransformNormal(-0.005f * Vector3.UnitY, camera.ViewMatrix);
            // The text is centered horizontally and its bottom edge rests on the anchor, so it
            // grows upward from the head.
            fontBatch3D.QueueText(text, posNickNameTransform, size, step, color,
                TextAnchor.HorizontalCenter | TextAnchor.Bottom, emojiBatch3D);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void DrawMessageTexture(ref Vector3 posMessage, Camera camera)
        {
            Vector3i celPosNickname = Terrain.ToCell(posMessage);
            if (Project.SSTerrain.Terrain.GetChunkAtCell(celPosNickname.X, celPosNickname.Z) == null)
                return;

            int cellLight =
                Project.SSTerrain.Terrain.GetCellLightFast(celPosNickname.X, celPosNickname.Y, celPosNickname.Z);
            Color color = Color.MultiplyColorOnly(Color.White, LightingManager.LightIntensityByLightValue[cellLight]);
            Vector3 viewDir = camera.ViewDirection;
            // The cloud faces the camera horizontally but always stays upright, because its up
            // axis is world Y and not the camera's up.
            Vector3 rigth = Vector3.Normalize(Vector3.Cross(viewDir, Vector3.UnitY));
            Vector3 up = Vector3.UnitY;

            // The quad spans 2 units across and 0.6 units tall around posMessage.
            Vector3 scale = rigth * 1f;
            Vector3 scaleY = up * 0.3f;
            
            Vector3 vPosition1 = posMessage + (-scale - scaleY);
            Vector3 vPosition2 = posMessage + (scale - scaleY);
            Vector3 vPosition3 = posMessage + (scale + scaleY);
            Vector3 vPosition4 = posMessage + (-scale + scaleY);
            // The V coordinates run from 1 at the bottom corners to 0 at the top corners, so the
            // texture's top row appears at the top of the quad.
            Vector2 vInvertedTexCoord1 = new Vector2(0, 1);
            Vector2 vInvertedTexCoord2 = new Vector2(1, 1);
            Vector2 vInvertedTexCoord3 = new Vector2(1, 0);
            Vector2 vInvertedTexCoord4 = new Vector2(0, 0);
            // The quad is built in world space and its corners are moved into view space, matching
            // the text queued in view coordinates.
            _texturedBatch3D.QueueQuad(Vector3.Transform(vPosition1, camera.ViewMatrix),
                Vector3.Transform(vPosition2, camera.ViewMatrix), Vector3.Transform(vPosition3, camera.ViewMatrix),
                Vector3.Transform(vPosition4, camera.ViewMatrix), vInvertedTexCoord1,
                vInvertedTexCoord2, vInvertedTexCoord3, vInvertedTexCoord4, color);
        }

        private Color GetTeamColor(Team team)
        {
            // Minigame worlds are checked first and use the team's own color. Spectator worlds
            // show green, and all other worlds show white.
            if (_subsystemGameInfo.WorldSettings.IsMinigameWorld)
            {
                return team.ToColor();
            }

            if (_subsystemGameInfo.WorldSettings.IsSpectator)
            {
                return Color.Green;
            }

            return Color.White;
        }
    }
}
