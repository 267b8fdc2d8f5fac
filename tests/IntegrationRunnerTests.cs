using System;
using System.Threading;
using TorvaLin.Test.Integration.Contract;
using TorvaLin.Test.Integration.Core;
using TorvaLin.Test.Integration.Core.Attribute;
using TorvaLin.Test.Integration.Core.Enum;
using Xunit;

namespace Tests
{
    public class IntegrationRunnerTests
    {
        [TestFixture]
        public class PassingFixture : FixtureTestBase
        {
            [TestCase]
            public void Adds() { Assert.True(1 + 1 == 2, "sum"); }
        }

        [TestFixture(FixtureTestType.Gui)]
        public class FailingFixture : FixtureTestBase
        {
            [TestCase(3)]
            public void IsEven(int value) { Assert.True(value % 2 == 0, "even"); }
        }

        [TestFixture]
        public class SlowFixture : FixtureTestBase
        {
            [TestCase, TimeoutTestCase(50)]
            public void Hangs() { Thread.Sleep(1000); }
        }

        [TestFixture(FixtureTestType.AfterPlaying)]
        public class HookedFixture : FixtureTestBase
        {
            public static int Before, After;
            protected override void OnTestCaseBefore() { Before++; }
            protected override void OnTestCaseAfter() { After++; }

            [TestCase("a"), TestCase("b")]
            public void MaybeSkip(string name)
            {
                if (name == "b") { Assert.Skip("not ready"); }
                Assert.Pass();
            }
        }

        [TestFixture]
        public class BrokenHookFixture : FixtureTestBase
        {
            protected override void OnTestCaseBefore() { throw new InvalidOperationException("no screen"); }

            [TestCase]
            public void Runs() { Assert.Pass(); }
        }

        [TestFixture(AfterCompletionFixture = new[] { typeof(PassingFixture) })]
        public class DependentFixture : FixtureTestBase
        {
            [TestCase]
            public void Runs() { Assert.Pass(); }
        }

        [Fact]
        public void RunsHandedFixturesAndRollsUpTheirStatistics()
        {
            var stats = IntegrationTestProgram.Main(new[] { typeof(PassingFixture), typeof(FailingFixture), typeof(string) });

            Assert.Equal(2, stats.Fixtures.Count);
            Assert.Equal(2u, stats.Total);
            Assert.Equal(1u, stats.Passed);
            Assert.Equal(1u, stats.Failed);
            Assert.Equal(2u, stats.Asserts);
            Assert.Equal(TestFixtureState.Failed, stats.Result);
            var failed = Assert.Single(stats.FailedFixtures[nameof(FailingFixture)]);
            Assert.StartsWith("IsEven (3)", failed);
            Assert.Contains("even", failed);
            Assert.Equal(TestCaseState.Failed, stats.Fixtures[nameof(FailingFixture)].DetailInformation["IsEven"][0].TestCaseResult);
        }

        [Fact]
        public void CaseOverItsTimeoutIsInconclusiveAndFails()
        {
            var stats = IntegrationTestProgram.Main(new[] { typeof(SlowFixture) });

            Assert.Equal(1u, stats.Failed);
            Assert.Equal(1u, stats.Inconclusive);
            var hangs = stats.Fixtures[nameof(SlowFixture)].DetailInformation["Hangs"][0];
            Assert.Contains("time limit", hangs.FailReason);
            // the abandoned case ends later, and leaves the timeout as its outcome
            Thread.Sleep(1500);
            Assert.Equal(TestCaseState.Inconclusive, hangs.TestCaseResult);
        }

        [Fact]
        public void HooksWrapEveryCaseAndSkipIsNotAFailure()
        {
            var stats = IntegrationTestProgram.Main(new[] { typeof(HookedFixture) });

            Assert.Equal(2, HookedFixture.Before);
            Assert.Equal(2, HookedFixture.After);
            Assert.Equal(1u, stats.Passed);
            Assert.Equal(1u, stats.Skipped);
            Assert.Equal(TestFixtureState.Passed, stats.Result);
            Assert.Contains("not ready", Assert.Single(stats.SkippedFixtures[nameof(HookedFixture)]));
        }

        [Fact]
        public void FixtureWhoseHookThrowsFailsAndTheOthersResultsStay()
        {
            var stats = IntegrationTestProgram.Main(new[] { typeof(PassingFixture), typeof(BrokenHookFixture) });

            Assert.Equal(1u, stats.Passed);
            Assert.Equal(1u, stats.Failed);
            Assert.Equal(TestFixtureState.Failed, stats.Fixtures[nameof(BrokenHookFixture)].Result);
            Assert.Contains("no screen", Assert.Single(stats.FailedFixtures[nameof(BrokenHookFixture)]));
        }

        [Fact]
        public void FixtureWaitingOnAnAbsentFixtureStopsTheRun()
        {
            var error = Assert.Throws<Exception>(() => IntegrationTestProgram.Main(new[] { typeof(DependentFixture) }));
            Assert.Contains("cannot find fixture", error.Message);
        }
    }
}
