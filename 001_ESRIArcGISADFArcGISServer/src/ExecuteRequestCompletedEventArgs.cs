// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class ExecuteRequestCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// The raw results array from the async call. The first slot is expected to hold a byte
        /// array.
        /// </summary>
        private object[] results;

        internal ExecuteRequestCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public byte[] Result
        {
            get
            {
                // Raises the stored error, or a cancellation error, before the cast. A failed call
                // therefore surfaces here instead of as a bad cast.
                this.RaiseExceptionIfNecessary();
                return ((byte[])(this.results[0]));
            }
        }
    }
}
