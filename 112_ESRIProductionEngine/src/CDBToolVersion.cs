// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// new CDBToolVersion() creates a CDBToolVersionClass COM object through CoClass, and this
    /// interface declares nothing beyond ICDBObject.
    /// </summary>
    [ComImport, Guid("D08641AA-F37D-4465-B438-79977E91749E"), CoClass(typeof(CDBToolVersionClass))]
    public interface CDBToolVersion : ICDBObject
    {
    }
}
