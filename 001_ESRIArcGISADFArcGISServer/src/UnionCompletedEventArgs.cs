// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class UnionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Values from the completed call, stored by reference without a copy.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Internal; the base keeps the error, the cancel flag and the user state.
        /// </summary>
        internal UnionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }
}
