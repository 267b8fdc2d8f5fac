/*
 * Immutable string wrapper a test case can return; FixtureTestBase stores its GenerateResult() as
 * the case's ActionResult. None and the public constructor hold an empty string, and
 * FromResult(object) keeps only the object's ToString() text.
 */
namespace TorvaLin.Test.Integration.Core
{
    public sealed class TestCaseResult : ITestCaseResult
    {
        public static TestCaseResult None { get; } = new TestCaseResult();

        private readonly string _result;

        public static TestCaseResult FromResult(string msg)
        {
            return new TestCaseResult(msg);
        }

        public static TestCaseResult FromResult(object msg)
        {
            return new TestCaseResult(msg.ToString());
        }

        public TestCaseResult()
        {
            _result = string.Empty;
        }
        internal TestCaseResult(string msg)
        {
            _result = msg;
        }
        
        public string GenerateResult()
        {
            return _result;
        }
    }
}
