// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class TrimExtendCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Values from the finished call, stored as the same array without a copy.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Callable only inside this assembly; the base holds the error, the cancellation and the
        /// user state.
        /// </summary>
        internal TrimExtendCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }
}
