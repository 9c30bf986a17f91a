// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class GetSolverParametersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Holds the values returned by the completed call. Result reads only the first entry as
        /// NAServerSolverParams.
        /// </summary>
        private object[] results;

        internal GetSolverParametersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public NAServerSolverParams Result
        {
            get
            {
                // Throws if the call failed or was cancelled, so a failed call never reaches the
                // cast below.
                this.RaiseExceptionIfNecessary();
                return ((NAServerSolverParams)(this.results[0]));
            }
        }
    }
}
