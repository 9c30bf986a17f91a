// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class GetToolNamesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the values returned by the completed call. Result reads only the first entry, as a
        /// string array.
        /// </summary>
        private object[] results;

        internal GetToolNamesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string[] Result
        {
            get
            {
                // Throws if the call failed or was cancelled, so a failed call never reaches the
                // cast below.
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
}
