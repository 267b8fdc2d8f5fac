/*
 * Declares a sink for output lines and per-assertion notices.
 */
namespace TorvaLin.Test.Integration.Core
{
    public interface IAssertionCollector
    {
        void WriteLine(string output);

        void AddAssert();
    }
}
