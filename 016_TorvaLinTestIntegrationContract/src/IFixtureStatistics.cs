/*
 * Read-only contract summarizing one fixture: its case results, a counter for each outcome, time,
 * asserts and output. IProgramStatistics holds these in its Fixtures map.
 */
using System;
using System.Collections.Generic;

namespace TorvaLin.Test.Integration.Contract
{
    /// <summary>
    /// A fixture or program outcome has only two states, unlike the five of TestCaseState.
    /// </summary>
    public enum TestFixtureState
    {
        Passed,
        Failed
    }

    public interface IFixtureStatistics
    {
        /// <summary>
        /// Case results grouped by string key; each key holds a list, so several cases can share
        /// one key.
        /// </summary>
        IDictionary<string, List<ICaseStatistics>> DetailInformation { get; }

        string Id { get; }

        string Name { get; }

        string FullName { get; }

        uint TestCaseCount { get; }

        TestFixtureState Result { get; }

        double Time { get; }

        uint Total { get; }

        uint Passed { get; }

        uint Failed { get; }

        uint Inconclusive { get; }

        uint Skipped { get; }

        uint OptionalFailed { get; }

        uint Asserts { get; }

        string Output { get; }

        DateTime CreatedAt { get; }
    }
}
