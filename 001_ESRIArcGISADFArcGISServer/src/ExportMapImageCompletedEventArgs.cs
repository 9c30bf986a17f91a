// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class ExportMapImageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// The raw results array from the async call. Only index 0 is used, as the MapImage.
        /// </summary>
        private object[] results;

        internal ExportMapImageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public MapImage Result
        {
            get
            {
                // Throws for an error or a cancellation before any cast, so callers must check
                // Error or Cancelled first, or expect an exception here.
                this.RaiseExceptionIfNecessary();
                return ((MapImage)(this.results[0]));
            }
        }
    }
}
