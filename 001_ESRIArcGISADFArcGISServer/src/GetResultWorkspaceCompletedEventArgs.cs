// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class GetResultWorkspaceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the values returned by the completed call. Result reads only the first entry as
        /// GDSData.
        /// </summary>
        private object[] results;

        internal GetResultWorkspaceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GDSData Result
        {
            get
            {
                // Throws if the call failed or was cancelled, so a failed call never reaches the
                // cast below.
                this.RaiseExceptionIfNecessary();
                return ((GDSData)(this.results[0]));
            }
        }
    }
}
