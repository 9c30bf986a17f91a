using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client
{
    public class CompletedEventArgs : EventArgs
    {
    }
}
