/*
 * Measures frame rate while a subclass-defined scenario runs on a state machine. FramesTestBase
 * builds the machine and loops until the state is "Exit", recording one sample before each Update.
 * The built-in "Init" state waits, resets every statistic, and moves to "EnterToTest", which the
 * subclass must register in GetTestState. The built-in "Exit" state turns the running sum into an
 * average. Min, max, average and the periodic samples are then rounded and returned as a
 * JSON-serialisable result.
 */
using Core;
using Craft;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using TorvaLin.Test.Integration.Core;

namespace XCraft.Test.Integration.Framework.Fixtures.GameFixtures.BenchmarkFixtures;

internal abstract class FramesBenchmarkFixture : BenchmarkFixture
{
    /// <summary>
    /// Window length passed to RunningAverage. A value is added to _allSamples only when AddSample
    /// reports that a new sample was completed for this period.
    /// </summary>
    private const float RecordPeriod = 0.5f;
    private RunningAverage _averageFrameTime;

    private float _minFps;
    private float _maxFps;
    private long _averageCount;
    private double _averageSum;
    private double _averageFps;
    /// <summary>
    /// Holds one rounded fps value per completed RecordPeriod, in order.
    /// </summary>
    private List<double> _allSamples;

    /// <summary>
    /// Implement this method to configure the test.
    /// </summary>
    /// <param name="stateMachine"></param>
    protected abstract void GetTestState(StateMachine stateMachine);

    protected ITestCaseResult FramesTestBase()
    {
        var stateMachine = BuildTestStateMachine();
        var results = new FramesBenchmarkResults();
        // The sample is taken before Update. The frame on which Update reaches "Exit" therefore
        // still counts toward the totals that the Exit handler averages.
        while (stateMachine.CurrentState != "Exit")
        {
            RecordSample();
            stateMachine.Update();
        }

        results.MaxFps = Math.Round(_maxFps, 1);
        results.AvrFps = Math.Round(_averageFps, 1);
        results.MinFps = Math.Round(_minFps, 1);
        results.Samples = _allSamples.ToArray();

        return results;
    }

    private StateMachine BuildTestStateMachine()
    {
        var stateMachine = new StateMachine();

        stateMachine.AddState("Init", onEnter: () =>
        {
            // Waits 10 seconds before any statistic is reset, so frames from that wait are not
            // part of the min, max or average.
            Sleep(10000);
            _averageFrameTime = new RunningAverage(RecordPeriod);
            // Min starts at float.MaxValue and max at float.MinValue, so the first frame's fps
            // replaces both.
            _minFps = float.MaxValue;
            _maxFps = float.MinValue;
            _averageCount = 0;
            _averageSum = 0;
            _averageFps = 0;
            _allSamples = new();
            stateMachine.TransitionTo("EnterToTest");
        });

        stateMachine.AddState("Exit", onEnter: () =>
        {
            // Averages the smoothed fps of every recorded frame, not only the periodic samples.
            // For example, frames at 50, 60 and 70 fps give 180 / 3 = 60.
            _averageFps = _averageSum / _averageCount;
        });

        // Subclass states are registered here, before the machine enters "Init".
        GetTestState(stateMachine);

        // RecordSample uses _averageFrameTime, which only the "Init" handler creates. The loop in
        // FramesTestBase depends on this transition having run that handler.
        stateMachine.TransitionTo("Init");
        return stateMachine;
    }

    private void RecordSample()
    {
        var newSampleAdded = _averageFrameTime.AddSample(Time.FrameDuration);
        // Fps is the reciprocal of the smoothed frame time, not of the last frame alone. An
        // average of 0.02 s gives 1 / 0.02 = 50 fps.
        float currentFps = 1.0f / _averageFrameTime.Value;
        _minFps = currentFps < _minFps ? currentFps : _minFps;
        _maxFps = currentFps > _maxFps ? currentFps : _maxFps;

        _averageSum += currentFps;
        _averageCount++;

        if (newSampleAdded)
        {
            // Rounded to one decimal place, so 59.96 is stored as 60.0.
            _allSamples.Add(Math.Round(currentFps, 1));
        }
    }

    /// <summary>
    /// Result object whose JSON property names contain spaces, for example "Max fps".
    /// GenerateResult serialises the object as it stands.
    /// </summary>
    private class FramesBenchmarkResults : ITestCaseResult
    {
        [JsonProperty("Max fps")]
        public double MaxFps { get; set; }

        [JsonProperty("Average fps")]
        public double AvrFps { get; set; }

        [JsonProperty("Min fps")]
        public double MinFps { get; set; }

        [JsonProperty("Samples")]
        public double[] Samples { get; set; }

        public string GenerateResult()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
