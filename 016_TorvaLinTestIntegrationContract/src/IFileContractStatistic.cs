/*
 * Top-level contract that pairs one device environment with the statistics of one test program.
 */
using System;

namespace TorvaLin.Test.Integration.Contract
{
    public interface IFileContractStatistic
    {
        DeviceEnvironment Environment { get; }

        IProgramStatistics ProgramStatistics { get; }
    }
}
