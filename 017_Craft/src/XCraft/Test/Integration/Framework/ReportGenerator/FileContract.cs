/*
 * Carries the device environment and program statistics that a report generator serializes into
 * one result file.
 */
using TorvaLin.Test.Integration.Contract;

namespace XCraft.Test.Integration.Framework.ReportGenerator
{
    internal sealed class FileContract : IFileContractStatistic
    {
        public DeviceEnvironment Environment { get; set; }

        public IProgramStatistics ProgramStatistics { get; set; }
    }
}
