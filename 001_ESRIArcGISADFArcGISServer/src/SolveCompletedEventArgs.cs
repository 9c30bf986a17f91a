// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public partial class SolveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        /// <summary>
        /// Values from the completed call; Result reads slot 0 only.
        /// </summary>
        private object[] results;

        internal SolveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public NAServerSolverResults Result
        {
            get
            {
                // Throws before any result is read when the call failed, wrapping Error in
                // TargetInvocationException, or when it was cancelled.
                this.RaiseExceptionIfNecessary();
                // Slot 0 must hold an NAServerSolverResults or null; any other type throws
                // InvalidCastException, and an empty array throws on the index.
                return ((NAServerSolverResults)(this.results[0]));
            }
        }
    }
}
