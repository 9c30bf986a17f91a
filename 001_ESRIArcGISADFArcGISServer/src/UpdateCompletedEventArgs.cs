// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class UpdateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Values handed over by the finished call, stored without a copy.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal; the base stores the exception, cancellation and user state.
        /// </summary>
        internal UpdateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }
}
