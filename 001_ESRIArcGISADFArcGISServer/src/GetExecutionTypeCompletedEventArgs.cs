// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class GetExecutionTypeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Values unpacked from the completed asynchronous call; only index 0 is read.
        /// </summary>
        private object[] results;

        internal GetExecutionTypeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public esriExecutionType Result
        {
            get
            {
                // Throws if the call failed or was cancelled. Because the result is an enum, a
                // null element 0 would throw when unboxed.
                this.RaiseExceptionIfNecessary();
                return ((esriExecutionType)(this.results[0]));
            }
        }
    }
}
