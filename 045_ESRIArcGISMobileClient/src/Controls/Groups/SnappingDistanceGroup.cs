using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Controls.Groups
{
    public class SnappingDistanceGroup : DistanceGroup
    {
    }
}
