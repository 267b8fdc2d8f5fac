/*
 * Runs the weather. A random cycle of precipitation windows produces a global intensity that ramps
 * up and down, and an optional custom weather type can override it. For each terrain column,
 * precipitation info is derived from the custom type or from the column's temperature. Draw keeps
 * a pooled set of per-view precipitation shafts in a circle around the camera. Update computes the
 * looping rain sound from nearby rain columns and rolls random lightning. Strikes, random or
 * manual, can injure creatures and transform traders. Draw sets the rain and snow colours that
 * UpdateShaft applies. Load computes the rain normalisation factor Update needs, so Load must run
 * first.
 */
using System.Collections.Generic;
using Core;
using CoreEntity;
using WELDAZO.CraftLib;
using XCraft.Craft.Controllers;

namespace Craft;
public class SubsystemWeather : Subsystem, IDrawable, IUpdateable
{
    /// <summary>
    /// One precipitation column for one view; Point.X is the cell X and Point.Y holds the cell Z.
    /// </summary>
    private class Shaft
    {
        public Vector2i Point;
        public PrecipitationType PrecipitationType;
        public PrecipitationShaftParticleSystem ParticleSystem;
    }


    /// <summary>
    /// Radius used in MakeLighting to gather creatures around a strike; it is separate from the
    /// damage radius.
    /// </summary>
    public const float PowLightingRadiusBlocksAction = 16f; 
    
    private SubsystemGameInfo _subsystemGameInfo;
    private SubsystemTerrain _subsystemTerrain;
    private SubsystemSky _subsystemSky;
    private SubsystemParticles _subsystemParticles;
    private SubsystemTime _subsystemTime;
    private SubsystemAudio _subsystemAudio;
    private SubsystemBodies _subsystemBody;

    private Random _random = new Random();

    /// <summary>
    /// Free list of released shafts. AllocateShaft takes from the end and FreeShaft appends, so
    /// particle systems are reused instead of recreated.
    /// </summary>
    private List<Shaft> _shaftsCache = new List<Shaft>();

    /// <summary>
    /// Active shafts per view, keyed by column, so each camera view keeps its own set.
    /// </summary>
    private Dictionary<View, Dictionary<Vector2i, Shaft>> m_activeShafts = new Dictionary<View, Dictionary<Vector2i, Shaft>>();

    /// <summary>
    /// Scratch list that collects shafts to free so the dictionary isn't modified while it is
    /// enumerated.
    /// </summary>
    private List<Shaft> _toRemove = new List<Shaft>();

    /// <summary>
    /// Camera XZ at each view's last shaft rebuild; a rebuild happens only after a move of more
    /// than 1 block.
    /// </summary>
    private Dictionary<View, Vector2?> _lastShaftsUpdatePositions = new Dictionary<View, Vector2?>();

    /// <summary>
    /// Sky light at the last shaft refresh; null forces a refresh on the next Draw.
    /// </summary>
    private float? _lastShaftsUpdateLightIntensity;

    private Color _snowColor;

    private Color _rainColor;

    private const int RainSoundRadius = 5;

    private float _targetRainSoundVolume;

    /// <summary>
    /// Game-time start of the precipitation window; intensity ramps up from here.
    /// </summary>
    private double _precipitationStartTime;

    /// <summary>
    /// Game-time end of the window; once passed, Update schedules the next window.
    /// </summary>
    private double _precipitationEndTime;

    /// <summary>
    /// Lightning chance multiplier for the current window: 0, or a value from 0.33 to 1.
    /// </summary>
    private float _lightningIntensity;

    private float _globalPrecipitationIntensity;

    /// <summary>
    /// Intensity given to every column under custom weather, and the amount added to
    /// GlobalPrecipitationIntensity while custom weather is set.
    /// </summary>
    private float _globalPrecipitationIntensityOffset = 0.75F;

    /// <summary>
    /// Delay in game seconds before the next window starts, drawn uniformly between MinTicks and
    /// MaxTicks.
    /// </summary>
    private const float MinTicks = 300f;

    private const float MaxTicks = 1600f;

    /// <summary>
    /// Length of a window in game seconds, drawn between these two bounds.
    /// </summary>
    private const float MinWeatherDuration = 100f;

    private const float MaxWeatherDuration = 200f;

    /// <summary>
    /// Volume summed over the flat 11x11 grid in Load; Update divides by it to normalise rain
    /// loudness.
    /// </summary>
    private float _rainVolumeFactor;

    private Core.Audio.ISound _rainSound;

    /// <summary>
    /// double.MaxValue means no clear timer is pending.
    /// </summary>
    private double _clearWeatherTime = double.MaxValue;

    private static int[] _drawOrders = new int[1] { 50 };

    private const float LighingFrequency = 1f;

    public PrecipitationType? CurrentCustomWeather { get; private set; }
    /// <summary>
    /// Example: a natural intensity of 0.5 plus the 0.75 custom offset is 1.25, which saturates to
    /// 1.
    /// </summary>
    public float GlobalPrecipitationIntensity => MathUtils.Saturate(_globalPrecipitationIntensity + (CurrentCustomWeather.HasValue ? _globalPrecipitationIntensityOffset : 0f));
    public int[] DrawOrders => _drawOrders;
    public bool IsMinimapDraw => false;
    public int UpdateOrder => 0;

    public PrecipitationShaftInfo GetPrecipitationShaftInfo(int x, int z)
    {
        PrecipitationShaftInfo result = default;
        var shaftValue = _subsystemTerrain.Terrain.GetShaftValue(x, z);
        var topHeight = Terrain.ExtractTopHeight(shaftValue);
        // Custom weather overrides temperature, and the column gets the fixed offset intensity
        // rather than the ramping global one.
        if (CurrentCustomWeather == PrecipitationType.Rain)
        {
            result.Intensity = _globalPrecipitationIntensityOffset;
            result.Type = PrecipitationType.Rain;
            result.YLimit = topHeight + 1;
            return result;
        }
        if (CurrentCustomWeather == PrecipitationType.Snow)
        {
            result.Intensity = _globalPrecipitationIntensityOffset;
            result.Type = PrecipitationType.Snow;
            result.YLimit = topHeight + 1;
            return result;
        }

        var temperature = _subsystemTerrain.Terrain.GetTemperature(x, z);
        // Temperature 15 or below gives snow, above 15 and below 100 gives rain, and 100 or more
        // gives zero-intensity rain; YLimit is always one above the column's top height.
        if (temperature <= 15) 
        {
            result.Intensity = _globalPrecipitationIntensity;
            result.Type = PrecipitationType.Snow;
            result.YLimit = topHeight + 1;
        }
        else if (temperature > 15 && temperature < 100)
        {
            result.Intensity = _globalPrecipitationIntensity;
            result.Type = PrecipitationType.Rain;
            result.YLimit = topHeight + 1;
        }
        else
        {
            result.Intensity = 0;
            result.Type = PrecipitationType.Rain;
            result.YLimit = topHeight + 1;
        }
        
        return result;
    }

    public void ManualLightingStrikeInFrontOfPlayer()
    {
        var player = Project.MainPlayer;
        // With no main player, nothing happens.
        if (player == null) return;

        var rotationMatrix = Matrix.CreateFromQuaternion(player.ComponentCreatureModel.EyeRotation);
        ManualLightingStrike(player.ComponentCreatureModel.EyePosition, rotationMatrix.Forward);
    }

    public void ManualLightingStrike(Vector3 position, Vector3 direction, int radius = 8, float offSet = 32f, float lighingFrequency = 1f, bool isDamage = false)
    {
        if (Project.IsNether) return;
        
        // The target is offSet blocks along the horizontal part of the direction; direction.Y is
        // ignored.
        var calculatedX = Terrain.ToCell(position.X + direction.X * offSet);
        var calculatedZ = Terrain.ToCell(position.Z + direction.Z * offSet);
        Vector3? highestVector3 = null;
        
        // Samples 300 random columns in a square of ±radius and keeps the highest top cell; ties
        // keep the first one found.
        for (var i = 0; i < 300; i++)
        {
            var offsetX = _random.UniformInt(-radius, radius);
            var offsetZ = _random.UniformInt(-radius, radius);
            var x = calculatedX + offsetX;
            var z = calculatedZ + offsetZ;
            var y = _subsystemTerrain.Terrain.CalculateTopmostCellHeight(x, z);
            
            if (highestVector3 == null || y > highestVector3.Value.Y)
            {
                highestVector3 = new Vector3(x, y, z);
            }
        }
        
        if (highestVector3 != null)
        {
            // The damage radius is radius squared, so the default 8 injures creatures whose body
            // centre is within 8 blocks of the strike.
            MakeLighting(highestVector3.Value, lighingFrequency, isDamage, radius*radius);
        }
    }

    public void ClearWeather()
    {
        _globalPrecipitationIntensity = 0f;
        // Zero start and end times make the next Update see an expired window and schedule a new
        // one.
        _precipitationStartTime = 0.0;
        _precipitationEndTime = 0.0;
        CurrentCustomWeather = null;
    }
    
    public void SetClearWeatherTimer(double delay)
    {
        // A zero delay leaves any existing timer in place.
        if (delay == 0) return;
        
        _clearWeatherTime = _subsystemGameInfo.TotalElapsedGameTimeInSeconds + delay;
    }

    public void SetWeather(PrecipitationType? type)
    {
        if (!type.HasValue) return;

        var requestedType = type.Value;
        // Requesting the type that is already active toggles it off, as does any request in the
        // Nether.
        if (Project.IsNether || CurrentCustomWeather == requestedType)
        {
            ClearWeather();
            return;
        }

        CurrentCustomWeather = requestedType;

        // Existing shafts of every view are switched to the new type at the offset intensity right
        // away, without waiting for a rebuild.
        foreach (var kv in m_activeShafts)
        {
            if (kv.Key == null)
                continue;
            
            foreach (var kv2 in kv.Value)
            {
                if (kv2.Value != null)
                {
                    var shaft = kv2.Value;
                    shaft.ParticleSystem.ResetType(requestedType);
                    shaft.ParticleSystem.Intensity = _globalPrecipitationIntensityOffset;
                }
            }
        }
    }

    public void Draw(Camera camera, int drawOrder)
    {
        if (!_subsystemGameInfo.WorldSettings.WeatherEnable) return;
        if (Project.IsNether) return;

        // Visibility 512+ gives radius 9, 256–511 gives 8, 128–255 gives 7, and below 128 gives 6.
        var shaftRadius = SettingsManager.VisibilityRange >= 512 ? 9 : SettingsManager.VisibilityRange >= 256 ? 8 : SettingsManager.VisibilityRange < 128 ? 6 : 7;
        var shaftRadiusSquared = shaftRadius * shaftRadius;
        var activeShafts = GetActiveShafts(camera.View);
        // Brightness runs from 35% to full with sky light, e.g. sky light 0 gives (byte)89.25 =
        // 89.
        var snowBrightness = (byte)(255f * MathUtils.Lerp(0.35f, 1f, _subsystemSky.SkyLightIntensity));
        _snowColor = new Color(snowBrightness, snowBrightness, snowBrightness);
        var rainBrightness = (byte)(255f * MathUtils.Lerp(0.35f, 1f, _subsystemSky.SkyLightIntensity));
        _rainColor = new Color(rainBrightness, rainBrightness, rainBrightness);
        var cameraPositionXZ = new Vector2(camera.ViewPosition.X, camera.ViewPosition.Z);
        var cell = Terrain.ToCell(cameraPositionXZ);
        _lastShaftsUpdatePositions.TryGetValue(camera.View, out var lastUpdatePosition);
        // The squared-distance test against 1 rebuilds the shaft set only after the camera moves
        // more than one block horizontally.
        if (!lastUpdatePosition.HasValue || Vector2.DistanceSquared(lastUpdatePosition.Value, cameraPositionXZ) > 1f)
        {
            _lastShaftsUpdatePositions[camera.View] = cameraPositionXZ;
            _toRemove.Clear();
            foreach (var shaft in activeShafts.Values)
            {
                // The removal threshold (shaftRadiusSquared + 1) is wider than the add threshold (shaftRadiusSquared), so
                // boundary shafts are not freed and reallocated every move. For example, radius 7
                // adds at 49 or less and removes above 50.
                if (MathUtils.Sqr(shaft.Point.X + 0.5f - cameraPositionXZ.X) + MathUtils.Sqr(shaft.Point.Y + 0.5f - cameraPositionXZ.Y) > shaftRadiusSquared + 1f)
                {
                    _toRemove.Add(shaft);
                }
            }

            foreach (var item in _toRemove)
            {
                FreeShaft(item);
                // FreeShaft only returns the shaft to the pool, so the dictionary entry must be
                // removed here.
                activeShafts.Remove(item.Point);
            }

            for (var i = cell.X - shaftRadius; i <= cell.X + shaftRadius; i++)
            {
                for (var j = cell.Y - shaftRadius; j <= cell.Y + shaftRadius; j++)
                {
                    // The test uses column centres (+0.5), so the set of columns forms a disc
                    // around the camera.
                    if (MathUtils.Sqr(i + 0.5f - cameraPositionXZ.X) + MathUtils.Sqr(j + 0.5f - cameraPositionXZ.Y) <= shaftRadiusSquared)
                    {
                        var point = new Vector2i(i, j);
                        if (!activeShafts.ContainsKey(point))
                        {
                            var shaft = AllocateShaft(camera.View, point);
                            activeShafts.Add(point, shaft);
                        }
                    }
                }
            }
        }

        // Shafts refresh once per game second, on the first Draw, or when sky light has shifted by
        // more than 0.1 since the last refresh.
        if (_subsystemTime.PeriodicGameTimeEvent(1.0, 0.0) || !_lastShaftsUpdateLightIntensity.HasValue || MathUtils.Abs(_lastShaftsUpdateLightIntensity.Value - _subsystemSky.SkyLightIntensity) > 0.1f)
        {
            _lastShaftsUpdateLightIntensity = _subsystemSky.SkyLightIntensity;
            foreach (var item2 in activeShafts.Values)
            {
                UpdateShaft(item2);
            }
        }
    }

    public void Update(float dt)
    {
        if (!_subsystemGameInfo.WorldSettings.WeatherEnable) return;
        if (Project.IsNether) return;

        if (_subsystemGameInfo.TotalElapsedGameTimeInSeconds > _clearWeatherTime)
        {
            _clearWeatherTime = double.MaxValue;
            ClearWeather();
            // The player's custom-weather control is reset along with the weather itself.
            Project.MainPlayer.GameWidget.ControlsContainer.SetCustomWeather(null);
        }
        
        if (_subsystemGameInfo.TotalElapsedGameTimeInSeconds > _precipitationEndTime)
        {
            // The next window starts 300–1600 game seconds from now and lasts 100–200 seconds.
            _precipitationStartTime = _subsystemGameInfo.TotalElapsedGameTimeInSeconds + _random.UniformFloat(MinTicks, MaxTicks);
            _precipitationEndTime = _precipitationStartTime + _random.UniformFloat(MinWeatherDuration, MaxWeatherDuration);
            // Half the windows get no lightning; the rest get an intensity from 0.33 to 1.
            _lightningIntensity = ((_random.UniformFloat(0f, 1f) < 0.5f) ? _random.UniformFloat(0.33f, 1f) : 0f);
        }

        // Seconds from the nearer edge of the window, clamped at 0 outside it; times 0.04 this
        // gives full intensity 25 seconds in, e.g. 10 seconds after the start gives 0.4.
        var secondsFromPeriodEdge = (float)MathUtils.Max(0.0, MathUtils.Min(_subsystemGameInfo.TotalElapsedGameTimeInSeconds - _precipitationStartTime, _precipitationEndTime - _subsystemGameInfo.TotalElapsedGameTimeInSeconds));
        _globalPrecipitationIntensity = MathUtils.Saturate(secondsFromPeriodEdge * 0.04f);
        // Lightning is only rolled at full combined intensity and once per game second. With
        // custom weather set, the offset makes this true once the natural ramp reaches 0.25.
        if (GlobalPrecipitationIntensity == 1f && _subsystemTime.PeriodicGameTimeEvent(1.0, 0.0))
        {
            var chunks = _subsystemTerrain.Terrain.AllocatedChunks;
            // Makes as many draws as there are chunks, picking random chunks with repeats; each
            // valid chunk strikes with chance _lightningIntensity × 0.0002.
            for (var i = 0; i < chunks.Length; i++)
            {
                var terrainChunk = chunks[_random.UniformInt(0, chunks.Length - 1)];
                if (terrainChunk.State >= TerrainChunkState.Valid && _random.Bool(_lightningIntensity * 0.0002f))
                {
                    var centerX = terrainChunk.Origin.X + _random.UniformInt(0, 15);
                    var centerZ = terrainChunk.Origin.Y + _random.UniformInt(0, 15);
                    Vector3? highestVector3 = null;
                    // The strike hits the highest column in the 16x16 area around a random point
                    // in the chosen chunk.
                    for (var j = centerX - 8; j < centerX + 8; j++)
                    {
                        for (var k = centerZ - 8; k < centerZ + 8; k++)
                        {
                            var topHeight = _subsystemTerrain.Terrain.GetTopHeight(j, k);
                            if (highestVector3 == null || topHeight > highestVector3.Value.Y)
                            {
                                highestVector3 = new Vector3(j, topHeight, k);
                            }
                        }
                    }

                    if (highestVector3 != null)
                    {
                        MakeLighting(highestVector3.Value, LighingFrequency);
                        // At most one random strike per Update; returning here also skips the
                        // rain-sound step for this frame.
                        return;
                    }
                }
            }
        }

        // Uses Time.PeriodicEvent rather than game time, so the rain volume is recomputed every 2
        // seconds even when game time runs differently.
        if (Time.PeriodicEvent(2, 0))
        {
            var rainVolume = 0f;
            if (GlobalPrecipitationIntensity > 0f)
            {
                var volumeSum = 0f;
                // Contributions from every listener's 11x11 grid of columns add into one sum.
                foreach (var item in _subsystemAudio.ListenerPositions)
                {
                    var startX = Terrain.ToCell(item.X) - RainSoundRadius;
                    var startZ = Terrain.ToCell(item.Z) - RainSoundRadius;
                    var endX = Terrain.ToCell(item.X) + RainSoundRadius;
                    var endZ = Terrain.ToCell(item.Z) + RainSoundRadius;
                    for (var i = startX; i <= endX; i++)
                    {
                        for (var j = startZ; j <= endZ; j++)
                        {
                            var precipitationShaftInfo = GetPrecipitationShaftInfo(i, j);
                            if (precipitationShaftInfo.Type == PrecipitationType.Rain && precipitationShaftInfo.Intensity > 0f)
                            {
                                Vector3 rainPosition;
                                rainPosition.X = i + 0.5f;
                                // When the listener is above the column's limit, rain is placed at
                                // the listener's height and dy is 0. Under a roof, the gap counts
                                // eight times, so 2 blocks gives dy = 16.
                                rainPosition.Y = MathUtils.Max(precipitationShaftInfo.YLimit, item.Y);
                                rainPosition.Z = j + 0.5f;
                                var dx = rainPosition.X - item.X;
                                var dy = 8f * (rainPosition.Y - item.Y);
                                var dz = rainPosition.Z - item.Z;
                                var distance = MathUtils.Sqrt(dx * dx + dy * dy + dz * dz);
                                volumeSum += _subsystemAudio.CalculateVolume(distance, 1.5f, 2f) * precipitationShaftInfo.Intensity;
                            }
                        }
                    }
                }

                rainVolume = MathUtils.Max(rainVolume, volumeSum);
            }

            // Normalised by the full flat-grid value from Load; e.g. half of it gives 1.5 × 0.5 =
            // 0.75.
            _targetRainSoundVolume = MathUtils.Saturate(1.5f * rainVolume / _rainVolumeFactor);
        }

        // Eases toward the target at a rate of 5·dt per frame, scaled by the global sounds
        // setting.
        _rainSound.Volume = MathUtils.Saturate(MathUtils.Lerp(_rainSound.Volume, SettingsManager.SoundsVolume * _targetRainSoundVolume, 5.0f * dt));
        if (_rainSound.Volume > AudioManager.MinAudibleVolume && !_subsystemAudio.Muted)
        {
            _rainSound.Play();
        }
        else
        {
            _rainSound.Pause();
        }
    }

    public override void Load(TemplatesDatabase.ValuesDictionary valuesDictionary)
    {
        // Every dependency is required (true); Update and Draw use them without null checks.
        _subsystemGameInfo = Project.FindSubsystem<SubsystemGameInfo>(true);
        _subsystemTerrain = Project.FindSubsystem<SubsystemTerrain>(true);
        _subsystemSky = Project.FindSubsystem<SubsystemSky>(true);
        _subsystemParticles = Project.FindSubsystem<SubsystemParticles>(true);
        _subsystemTime = Project.FindSubsystem<SubsystemTime>(true);
        _subsystemAudio = Project.FindSubsystem<SubsystemAudio>(true);
        _subsystemBody = Project.FindSubsystem<SubsystemBodies>(true);
        _precipitationStartTime = valuesDictionary.GetValue<double>("WeatherStartTime");
        _precipitationEndTime = valuesDictionary.GetValue<double>("WeatherEndTime");
        _lightningIntensity = valuesDictionary.GetValue<float>("LightningIntensity");
        _rainSound = _subsystemAudio.CreateSound("Audio/Ambient/Rain");
        var savedType = valuesDictionary.GetValue<PrecipitationType?>("CurrentType", null);
        // Reset to null so the SetWeather call below, which toggles off a type equal to the
        // current one, applies the saved type instead.
        CurrentCustomWeather = null;

        _rainSound.IsLooped = true;
        _rainSound.Volume = 0f;
        _rainVolumeFactor = 0f;
        // Sums CalculateVolume over an 11x11 flat grid with the same parameters Update uses,
        // giving the volume of full-intensity rain at listener level in every column.
        for (var i = -RainSoundRadius; i <= RainSoundRadius; i++)
        {
            for (var j = -RainSoundRadius; j <= RainSoundRadius; j++)
            {
                var distance = MathUtils.Sqrt(i * i + j * j);
                _rainVolumeFactor += _subsystemAudio.CalculateVolume(distance, 1.5f, 2f);
            }
        }

        if (savedType.HasValue)
        {
            SetWeather(savedType);
        }
    }

    public override void Save(TemplatesDatabase.ValuesDictionary valuesDictionary)
    {
        if (CurrentCustomWeather.HasValue)
        {
            // Written only when custom weather is set; Load reads it with a null default.
            valuesDictionary.SetValue("CurrentType", CurrentCustomWeather);
        }
        valuesDictionary.SetValue("WeatherStartTime", _precipitationStartTime);
        valuesDictionary.SetValue("WeatherEndTime", _precipitationEndTime);
        valuesDictionary.SetValue("LightningIntensity", _lightningIntensity);
    }

    private Dictionary<Vector2i, Shaft> GetActiveShafts(View view)
    {
        // A view's dictionary is created the first time that view is drawn.
        if (!m_activeShafts.TryGetValue(view, out var shafts))
        {
            shafts = new Dictionary<Vector2i, Shaft>();
            m_activeShafts.Add(view, shafts);
        }

        return shafts;
    }

    private Shaft AllocateShaft(View view, Vector2i point)
    {
        Shaft shaft;
        if (_shaftsCache.Count == 0)
        {
            shaft = new Shaft();
            shaft.ParticleSystem = new PrecipitationShaftParticleSystem(_random, _subsystemTerrain);
        }
        else
        {
            // Reuses the most recently freed shaft.
            shaft = _shaftsCache[_shaftsCache.Count - 1];
            _shaftsCache.RemoveAt(_shaftsCache.Count - 1);
        }

        shaft.Point = point;
        shaft.PrecipitationType = GetPrecipitationShaftInfo(point.X, point.Y).Type;
        shaft.ParticleSystem.Reset(view, shaft.PrecipitationType, new Vector2(point.X, point.Y));
        // UpdateShaft registers the particle system only if the column's intensity is above zero.
        UpdateShaft(shaft);
        return shaft;
    }

    private void FreeShaft(Shaft shaft)
    {
        // The shaft is unregistered only if it was added, since zero-intensity shafts never were.
        if (_subsystemParticles.ContainsParticleSystem(shaft.ParticleSystem))
        {
            _subsystemParticles.RemoveParticleSystem(shaft.ParticleSystem);
        }

        _shaftsCache.Add(shaft);
    }

    /// <summary>
    /// The shaft is coloured by its stored type, using the colours Draw computed this frame.
    /// </summary>
    private void UpdateShaft(Shaft shaft)
    {
        switch (shaft.PrecipitationType)
        {
            case PrecipitationType.Rain:
                shaft.ParticleSystem.Color = _rainColor;
                break;
            case PrecipitationType.Snow:
                shaft.ParticleSystem.Color = _snowColor;
                break;
        }

        var precipitationShaftInfo = GetPrecipitationShaftInfo(shaft.Point.X, shaft.Point.Y);
        shaft.ParticleSystem.Intensity = precipitationShaftInfo.Intensity;
        shaft.ParticleSystem.YLimit = precipitationShaftInfo.YLimit;
        // Registration happens once; a shaft whose intensity drops to zero stays registered until
        // FreeShaft.
        if (shaft.ParticleSystem.Intensity > 0f && !_subsystemParticles.ContainsParticleSystem(shaft.ParticleSystem))
        {
            _subsystemParticles.AddParticleSystem(shaft.ParticleSystem);
        }
    }

    private void MakeLighting(Vector3 position, float lighingFrequency, bool isDamage = false, int radiusSquared = 0)
    {
        _subsystemSky.MakeLightningStrike(position, lighingFrequency);
        // Creatures within 16 blocks are gathered whether or not damage is on.
        var bodiesAroundPosition = _subsystemBody.GetBodiesAroundPosition<ComponentCreature>(position, PowLightingRadiusBlocksAction);
        foreach (var item in bodiesAroundPosition)
        {
            if (isDamage)
            {
                var center = 0.5f * (item.Body.BoundingBox.Max + item.Body.BoundingBox.Min);
                var distance = Vector3.DistanceSquared(position, center);
                // Distance is measured to the bounding-box centre. With the default radiusSquared
                // of 0 this test is never true, so random strikes from Update never injure.
                if (distance < radiusSquared)
                {
                    var injureAmount = DamageController.CalculateDamage(DamageType.Lightning, item.EntityId);
                    item.ComponentHealth.Injure(injureAmount, null, DamageType.Lightning, null, false, default);
                }
            }
            
            // Traders within the gather radius transform regardless of the damage setting.
            if (item is TraderCreature trader)
            {
                trader.TransmutationToWitch();
            }
        }
    }
    
    public bool IsRainInPoint(Vector3 vector3)
    {
        var cellPos = Terrain.ToCell(vector3);
        return IsRainInPoint(cellPos);
    }
    
    public bool IsRainInPoint(Vector3i pos)
    {
        var precipitationShaftInfo = GetPrecipitationShaftInfo(pos.X, pos.Z);
        if (precipitationShaftInfo.Type == PrecipitationType.Rain && precipitationShaftInfo.Intensity > 0f )
        {
            // True at or above the column's top height; e.g. top height 64 gives YLimit 65, so y ≥
            // 64 counts.
            if (precipitationShaftInfo.YLimit -1 <= pos.Y)
            {
                return true;
            }
        }

        return false;
    }
    
    public bool IsRainInPoint(Vector2i pos)
    {
        // This overload ignores height and only checks the column.
        var precipitationShaftInfo = GetPrecipitationShaftInfo(pos.X, pos.Y);
        if (precipitationShaftInfo.Type == PrecipitationType.Rain && precipitationShaftInfo.Intensity > 0f )
        {
            return true;
        }

        return false;
    }
    
    public bool IsSnowInPoint(Vector3 vector3)
    {
        var result = false;
        var cellX = Terrain.ToCell(vector3.X);
        var cellZ = Terrain.ToCell(vector3.Z);

        var precipitationShaftInfo = GetPrecipitationShaftInfo(cellX, cellZ);
        if (precipitationShaftInfo.Type == PrecipitationType.Snow && precipitationShaftInfo.Intensity > 0f)
        {
            // Compares against the raw float Y, not a cell-converted value.
            if (precipitationShaftInfo.YLimit -1 <= vector3.Y)
            {
                result = true;
            }
        }

        return result;
    }
    
    public bool IsSnowInPoint(Vector2i pos)
    {
        var precipitationShaftInfo = GetPrecipitationShaftInfo(pos.X, pos.Y);
        if (precipitationShaftInfo.Type == PrecipitationType.Snow && precipitationShaftInfo.Intensity > 0f )
        {
            return true;
        }

        return false;
    }
}
