/*
 * Read-only contract for one test case's result, covering its identity, timing, outcome state,
 * output and reasons. IFixtureStatistics groups these under DetailInformation.
 */
using System;

namespace TorvaLin.Test.Integration.Contract
{
    /// <summary>
    /// Outcome of a single case, with five states; fixtures and programs report only the two-valued
    /// TestFixtureState.
    /// </summary>
    public enum TestCaseState
    {
        Passed,
        Failed,
        Exception,
        Inconclusive,
        Skipped
    }

    public interface ICaseStatistics
    {
        string Id { get; }

        string Name { get; }

        string FullName { get; }

        double Time { get; }

        TestCaseState TestCaseResult { get; }

        DateTime StartTime { get; }

        DateTime EndTime { get; }

        string Output { get; }

        string ActionResult { get; }

        uint Asserts { get; }

        string FixtureTypeName { get; }

        bool IsOptional { get; }

        string FailReason { get; }

        string SkippReason { get; }
    }
}
