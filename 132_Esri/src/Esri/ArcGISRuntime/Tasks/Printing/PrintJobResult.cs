using Esri.ArcGISRuntime.Tasks.Geoprocessing;

namespace Esri.ArcGISRuntime.Tasks.Printing
{
    /// <summary>
    /// Represent printing job result.
    /// </summary>
    public sealed class PrintJobResult
    {
        internal PrintJobResult(GPDataFile gpDataFile, GPJobInfo jobInfo)
        {
            // The result object is built from both the output file and the job info, and the same
            // job info is also exposed directly through PrintJobInfo.
            var printResult = new PrintResult(gpDataFile, jobInfo);            
            PrintResult = printResult;
            PrintJobInfo = jobInfo;
        }

        /// <summary>
        /// Gets the print result.
        /// </summary>
        public PrintResult PrintResult { get; private set; }

        /// <summary>
        /// Gets the print job information.
        /// </summary>
        public GPJobInfo PrintJobInfo { get; private set; }
    }
}
