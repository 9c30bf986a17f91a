// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class GetJobResultMapExtentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Values unpacked from the completed asynchronous call; only index 0 is read.
        /// </summary>
        private object[] results;

        internal GetJobResultMapExtentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public Envelope Result
        {
            get
            {
                // Throws first for a failed or cancelled call, so results is read only after
                // success, and element 0 is then cast to Envelope.
                this.RaiseExceptionIfNecessary();
                return ((Envelope)(this.results[0]));
            }
        }
    }
}
