// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class TableSearchCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Values handed back by the finished call, stored as given without a copy.
        /// </summary>
        private object[] results;

        /// <summary>
        /// Only this assembly creates it; error, cancel flag and user state go to the base.
        /// </summary>
        internal TableSearchCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }
    }
}
