using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.WorkList
{
    public class FeatureAttachmentsChangedArgs : EventArgs
    {
    }
}
