// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// COM interop type: new NgUserData() creates an NgUserDataClass instance. The interface
    /// declares no members and exposes only those inherited from INgUserData.
    /// </summary>
    [ComImport, Guid("271B7B50-6AA1-408B-B340-106A265ECF4B"), CoClass(typeof(NgUserDataClass))]
    public interface NgUserData : INgUserData
    {
    }
}
