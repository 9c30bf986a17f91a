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
    /// The CoClass attribute maps new DEMapServerType() to DEMapServerTypeClass; the empty
    /// interface exposes exactly the members of IDEMapServerType.
    /// </summary>
    [ComImport, Guid("BADF4787-8D2E-4C4B-BB3E-12011FA0F30D"), CoClass(typeof(DEMapServerTypeClass))]
    public interface DEMapServerType : IDEMapServerType
    {
    }
}
