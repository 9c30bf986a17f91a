using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client
{
    public class CompletedEventArgs : EventArgs
    {
        public CompletedEventArgs()
        {
        }

        /// <summary>
        /// Carries how the page or task ended.
        /// </summary>
        public CompletedEventArgs(CompletedStatus status)
        {
            Status = status;
        }

        public CompletedStatus Status { get; private set; }
    }
}
