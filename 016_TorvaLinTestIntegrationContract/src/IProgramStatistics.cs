/*
 * Contract for a whole test program: fixtures keyed by string, program-wide counters matching
 * those of IFixtureStatistics, and string lists of failed and skipped fixtures.
 */
using System;
using System.Collections.Generic;

namespace TorvaLin.Test.Integration.Contract
{
    public interface IProgramStatistics
    {
        IDictionary<string, IFixtureStatistics> Fixtures { get; }

        string Id { get; }

        string Name { get; }

        string FullName { get; }

        uint TestCaseCount { get; }

        TestFixtureState Result { get; }

        double Time { get; }

        uint Total { get; }

        uint Passed { get; }

        uint Failed { get; }

        uint OptionalFailed { get; }

        /// <summary>
        /// Concrete Dictionary rather than IDictionary as for Fixtures; each key maps to a list of
        /// strings.
        /// </summary>
        Dictionary<string, List<string>> FailedFixtures { get; }

        Dictionary<string, List<string>> SkippedFixtures { get; }

        uint Inconclusive { get; }

        uint Skipped { get; }

        uint Asserts { get; }

        DateTime CreatedAt { get; }

        /// <summary>
        /// Takes and returns nothing, so anything it does changes only the implementing object's
        /// own state.
        /// </summary>
        void Build();
    }
}
