using System;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// This class is used to store the result of a <see cref="Page"/>
    /// that should be communicated when it finishes - such as when
    /// the user performs an action on the page that triggers the page
    /// to end.
    /// </summary>
    public class PageFinishedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="result">The page result.</param>
        public PageFinishedEventArgs(bool result)
        {
            // Result is fixed at construction; subscribers can read it but not change it.
            this.Result = result;
        }

        /// <summary>
        /// The page result.
        /// </summary>
        public bool Result { get; private set; }
    }
}
