// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class GetNetworkDescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the values returned by the completed call. Result reads only the first entry.
        /// </summary>
        private object[] results;

        internal GetNetworkDescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public NAServerNetworkDescription Result
        {
            get
            {
                // Throws if the call failed or was cancelled, so the cast below runs only for a
                // call that succeeded.
                this.RaiseExceptionIfNecessary();
                return ((NAServerNetworkDescription)(this.results[0]));
            }
        }
    }
}
