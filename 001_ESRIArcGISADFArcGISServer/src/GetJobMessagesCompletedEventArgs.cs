// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class GetJobMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Values unpacked from the completed asynchronous call; only index 0 is read.
        /// </summary>
        private object[] results;

        internal GetJobMessagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public JobMessage[] Result
        {
            get
            {
                // Throws first for a failed or cancelled call, and only then casts element 0 to a
                // JobMessage array.
                this.RaiseExceptionIfNecessary();
                return ((JobMessage[])(this.results[0]));
            }
        }
    }
}
