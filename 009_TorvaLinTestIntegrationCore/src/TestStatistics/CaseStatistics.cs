/*
 * Holds the outcome of one test-case run and also serves as the IAssertionCollector that
 * DefaultAssertion writes to. Output and the assert count build up while the case runs;
 * FixtureTestBase then sets start and end times and calls one of the Mark methods, which set the
 * state, append a line to the output and, for failures and skips, append a reason.
 * FixtureStatistics reads the final state, counts and output when the case is pushed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using TorvaLin.Test.Integration.Contract;
using TorvaLin.Test.Integration.Core.Exception;

namespace TorvaLin.Test.Integration.Core.TestStatistics
{
    public sealed class CaseStatistics : ICaseStatistics, IAssertionCollector
    {
        /// <summary>
        /// A new GUID per instance, so two runs of the same parameter set get distinct ids.
        /// </summary>
        public string Id { get; } = Guid.NewGuid().ToString();
        public string Name { get; }
        public string FullName { get; }
        /// <summary>
        /// Stays 0 when neither time is set, as for the synthetic case IntegrationTestProgram
        /// builds from a fixture failure.
        /// </summary>
        public double Time => (EndTime - StartTime).TotalSeconds;
        /// <summary>
        /// Each Mark call overwrites this, so after several calls the last one wins.
        /// </summary>
        public TestCaseState TestCaseResult { get; private set; }
        public DateTime StartTime { get; internal set; }
        public DateTime EndTime { get; internal set; }
        public string Output => _outputData.ToString();
        public string ActionResult { get; private set; }
        public string FailReason { get; private set; } = string.Empty;
        public string SkippReason { get; private set; } = string.Empty;
        public uint Asserts { get; set; }
        public string FixtureTypeName { get; private set; }
        public bool IsOptional { get; private set; }

        private const string Separator = "    ";
        private readonly StringBuilder _outputData = new StringBuilder(1024);

        public CaseStatistics(
            MemberInfo testCaseInfo,
            IEnumerable<object> testCaseParameters, 
            bool isOptional,
            string fixtureTypeName)
        {
            Name = testCaseInfo.Name;
            // Example: method `Login` with parameters ("bob", 3, new[] {1, 2}, null) gives `Login
            // ('bob', 3, [1, 2], null)`; a Type as testCaseInfo with no parameters gives `Name
            // ()`.
            FullName = Name + " (" + string.Join(", ", testCaseParameters.Select(SelectionStringFromType)) + ")";
            FixtureTypeName = fixtureTypeName;
            IsOptional = isOptional;
        }

        /// <summary>
        /// Every line is followed by a newline and the four-space separator, so the next line
        /// starts indented when this text is nested in fixture output.
        /// </summary>
        public void WriteLineOutput(string output)
        {
            _outputData.Append(output);
            _outputData.Append(Environment.NewLine);
            _outputData.Append(Separator);
        }

        public void WriteLineOutput(System.Exception exception)
        {
            WriteLineOutput(exception.ToString());
        }

        void IAssertionCollector.WriteLine(string output) => WriteLineOutput(output);

        /// <summary>
        /// Called before each assertion check, so failed checks are counted as well.
        /// </summary>
        void IAssertionCollector.AddAssert() => Asserts++;

        public void WriteActionResult(string result)
        {
            ActionResult = result;
        }

        internal void MarkPassedSuccessfully()
        {
            TestCaseResult = TestCaseState.Passed;
            WriteLineOutput($"The test case passed successfully.");
        }

        internal void MarkFailedForAssertion(AssertionException exception)
        {
            TestCaseResult = TestCaseState.Failed;
            WriteLineOutput(exception);
            SetFailReason(exception.Message);
        }

        internal void MarkFailedForException(System.Exception exception)
        {
            TestCaseResult = TestCaseState.Exception;
            WriteLineOutput(exception);
            SetFailReason(exception.Message);
        }

        internal void MarkFailedWithTimeout()
        {
            TestCaseResult = TestCaseState.Inconclusive;
            var message = "The test case was not completed but it exceeded the time limit for a case.";
            WriteLineOutput(message);
            SetFailReason(message);
        }

        internal void MarkFailedWithTimeout(TimeoutException exception)
        {
            TestCaseResult = TestCaseState.Inconclusive;
            WriteLineOutput(exception);
            SetFailReason(exception.Message);
        }

        internal void MarkSkipped(SkippedException skippedException)
        {
            TestCaseResult = TestCaseState.Skipped;
            var message = "The test case was not completed. It was skipped due to " + skippedException.Message + ".";
            WriteLineOutput(message);
            SetSkippReason(message);
        }

        private void SetFailReason(string failReason)
        {
            // Reasons accumulate rather than replace, each prefixed by the separator; an
            // AggregateException with two inner exceptions leaves two reasons.
            FailReason += Separator + failReason;
        }

        private void SetSkippReason(string skippReason)
        {
            SkippReason += Separator + skippReason;
        }

        private static string SelectionStringFromType(object value)
        {
            if (value == null)
            {
                return "null";
            }

            var type = value.GetType();
            if (type == typeof(string))
            {
                return $"'{value}'";
            }

            if (type.IsArray)
            {
                // Array elements use plain ToString(), so strings inside arrays are not quoted and
                // a nested array prints as its type name.
                return "[" + string.Join(", ", ((IEnumerable)value).Cast<object>()) + "]";
            }

            if (type.IsEnum)
            {
                // Example: a value Red of enum type Color gives `Color.Red`.
                return $"{type.Name}.{value}";
            }

            return value.ToString();
        }
    }
}
