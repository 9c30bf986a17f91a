// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class SimplifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Values handed over by the completed call, stored by reference without a copy.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only this assembly can create it; the base keeps the error, the cancel flag and the user
        /// state.
        /// </summary>
        internal SimplifyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }
}
