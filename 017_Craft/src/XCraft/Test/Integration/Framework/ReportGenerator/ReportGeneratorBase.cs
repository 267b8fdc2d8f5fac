/*
 * Writes one integration-test result file into the app's external private directory. Report builds
 * the path from a fixed base name plus the subclass's extension and deletes any existing file at
 * that path. It then wraps the statistics with device details and passes both to the subclass's
 * GenerateReport. Subclasses supply only the extension and the writing step.
 */
using System;
using System.IO;
using Core;
using XCraft.Craft.HardwareInfo;
using TorvaLin.Test.Integration.Contract;

namespace XCraft.Test.Integration.Framework.ReportGenerator
{
    internal abstract class ReportGeneratorBase
    {
        private const string FileName = "test-result-int";
        protected abstract string GetFileExtension();

        protected abstract void GenerateReport(IFileContractStatistic fileContractStatistic, string filePath);

        /// <summary>
        /// Any exception from finding the directory, deleting the old file, building the contract
        /// or writing is caught and discarded. Callers therefore get no signal when no report was
        /// written.
        /// </summary>
        public void Report(IProgramStatistics programStatistics)
        {
            try
            {
                var exportPath = Storage.GetExternalPrivateDirectory();

                var fileName = FileName + GetFileExtension();
                var filePath = Path.Combine(exportPath, fileName);

                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                GenerateReport(CreateFileContractStatistic(programStatistics), filePath);
            }
            catch (Exception)
            {
            }
        }

        protected virtual IFileContractStatistic CreateFileContractStatistic(IProgramStatistics programStatistics)
        {
            return new FileContract
            {
                ProgramStatistics = programStatistics,
                Environment = new DeviceEnvironment
                {
                    Version = System.Environment.Version.ToString(),
                    OsVersion = SystemInfo.OsVersion,
                    Platform = SystemInfo.Platform,
                    DeviceModel = SystemInfo.DeviceModel
                }
            };
        }
    }
}
