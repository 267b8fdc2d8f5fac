/*
 * Aggregates the CaseStatistics of one fixture run into counters, summed time, assert count,
 * combined output and cases grouped by name. The fixture starts as Passed, and PushResult turns it
 * Failed on the first case that neither passed nor was skipped and is not optional. Each pushed
 * case gets a closing status line appended to its own output before that output is copied into the
 * fixture's output.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TorvaLin.Test.Integration.Contract;
using TorvaLin.Test.Integration.Core.Exception;

namespace TorvaLin.Test.Integration.Core.TestStatistics
{
    public sealed class FixtureStatistics : IFixtureStatistics
    {
        public IDictionary<string, List<ICaseStatistics>> DetailInformation { get; }
        public string Id { get; }
        public string Name { get; private set; }
        public string FullName { get; private set; }
        public uint TestCaseCount { get; private set; }
        public TestFixtureState Result { get; private set; }
        public double Time { get; private set; }
        public uint Total { get; private set; }
        public uint Passed { get; private set; }
        public uint Failed { get; private set; }
        public uint Skipped { get; private set; }
        public uint OptionalFailed { get; private set; }
        public uint Inconclusive { get; private set; }
        public uint Asserts { get; private set; }
        public string Output => _outputData.ToString();
        public DateTime CreatedAt { get; }

        private const string Separator = "        ";
        private readonly StringBuilder _outputData;

        public FixtureStatistics(Type fixtureType)
        {
            _outputData = new StringBuilder(1024);
            DetailInformation = new Dictionary<string, List<ICaseStatistics>>();
            Id = Guid.NewGuid().ToString();
            var fixtureTestBaseType = typeof(FixtureTestBase);
            // Only FixtureTestBase subclasses can be recorded, so DefaultTestRunner.SetUp throws
            // for any other runner.
            if (!fixtureType.IsSubclassOf(fixtureTestBaseType))
            {
                throw new TypeAccessException($"You have to use implementation `{fixtureTestBaseType.FullName}`.");
            }

            Name = fixtureType.Name;
            FullName = fixtureType.FullName;
            Result = TestFixtureState.Passed;
            CreatedAt = DateTime.UtcNow;
        }

        internal void PushResult(CaseStatistics result, string groupName)
        {
            // Time is the sum of case times, not the fixture's wall-clock time.
            Time += result.Time;
            TestCaseCount++;
            Total++;
            Asserts += result.Asserts;
            if (result.TestCaseResult == TestCaseState.Passed)
            {
                Passed++;
                result.WriteLineOutput($"The case was Passed in `{result.FullName}`.");
            }
            else if (result.TestCaseResult == TestCaseState.Skipped)
            {
                Skipped++;
                result.WriteLineOutput($"The case was skipped in `{result.FullName}`.");
            }
            else if (!result.IsOptional)
            {
                // Failed, exception and inconclusive states of required cases land here;
                // Inconclusive is a subset of Failed, so a timed-out case raises both counters.
                Failed++;
                if (result.TestCaseResult == TestCaseState.Inconclusive)
                {
                    Inconclusive++;
                }

                Result = TestFixtureState.Failed;
                result.WriteLineOutput($"The exception (`TestCaseState.{result.TestCaseResult}`) was in `{result.FullName}`.");
            }
            else
            {
                // Optional cases that neither passed nor were skipped are counted apart and leave
                // Result unchanged.
                OptionalFailed++;
                result.WriteLineOutput($"Optional TestCase `{result.FullName}` was failed.");
            }

            if (!string.IsNullOrEmpty(result.Output))
            {
                // The case output already ends with its own separator, and this adds the fixture's
                // eight-space separator after it, so nested lines are indented.
                WriteLineOutput(result.Output);
            }

            // FixtureTestBase passes the method name as groupName, so a method with two TestCase
            // attributes gives one key with two entries.
            if (DetailInformation.ContainsKey(groupName))
                DetailInformation[groupName].Add(result);
            else
                DetailInformation.Add(groupName, new List<ICaseStatistics> { result });
        }

        public void WriteLineOutput(string output)
        {
            _outputData.Append(output);
            _outputData.Append(Environment.NewLine);
            _outputData.Append(Separator);
        }
    }
}
