/*
 * Aggregates per-fixture statistics for one test run of the calling assembly. Callers add each
 * fixture with PushResult, keyed by fixture name, then call Build, which sums the fixture counters
 * into program totals, sets the overall result and builds name-to-message listings of failing and
 * skipped cases. Until Build runs, every total stays zero and both listings are empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TorvaLin.Test.Integration.Contract;
using TorvaLin.Test.Integration.Core.Extension;

namespace TorvaLin.Test.Integration.Core.TestStatistics
{
    public sealed class ProgramStatistics : IProgramStatistics
    {
        public ProgramStatistics()
        {
            Fixtures = new Dictionary<string, IFixtureStatistics>();
            FailedFixtures = new Dictionary<string, List<string>>();
            SkippedFixtures = new Dictionary<string, List<string>>();

            // GetCallingAssembly here yields the assembly whose code constructed this object,
            // which supplies Name and FullName.
            Name = Assembly.GetCallingAssembly().GetAssemblyFileName();
            FullName = Assembly.GetCallingAssembly().GetAssemblyPath();
            CreatedAt = DateTime.UtcNow;
        }

        public string Id { get; } = Guid.NewGuid().ToString();
        public IDictionary<string, IFixtureStatistics> Fixtures { get; }
        public string Name { get; }
        public string FullName { get; }
        public uint TestCaseCount { get; private set; }
        public TestFixtureState Result { get; private set; }
        public double Time { get; private set; }
        public uint Total { get; private set; }
        public uint Passed { get; private set; }
        public uint Failed { get; private set; }
        public uint Inconclusive { get; private set; }
        public uint Skipped { get; private set; }
        public uint OptionalFailed { get; private set; }
        public uint Asserts { get; private set; }
        public DateTime CreatedAt { get; }
        public Dictionary<string, List<string>> FailedFixtures { get; private set; }
        public Dictionary<string, List<string>> SkippedFixtures { get; private set; }

        public void Build()
        {
            // Sums are added onto the current values with no reset, so a second Build call counts
            // every fixture twice.
            foreach (var statistics in Fixtures.Values)
            {
                TestCaseCount += statistics.TestCaseCount;
                Total += statistics.Total;
                Time += statistics.Time;
                Passed += statistics.Passed;
                Failed += statistics.Failed;
                Inconclusive += statistics.Inconclusive;
                Skipped += statistics.Skipped;
                OptionalFailed += statistics.OptionalFailed;
                Asserts += statistics.Asserts;
            }

            // Only hard failures decide the result: with Failed 0 and OptionalFailed 2 the program
            // still counts as passed.
            Result = Failed > 0 ? TestFixtureState.Failed : TestFixtureState.Passed;

            // Lists each fixture that failed or has optional failures, together with every case
            // whose state is not Passed, formatted as FullName, two spaces, FailReason.
            FailedFixtures = Fixtures.Where(kvp => kvp.Value.Result == TestFixtureState.Failed || kvp.Value.OptionalFailed != 0).ToDictionary(kvp => kvp.Key, kvp => kvp.Value.DetailInformation.Values.SelectMany(caseStatistic => caseStatistic).Where(caseStatistic => caseStatistic.TestCaseResult != TestCaseState.Passed).Select(caseStatistic => caseStatistic.FullName + "  " + caseStatistic.FailReason).ToList());
            // Lists fixtures with a nonzero Skipped count and their skipped cases, each as
            // FullName, two spaces, SkippReason.
            SkippedFixtures = Fixtures.Where(kvp => kvp.Value.Skipped != 0).ToDictionary(kvp => kvp.Key, kvp => kvp.Value.DetailInformation.Values.SelectMany(caseStatistic => caseStatistic).Where(caseStatistic => caseStatistic.TestCaseResult == TestCaseState.Skipped).Select(caseStatistic => caseStatistic.FullName + "  " + caseStatistic.SkippReason).ToList());
        }

        public void PushResult(FixtureStatistics fixtureResult)
        {
            // Dictionary.Add throws ArgumentException if a fixture with the same name was already
            // pushed.
            Fixtures.Add(fixtureResult.Name, fixtureResult);
        }
    }
}
