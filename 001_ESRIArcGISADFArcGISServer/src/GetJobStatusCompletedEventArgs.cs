// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class GetJobStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Values unpacked from the completed asynchronous call; only index 0 is read.
        /// </summary>
        private object[] results;

        internal GetJobStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public esriJobStatus Result
        {
            get
            {
                // Throws if the call failed or was cancelled. Because esriJobStatus is an enum, a
                // null element 0 would throw when unboxed.
                this.RaiseExceptionIfNecessary();
                return ((esriJobStatus)(this.results[0]));
            }
        }
    }
}
