/*
 * Adds TNT to a cart with a fuse counter. A fuse of -1 means unlit, and 0 or more counts down one
 * step per enabled update until an explosion. Flint and steel, an activated rail, or blast, fire,
 * after-burning or lava damage light the fuse. A fall while off a rail, or a hard collision,
 * explodes the cart at once. While the fuse runs, the cart stops taking damage and Draw renders a
 * flashing TNT block on it. Spectator worlds skip updates and never light the fuse.
 */
using XCraft;
using XCraft.Craft.Helpers;
using XCraft.Craft.Items;
using WELDAZO.CraftLib;
using WELDAZO.TCraft;
using Core;
using Core.Graphics;

namespace Craft
{
    public class ComponentCartTNT : ComponentCart, IUpdateable, IDrawable
    {
        public int[] DrawOrders => _drawOrders;
        private static int[] _drawOrders = new[] { 10 };
        public bool IsMinimapDraw => false;

        SubsystemTerrain _ssTerrain;
        SubsystemExplosions _subsystemExplosions;
        TNTBlock _tntBlock;
        int _tntValue;
        bool _spectatorMode;
        public int _fuse;
        DrawBlockEnvironmentData _drawBlockEnvironmentData = new DrawBlockEnvironmentData();
        PrimitivesRenderer3D _primitivesRenderer = new PrimitivesRenderer3D();

        public new void Update(float dt)
        {
            base.Update(dt);
            OnUpdate();
        }

        public void Draw(Camera camera, int drawOrder)
        {
            if (_fuse < 0)
            {
                return;
            }
            // Draws only what lies in front of the camera, from -0.5 up to the lesser of the
            // visibility range and 30 units along the view direction.
            var maxDrawDistance = MathUtils.Min(SettingsManager.VisibilityRange, 30f);
            var position = _pos;
            var viewDistance = Vector3.Dot(camera.ViewDirection, position - camera.ViewPosition);
            if (viewDistance > -0.5f && viewDistance < maxDrawDistance)
            {
                int px = Terrain.ToCell(position.X);
                int py = Terrain.ToCell(position.Y);
                int pz = Terrain.ToCell(position.Z);

                var matrix = Matrix.CreateScale(0.73f);
                matrix.Translation = position + 0.5f * Vector3.One + Vector3.Up * 0.38f;

                // The six face neighbours are summed, scaled by 0.2 and clamped to 0..15; six
                // cells at light 10 give 60 * 0.2 = 12, and six at 15 give 18, clamped to 15.
                _drawBlockEnvironmentData.Light = (int)MathUtils.Clamp((
                    _ssTerrain.Terrain.GetCellLight(px - 1, py, pz) +
                    _ssTerrain.Terrain.GetCellLight(px + 1, py, pz) +
                    _ssTerrain.Terrain.GetCellLight(px, py, pz - 1) +
                    _ssTerrain.Terrain.GetCellLight(px, py, pz + 1) +
                    _ssTerrain.Terrain.GetCellLight(px, py + 1, pz) +
                    _ssTerrain.Terrain.GetCellLight(px, py - 1, pz)
                    ) * 0.2f,
                    0,
                    15);
                _drawBlockEnvironmentData.HiLightParameter = ComponentEffects.PlayerHasNightVision ? 1 : 0;
                _drawBlockEnvironmentData.PlayerLightPos = ComponentPlayer.PlayerLightPos;
                _drawBlockEnvironmentData.SubsystemTerrain = _ssTerrain;
                // Toggles colour every half second of real time: (int)(t * 2) is even for t in [0,
                // 0.5) and odd for [0.5, 1).
                var color = ((int)(Time.RealTimeFrame * 2.0) & 1) == 0 ? Color.White : Color.Red;
                _tntBlock.DrawBlock(_primitivesRenderer, _tntValue, color, 1f, ref matrix, _drawBlockEnvironmentData);
            }

            _primitivesRenderer.Flush(camera.ViewProjectionMatrix);
        }

        public override void Load(TemplatesDatabase.ValuesDictionary valuesDictionary, CoreEntity.IdToEntityMap idToEntityMap)
        {
            base.Load(valuesDictionary, idToEntityMap);
            _ssTerrain = Project.FindSubsystem<SubsystemTerrain>(true);
            _subsystemExplosions = Project.FindSubsystem<SubsystemExplosions>(true);
            // Defaults to -1 when no Fuse was saved, meaning unlit.
            _fuse = valuesDictionary.GetValue<int>("Fuse", -1);
            // The block at index 46 is cast to TNTBlock, so this throws if that slot holds another
            // block type.
            _tntBlock = (TNTBlock)BlocksManager.Blocks[46];
            _tntValue = Terrain.MakeBlockValue(46);
            _spectatorMode = Project.FindSubsystem<SubsystemGameInfo>(true).WorldSettings.IsSpectator;
        }

        public override void Save(TemplatesDatabase.ValuesDictionary valuesDictionary, CoreEntity.EntityToIdMap entityToIdMap)
        {
            base.Save(valuesDictionary, entityToIdMap);
            valuesDictionary.SetValue("Fuse", _fuse);
        }

        public void OnUpdate()
        {
            if (!EnableUpdate) return;
            if (_spectatorMode) return;

            // A running fuse blocks damage and counts down; starting from 80, it takes 80 updates
            // to reach 0, and the next update explodes.
            if (_fuse >= 0)
            {
                CanReceiveDamage = false;
                
                if (_fuse == 0)
                {
                    Explode();
                    return;
                }
                _fuse--;
                return;
            }


            if (_railType == RailType.Activated)
            {
                SetMaxTNTFuse();
                return;
            }

            // Both this update and the previous one must be on a collider, and the velocity must
            // have changed by more than 16 since the last update.
            if (_onCollider && _prev_onCollider && TestSpeed())
            {
                Explode(MathUtils.Max(_previnp.Length(), _inp.Length()));
            }
        }

        private bool TestSpeed()
        {
            // Compares squared lengths: a change from (20,0,0) to (0,0,0) gives 400 > 256 and
            // counts, while a change of length exactly 16 does not.
            var dif = _inp - _previnp;
            var p = dif.LengthSquared();
            return p > 16 * 16;
        }

        float ExplosionPower(float k)
        {
            // Power ranges from 140 to 165, because the random term r * k * 1.5 is clamped to 0..5
            // before being multiplied by 5; for example, k = 20 and r = 0.1 give 3 and a power of
            // 155.
            return 140 + 5 * MathUtils.Clamp(RandomManager.NextFloat() * k * 1.5f, 0, 5);
        }
       

        void Explode(float k = -1)
        {
            CanReceiveDamage = true;
            _fuse = 0;
            // Without an explicit strength, the horizontal speed of _inp is used with Y zeroed;
            // for example, (3, -10, 4) gives k = 5.
            if (k < 0)
            {
                var v = _inp;
                v.Y = 0; 
                k = v.Length();
            }
            _subsystemExplosions.AddExplosion((int)_pos.X, (int)_pos.Y, (int)_pos.Z, ExplosionPower(k), false, false);
        }
        public override void ProduceImpact(ref float amount, ComponentCreature attacker, DamageType damageType, Vector3 direction)
        {
            base.ProduceImpact(ref amount, attacker, damageType, direction);

            // An off-rail fall explodes at once with strength _falldiff / 10, before the
            // damage-type switch is reached.
            if (damageType == DamageType.Falling && !_onRail)
            {
                Explode(_falldiff / 10);
                return;
            }

            switch (damageType)
            {
                case DamageType.Blast:
                case DamageType.Fire:
                case DamageType.AfterBurning:
                case DamageType.Lava:
                    // Only an unlit fuse is lit, so repeated fire or blast damage does not restart
                    // the countdown.
                    if (_fuse < 0)
                    {
                        SetMaxTNTFuse();
                    }
                    break;
            }
        }

        public override UIElement GetUsableAction(Item item)
        {
            if(_spectatorMode || ComponentDamage.Hitpoints <=0) return UIElement.None;

            if (item == null || item.ItemId != ItemId.Flint_and_Steel)
            {
                return UIElement.None;
            }
            return UIElement.UseMobFire;
        }

        public override void DoUsableAction(Item item)
        {
            if (GetUsableAction(item) == UIElement.UseMobFire && _fuse < 0)
            {
                SetMaxTNTFuse();
            }
        }

        void SetMaxTNTFuse()
        {
            // Integer division: 2500 / 31 is 80.
            if (!_spectatorMode) _fuse = 2500 / 31;
        }
    }
}
