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
    /// COM interface over IEnumIDs with no extra members; new EnumIDs() creates the EnumIDsClass
    /// coclass.
    /// </summary>
    [ComImport, Guid("926CA608-15EB-4B00-9D41-9A89041BB5E8"), CoClass(typeof(EnumIDsClass))]
    public interface EnumIDs : IEnumIDs
    {
    }
}
