using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    public class Clause
    {
    }
}
