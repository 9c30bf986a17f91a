// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class GetDefaultMapDescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Values unpacked from the completed asynchronous call; only index 0 is read.
        /// </summary>
        private object[] results;

        internal GetDefaultMapDescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public MapDescription Result
        {
            get
            {
                // Throws first if the call failed or was cancelled, so results is read only after
                // success, and element 0 is then cast to MapDescription.
                this.RaiseExceptionIfNecessary();
                return ((MapDescription)(this.results[0]));
            }
        }
    }
}
