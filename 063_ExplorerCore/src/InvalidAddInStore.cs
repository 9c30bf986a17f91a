using System;

using ESRI.ArcGISExplorer.Application;

namespace ExplorerCore
{
    /// <summary>
    /// Place holder for addins that failed to load. Main purpose is to store a
    /// unique id so that the info tooltip can reference it.
    /// </summary>
    class InvalidAddInStore
    {
        /// <summary>
        /// Unique id to identify this instance.
        /// </summary>
        internal string Guid { get; private set; }
        /// <summary>
        /// Reference to the AddInStore object created, but not in a valid state.
        /// </summary>
        internal AddInStore AddInStore { get; private set; }
        /// <summary>
        /// Summarized error to display in the info qtip.
        /// </summary>
        internal string ErrorSummary {get; private set;}
        /// <summary>
        /// Actual error message thrown by the exception.
        /// </summary>
        internal string ErrorMessage { get; private set; }

        /// <summary>
        /// Constructor. Set the addinStor and generate the unique guid.
        /// </summary>
        /// <param name="addinStore">The AddInStore object that is not in a valid state.</param>
        /// <param name="errorSummary">Summarized error to display in the info qtip.</param>
        /// <param name="errorMsg">Actual error message thrown by the exception.</param>
        internal InvalidAddInStore(AddInStore addinStore, string errorSummary, string errorMsg)
        {
            // Dashes are stripped so the id is 32 hex digits, which keeps it usable as a single
            // token when the info tooltip refers back to this instance.
            Guid = System.Guid.NewGuid().ToString().Replace("-", "");
            AddInStore = addinStore;
            ErrorSummary = errorSummary;
            ErrorMessage = errorMsg;
        }
    }
}
