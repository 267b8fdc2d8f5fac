/*
 * Turns test-case checks into outcomes recorded on an IAssertionCollector. Every public method
 * first counts one assert and then either writes a line to the collector or throws
 * AssertionException or SkippedException, which FixtureTestBase catches and maps to a case state.
 * FixtureTestBase builds one instance per test case around that case's CaseStatistics, so counts
 * and output go to the case being run. Failing checks are counted too, since AddAssert runs before
 * the comparison.
 */
using TorvaLin.Test.Integration.Core.Exception;

namespace TorvaLin.Test.Integration.Core
{
    public class DefaultAssertion : IAssertionCreator
    {
        /// <summary>
        /// {0} receives the actual condition and {1} the expected value; bools format as `True` or
        /// `False`.
        /// </summary>
        private const string DefaultConditionMessagePattern = "Expected `{0}` but it was `{1}`";
        private readonly IAssertionCollector _collector;

        public DefaultAssertion(IAssertionCollector collector)
        {
            _collector = collector;
        }

        public void True(bool condition, string conditionName)
        {
            Condition(condition, true, conditionName, DefaultConditionMessagePattern);
        }

        public void True(bool condition)
        {
            Condition(condition, true);
        }
        /// <summary>
        /// Unlike the four-argument overload, the failure message carries no condition name and no
        /// trailing period, e.g. Condition(false, true) throws "Expected `False` but it was
        /// `True`".
        /// </summary>
        public void Condition(bool condition, bool equal)
        {
            _collector.AddAssert();
            if (condition != equal)
            {
                throw new AssertionException(string.Format(DefaultConditionMessagePattern, condition, equal));
            }
            _collector.WriteLine($"The condition and equal was true: `({condition})` == `Equal({equal})`.");
        }

        /// <summary>
        /// exceptionMessage is a format string with {0} as the condition and {1} as the expected
        /// value. Example: Condition(false, true, "ready", pattern) throws "Expected `False` but it
        /// was `True` in `ready` condition."; a null or empty name drops the "in" part but keeps
        /// the period.
        /// </summary>
        public void Condition(bool condition, bool equal, string conName, string exceptionMessage)
        {
            _collector.AddAssert();
            if (condition != equal)
            {
                var error = string.Format(exceptionMessage, condition, equal);
                if (!string.IsNullOrEmpty(conName))
                {
                    error += " in `" + conName + "` condition";
                }
                throw new AssertionException(error + ".");
            }
            _collector.WriteLine($"The condition and equal was true: `{conName}({condition})` == `Equal({equal})`.");
        }

        public void False(bool condition, string conditionName)
        {
            Condition(condition, false, conditionName, DefaultConditionMessagePattern);
        }

        public void False(bool condition)
        {
            Condition(condition, false);
        }

        public void Fail(string msg)
        {
            _collector.AddAssert();
            throw new AssertionException(msg);
        }

        /// <summary>
        /// The full exception text, stack trace included, goes to the case output, and the original
        /// is kept as the inner exception; because MarkException tests for AssertionException
        /// before unwrapping, this still counts as an assertion failure.
        /// </summary>
        public void Fail(System.Exception exception)
        {
            _collector.AddAssert();
            _collector.WriteLine(exception.ToString());
            throw new AssertionException(exception.Message, exception);
        }

        public void Skip(string message)
        {
            _collector.AddAssert();
            throw new SkippedException(message);
        }

        public void Pass()
        {
            _collector.AddAssert();
        }

        public void Pass(string msg)
        {
            // Blank or whitespace messages are not written, but the assert is still counted.
            if (!string.IsNullOrWhiteSpace(msg))
            {
                _collector.WriteLine(msg);
            }
            _collector.AddAssert();
        }

        /// <summary>
        /// Passes when the action throws TException; any other exception goes on to the runner.
        /// </summary>
        public void Catch<TException>(System.Action action) where TException : System.Exception
        {
            _collector.AddAssert();
            try
            {
                action();
            }
            catch (TException exception)
            {
                _collector.WriteLine($"The expected exception `{typeof(TException).Name}` was caught: {exception.Message}");
                return;
            }
            // Reached only when the action returned without throwing.
            throw new AssertionException($"Expected `{typeof(TException).Name}` but nothing was thrown.");
        }
    }
}
