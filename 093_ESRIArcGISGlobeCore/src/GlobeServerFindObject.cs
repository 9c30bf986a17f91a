// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Through CoClass, `new GlobeServerFindObject()` builds a GlobeServerFindObjectClass, and
    /// every member it offers comes from IFindObj.
    /// </summary>
    [ComImport, Guid("8D286D28-EC19-4154-AD90-3B1B2F8DEBCF"), CoClass(typeof(GlobeServerFindObjectClass))]
    public interface GlobeServerFindObject : IFindObj
    {
    }
}
