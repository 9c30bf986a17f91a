// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class UpdateAttachmentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Values from the completed call, kept as the given array.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only this assembly can construct it; the base keeps the error, the cancel flag and the
        /// user state.
        /// </summary>
        internal UpdateAttachmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }
}
