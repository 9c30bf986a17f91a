// Written from its callers; GUID generated here.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeControl
{
    [ComImport, Guid("F3DBD9D0-72D5-498C-B395-AFEE4E08919F"), CoClass(typeof(GlobeControlClass))]
    public interface GlobeControl : IGlobeControl, IGlobeControlEvents_Event
    {
    }
}
