/*
 * Collects per-stage terrain timing samples during a named test run and writes them as a JSON
 * report. Start builds one TimeAverage per TerrainLogType and enables sampling, and
 * UpdateTerrainStatistic feeds in samples only while a run is started. Finish saves the project,
 * serializes the averages, logs them, writes them to a file and resets the logger so that Start
 * can run again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using XCraft.Craft.Controllers.Performance;
using Craft;
using XCraft.Craft.Controllers.Loggers.GameLogger.Terrain;
using Core;

namespace XCraft.Craft.Controllers.GameLoggers.Terrain
{
    
    class TerrainLogger
    {
        public void Start(string name)
        {
            // A second Start while a run is active is ignored, keeping the first name and the
            // samples collected so far.
            if (_isStarted)
            {
                return;
            }
            
            _testName = name;

            // Generation stages get the 8 ms threshold and the others 0.4 ms; TimeAverage drops
            // any sample that is not above its threshold.
            _test = new Dictionary<TerrainLogType, TimeAverage>()
            {
                [TerrainLogType.Loading] = new TimeAverage(TerrainLogType.Loading.ToString(), MinSampleMilisecondsSmall), 
                [TerrainLogType.GenerateNative] = new TimeAverage(TerrainLogType.GenerateNative.ToString(), MinSampleMilisecondsBig),
                [TerrainLogType.AllGeneration] = new TimeAverage(TerrainLogType.AllGeneration.ToString(), MinSampleMilisecondsBig),
                [TerrainLogType.InvalidHeightMap] = new TimeAverage(TerrainLogType.InvalidHeightMap.ToString(), MinSampleMilisecondsSmall), 
                [TerrainLogType.LightNature] = new TimeAverage(TerrainLogType.LightNature.ToString(), MinSampleMilisecondsSmall), 
                [TerrainLogType.LightSources] = new TimeAverage(TerrainLogType.LightSources.ToString(), MinSampleMilisecondsSmall), 
                [TerrainLogType.PropagatedLight] = new TimeAverage(TerrainLogType.PropagatedLight.ToString(), MinSampleMilisecondsSmall), 
                [TerrainLogType.ChunkHash] = new TimeAverage(TerrainLogType.ChunkHash.ToString(), MinSampleMilisecondsSmall), 
                [TerrainLogType.MeshChunk] = new TimeAverage(TerrainLogType.MeshChunk.ToString(), MinSampleMilisecondsSmall), 
                [TerrainLogType.MakeCullingFlags] = new TimeAverage(TerrainLogType.MakeCullingFlags.ToString(), MinSampleMilisecondsSmall), 
                [TerrainLogType.SerializationChunk] = new TimeAverage(TerrainLogType.SerializationChunk.ToString(), MinSampleMilisecondsSmall)
            };

            _isStarted = true;
        }

        public async void Finish()
        {
            try
            {
                // The save is awaited before the report is built; _isStarted stays true until the
                // finally block, so a Start issued meanwhile is ignored and samples keep arriving.
                await GameManager.SaveProject();
                // Each TimeAverage is written through its public properties, so the report holds
                // Name, Quantity and the Average, MinSample and MaxSample values in milliseconds;
                // NaN or infinite values become strings and nulls are omitted.
                var testStringForReport = JsonConvert.SerializeObject(_test, Formatting.Indented, new JsonSerializerSettings()
                {
                    Culture = CultureInfo.InvariantCulture,
                    DateFormatHandling = DateFormatHandling.IsoDateFormat,
                    FloatFormatHandling = FloatFormatHandling.String,
                    NullValueHandling = NullValueHandling.Ignore
                });
    
                GameManager.LogGameInfo(testStringForReport + "\n");
                var fileName = _testName + ".json";
                var dir = Storage.GetExternalPrivateDirectory();
                var path = Path.Combine(dir, fileName);

                // An older report with the same test name is removed and then replaced by the new
                // text in UTF-8.
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
    
                File.WriteAllText(path, testStringForReport, Encoding.UTF8);
            }
            catch
            {
            }
            finally
            {
                // Runs whether or not saving or writing threw, since every exception is caught and
                // dropped above; the run ends and its samples are discarded.
                _test.Clear();
                _isStarted = false;
            }
        }

        public void UpdateTerrainStatistic(TerrainLogType terrainLogType, double deltaTime)
        {
            if (!_isStarted)
            {
                return;
            }
            // Types without an entry in the dictionary are ignored.
            if (_test.ContainsKey(terrainLogType))
            {
                _test[terrainLogType].AddSample(deltaTime);
            }
        }

        private void PeriodicLogToDebugConsole(TimeAverage timeAverage)
        {
            // Fires on every 50th stored sample; the mean of the last 60 samples, in seconds, is
            // multiplied by 1000 and logged in milliseconds with one decimal, so 0.0025 seconds
            // shows as 2.5ms.
            if (timeAverage.Quantity != 0 && timeAverage.Quantity % 50 == 0)
            {
                var nameObject = timeAverage.Name;
                var average = timeAverage.GetLastSamples(60).Average() * 1000;
                var str = $"LOG_UPDATING_CHUNK:_{nameObject}_{average:0.0}ms_";

                _logger.LogInformation(str);
            }
        }

        static TerrainLogger()
        {
	        _logger = LoggerFactory.GetLogger<TerrainLogger>("XCraft.Craft.Controllers.Loggers.GameLogger.Terrain");
        }
        
        private static readonly IXCraftLogger _logger;
        private const double MinSampleMilisecondsSmall = 0.4;
        private const double MinSampleMilisecondsBig = 8d;
        private Dictionary<TerrainLogType, TimeAverage> _test;
        private bool _isStarted;
        private string _testName;
    }
}
