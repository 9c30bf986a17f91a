// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class GetJobResultCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Values unpacked from the completed asynchronous call; only index 0 is read.
        /// </summary>
        private object[] results;

        internal GetJobResultCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GPResult Result
        {
            get
            {
                // Throws first for a failed or cancelled call, and only then casts element 0 to
                // GPResult.
                this.RaiseExceptionIfNecessary();
                return ((GPResult)(this.results[0]));
            }
        }
    }
}
