// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public partial class convertEllipseToGeometryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        private object[] results;

        /// <summary>
        /// Only code in this assembly builds it. The base class reports the outcome through Error
        /// and Cancelled, and userState links it back to the call.
        /// </summary>
        internal convertEllipseToGeometryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }
}
