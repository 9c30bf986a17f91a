using System;
using System.Diagnostics.CodeAnalysis;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Printing
{
    /// <summary>
    /// Contains an object used to provide data for the PrintCompleted event.
    /// </summary>
    public sealed class PrintEventArgs : BaseEventArgs
    {
        /// <summary>
        /// Gets the PrintResult that includes image URL and messages from the service.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings")]
        public PrintResult PrintResult { get; private set; }

        /// <summary>
        /// Success case: Error stays null and the result is set.
        /// </summary>
        internal PrintEventArgs(PrintResult printResult, Object userToken)
            : base(userToken) 
        {
            // The result is stored as given; a null result is not rejected here.
            PrintResult = printResult;
        }

        /// <summary>
        /// Failure case: PrintResult stays null, so handlers should check Error before reading it.
        /// </summary>
        internal PrintEventArgs(Exception error, Object userToken)
            : base(userToken, error)
        {
            // No-op
        }
    }

    /// <summary>
    /// Contains an object used to provide data for the PrintServiceInfoCompleted event.
    /// </summary>
    public sealed class ServiceInfoEventArgs : BaseEventArgs
    {
        /// <summary>
        /// Gets the information about the print service.
        /// </summary>
        public PrintServiceInfo ServiceInfo { get; private set; }

        /// <summary>
        /// Success case for a service info request; Error stays null.
        /// </summary>
        internal ServiceInfoEventArgs(PrintServiceInfo serviceInfo, Object userToken)
            : base(userToken) 
        {
            ServiceInfo = serviceInfo;
        }

        /// <summary>
        /// Failure case: ServiceInfo stays null and only Error and UserState are set.
        /// </summary>
        internal ServiceInfoEventArgs(Exception error, Object userToken)
            : base(userToken, error)
        {
            // No-op
        }
    }

    /// <summary>
    /// Contains an object used to provide data for the PrintJobCompleted event.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    public sealed class PrintJobEventArgs : BaseEventArgs
    {
        /// <summary>
        /// Gets the PrintResult that includes image URL and messages from the service.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1056:UriPropertiesShouldNotBeStrings")]
        public PrintResult PrintResult { get; private set; }

        /// <summary>
        /// Gets information about the asynchronous print
        /// </summary>
        public JobInfo PrintJobInfo { get; internal set; }

        /// <summary>
        /// Success case for an asynchronous job; PrintJobInfo is set separately after construction.
        /// </summary>
        internal PrintJobEventArgs(PrintResult printResult, Object userToken)
            : base(userToken) 
        {
            PrintResult = printResult;
        }

        /// <summary>
        /// Failure case: PrintResult stays null while PrintJobInfo may still be filled in
        /// afterwards.
        /// </summary>
        internal PrintJobEventArgs(Exception error, Object userToken)
            : base(userToken, error)
        {
            // No-op
        }
    }
}
