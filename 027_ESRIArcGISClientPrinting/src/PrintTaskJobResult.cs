using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Printing
{
    /// <summary>
    /// Result returned form PrintTask.ExecuteAsync(...) operation
    /// If stored asynchronously job info will be available as well
    /// </summary>
    public sealed class PrintTaskJobResult
    {
        /// <summary>
        /// Print result including URL to output file or service responce
        /// </summary>
        public PrintResult PrintResult { get; private set; }
        /// <summary>
        /// Job status and GPFeatureRecordSetLayer results, availalble if print job is stored on server
        /// </summary>
        public JobInfo PrintJobInfo { get; internal set; }

        /// <summary>
        /// Internal so that only this library creates results. PrintJobInfo is left null here and
        /// set afterwards only when the job is stored on the server, so callers must check it for
        /// null.
        /// </summary>
        internal PrintTaskJobResult(PrintResult printResult)
        {
            // The setter is private, so the print result cannot change after construction.
            PrintResult = printResult;
        }
    }
}
