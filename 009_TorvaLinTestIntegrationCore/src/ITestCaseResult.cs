/*
 * Declares a result that can render itself as a string.
 */
namespace TorvaLin.Test.Integration.Core
{
    public interface ITestCaseResult
    {
        string GenerateResult();
    }
}
