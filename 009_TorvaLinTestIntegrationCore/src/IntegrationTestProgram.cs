/*
 * Selects test fixtures from the given types, runs them in four phases and returns the collected
 * ProgramStatistics. Only non-abstract subclasses of FixtureTestBase with a TestFixtureAttribute
 * are kept; their FixtureTestType flags split them into before-playing, benchmarking, playing and
 * after-playing lists, run in that order. Within a phase, a fixture runs once all its
 * AfterCompletionFixture types have finished, and the record of finished fixtures is shared across
 * phases so a dependency may sit in an earlier phase.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using TorvaLin.Test.Integration.Contract;
using TorvaLin.Test.Integration.Core.Attribute;
using TorvaLin.Test.Integration.Core.Enum;
using TorvaLin.Test.Integration.Core.TestStatistics;

namespace TorvaLin.Test.Integration.Core
{
    public static class IntegrationTestProgram
    {
        private class FixtureItem
        {
            public Type Type { get; set; }
            public TestFixtureAttribute Attribute { get; set; }
        }

        public static IProgramStatistics Main(IEnumerable<Type> testFixtures)
        {
            var defaultFixtureType = typeof(FixtureTestBase);
            var result = new ProgramStatistics();
            // A null FullName excludes types such as generic parameters; the attribute lookup
            // includes inherited attributes.
            var fixtures = testFixtures
                .Where(e => e.FullName != null && !e.IsAbstract)
                .Where(e => e.IsSubclassOf(defaultFixtureType))
                .Select(e => new FixtureItem {Attribute = e.GetCustomAttribute<TestFixtureAttribute>(true), Type = e})
                .Where(e => e.Attribute != null).ToArray();

            // Any fixture carrying BeforePlaying goes here, whatever other flags it has.
            var beforePlayings = fixtures
                .Where(e => e.Attribute.TestType.HasFlag(FixtureTestType.BeforePlaying))
                .ToArray();
            var listBeforePlayings = new List<FixtureItem>(beforePlayings.Length);
            listBeforePlayings.AddRange(beforePlayings);

            // The other three lists take only fixtures with their own flag and none of the
            // remaining three, so a fixture combining, say, Playing and Benchmarking without
            // BeforePlaying lands in no list and is not run. Capacities are only sizing hints; the
            // +1 keeps them at least one.
            var benchmarkings = new List<FixtureItem>(fixtures.Length + 1 - listBeforePlayings.Count);
            benchmarkings.AddRange(
                fixtures
                .Where(e => e.Attribute.TestType.HasFlag(FixtureTestType.Benchmarking))
                .Where(e => !e.Attribute.TestType.HasFlag(FixtureTestType.BeforePlaying))
                .Where(e => !e.Attribute.TestType.HasFlag(FixtureTestType.AfterPlaying))
                .Where(e => !e.Attribute.TestType.HasFlag(FixtureTestType.Playing))
            );

            var playings = new List<FixtureItem>(fixtures.Length + 1 - listBeforePlayings.Count - benchmarkings.Count);
            playings.AddRange(
                fixtures
                .Where(e => e.Attribute.TestType.HasFlag(FixtureTestType.Playing))
                .Where(e => !e.Attribute.TestType.HasFlag(FixtureTestType.BeforePlaying))
                .Where(e => !e.Attribute.TestType.HasFlag(FixtureTestType.AfterPlaying))
                .Where(e => !e.Attribute.TestType.HasFlag(FixtureTestType.Benchmarking))
            );

            var afterPlaying = new List<FixtureItem>(fixtures.Length + 1 - listBeforePlayings.Count - benchmarkings.Count - playings.Count);
            afterPlaying.AddRange(
                fixtures
                .Where(e => e.Attribute.TestType.HasFlag(FixtureTestType.AfterPlaying))
                .Where(e => !e.Attribute.TestType.HasFlag(FixtureTestType.BeforePlaying))
                .Where(e => !e.Attribute.TestType.HasFlag(FixtureTestType.Playing))
                .Where(e => !e.Attribute.TestType.HasFlag(FixtureTestType.Benchmarking))
            );


            // Keyed by full type name; a type appearing twice in the input makes Add throw
            // ArgumentException.
            var doneGroup = new Dictionary<string, Type>(fixtures.Length);
            RunFixtures(listBeforePlayings, doneGroup, result);
            RunFixtures(benchmarkings, doneGroup, result);
            RunFixtures(playings, doneGroup, result);
            RunFixtures(afterPlaying, doneGroup, result);

            result.Build();

            return result;
        }

        private static void RunFixtures(
            ICollection<FixtureItem> fixtures, 
            IDictionary<string, Type> done, 
            ProgramStatistics result)
        {
            while (fixtures.Count > 0)
            {
                // Picks the first ready fixture in list order. If none is ready, for example
                // because a dependency sits in a later phase or was filtered out, the run stops
                // with an exception.
                var fixtureItem = fixtures.FirstOrDefault(e => e.Attribute.AfterCompletionFixture.Length == 0 || e.Attribute.AfterCompletionFixture.All(type => done.ContainsKey(type.FullName)));
                if(fixtureItem == null) { throw new System.Exception("I cannot find fixture for starting."); }
                // Requires a public parameterless constructor; each fixture gets one fresh
                // instance, disposed after its statistics are pushed.
                var instance = (DefaultTestRunner) Activator.CreateInstance(fixtureItem.Type);
                result.PushResult(RunFixture(instance));
                instance.Dispose();
                // A fixture counts as done once it has run, whether its cases passed or failed.
                done.Add(fixtureItem.Type.FullName, fixtureItem.Type);
                fixtures.Remove(fixtureItem);
            }
        }
        
        private static FixtureStatistics RunFixture(DefaultTestRunner fixture)
        {
            // SetUp must precede Running because it creates the FixtureStatistics that cases are
            // pushed into.
            var task = Task.Run(() =>
            {
                fixture.SetUp();
                fixture.Running();
            });
            try
            {
                task.Wait();
            }
            catch (AggregateException ex)
            {
                // An exception out of SetUp or Running becomes one extra failed, non-optional case
                // named after the fixture type with no parameters, e.g. `LoginFixture ()`, which
                // marks the whole fixture Failed.
                var caseStatistics = new CaseStatistics(fixture.GetType(), new object[0], false, fixture.GetType().Name);
                caseStatistics.MarkFailedForException(ex.InnerException);
                fixture.GetStatistic().PushResult(caseStatistics, caseStatistics.Name);
            }
            return fixture.GetStatistic();
        }
    }
}
