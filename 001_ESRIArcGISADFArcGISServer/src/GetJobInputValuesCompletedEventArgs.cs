// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class GetJobInputValuesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Values unpacked from the completed asynchronous call; only index 0 is read.
        /// </summary>
        private object[] results;

        internal GetJobInputValuesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public GPValue[] Result
        {
            get
            {
                // Throws first for a failed or cancelled call, and only then casts element 0 to a
                // GPValue array.
                this.RaiseExceptionIfNecessary();
                return ((GPValue[])(this.results[0]));
            }
        }
    }
}
