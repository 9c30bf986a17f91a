using System.Collections.Generic;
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
    /// Summary info about the print service
    /// </summary>
    public sealed class PrintServiceInfo
    {
        /// <summary>
        /// Internal, so callers only get this object as a description of the service. The sequences
        /// are kept as passed, with no copy and no null check.
        /// </summary>
        internal PrintServiceInfo(
            IEnumerable<string> layoutTemplates, IEnumerable<string> formats,
            bool isServiceAsynchronous, IEnumerable<ParameterInfo> parameters)
        {
            // A null argument stays null, so readers should not assume an empty sequence.
            LayoutTemplates = layoutTemplates;
            Formats = formats;
            // Tells callers whether the service runs print jobs asynchronously.
            IsServiceAsynchronous = isServiceAsynchronous;
            Parameters = parameters;
        }
        /// <summary>
        /// Available layout templates
        /// </summary>
        public IEnumerable<string> LayoutTemplates { get; private set; }
        /// <summary>
        /// Available output formats
        /// </summary>
        public IEnumerable<string> Formats { get; private set; }
        /// <summary>
        /// Avaialble parameters to be used with parameterized print service
        /// </summary>
        public IEnumerable<ParameterInfo> Parameters { get; private set; }
        /// <summary>
        /// Whether the service is asynchronous or not
        /// </summary>
        public bool IsServiceAsynchronous { get; private set; }

    }
}
