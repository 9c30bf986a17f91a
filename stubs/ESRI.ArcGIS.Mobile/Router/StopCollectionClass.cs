// Stand-in for the mobile GIS SDK: StopCollectionClass (ESRI.ArcGIS.Mobile.Router).
using System.Collections.Generic;

namespace ESRI.ArcGIS.Mobile.Router
{
    public class StopCollectionClass : List<StopClass>
    {
    }
}
