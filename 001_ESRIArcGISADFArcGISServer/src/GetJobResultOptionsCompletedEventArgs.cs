// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class GetJobResultOptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Values unpacked from the completed asynchronous call; only index 0 is read.
        /// </summary>
        private object[] results;

        internal GetJobResultOptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GPResultOptions Result
        {
            get
            {
                // Throws first for a failed or cancelled call, so results is read only after
                // success, and element 0 is then cast to GPResultOptions.
                this.RaiseExceptionIfNecessary();
                return ((GPResultOptions)(this.results[0]));
            }
        }
    }
}
