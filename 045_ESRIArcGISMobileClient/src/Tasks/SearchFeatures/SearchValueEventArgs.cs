using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    /// <summary>
    /// Asks the listener for the value of a search condition that needs one at search time.
    /// </summary>
    public class SearchValueEventArgs : EventArgs
    {
        public SearchValueEventArgs(Condition condition)
        {
            Condition = condition;
        }

        public Condition Condition { get; private set; }
    }
}
