/*
 * Produces the report as indented UTF-8 JSON with a .json extension.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using TorvaLin.Test.Integration.Contract;

namespace XCraft.Test.Integration.Framework.ReportGenerator
{
    internal class ReportGeneratorJSON : ReportGeneratorBase
    {
        protected override string GetFileExtension()
        {
            return ".json";
        }

        protected override void GenerateReport(IFileContractStatistic fileContractStatistic, string filePath)
        {
            // Invariant culture and ISO dates keep the text independent of device locale. NaN and
            // infinity are written as strings, and null properties are left out rather than
            // written as null.
            var serializedResult = JsonConvert.SerializeObject(fileContractStatistic, Formatting.Indented,
                new JsonSerializerSettings
                {
                    Culture = CultureInfo.InvariantCulture,
                    DateFormatHandling = DateFormatHandling.IsoDateFormat,
                    FloatFormatHandling = FloatFormatHandling.String,
                    NullValueHandling = NullValueHandling.Ignore
                });

            File.WriteAllText(filePath, serializedResult, Encoding.UTF8);
        }
    }
}
