// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Exposes IEnumNetEID, whose name differs from this type's; new EnumNetEIDArray() creates the
    /// EnumNetEIDArrayClass coclass.
    /// </summary>
    [ComImport, Guid("B83EE4E4-2BA0-49EA-81FC-99EE54D922DC"), CoClass(typeof(EnumNetEIDArrayClass))]
    public interface EnumNetEIDArray : IEnumNetEID
    {
    }
}
