/*
 * Value struct describing the device and platform a test run used; IFileContractStatistic exposes
 * it as Environment.
 */
using System;

namespace TorvaLin.Test.Integration.Contract
{
    public struct DeviceEnvironment
    {
        public string Version { get; set; }

        public string OsVersion { get; set; }

        public string Platform { get; set; }

        public string DeviceModel { get; set; }
    }
}
