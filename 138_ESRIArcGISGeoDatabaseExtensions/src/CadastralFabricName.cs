// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
    /// <summary>
    /// Adds nothing to ICadastralFabricName, so set_NameString and get_NameString, marshaled as
    /// BSTR, are reached through it; new creates a CadastralFabricNameClass.
    /// </summary>
    [ComImport, Guid("9EFEA243-D2BA-4406-9872-1C3CC3881DD1"), CoClass(typeof(CadastralFabricNameClass))]
    public interface CadastralFabricName : ICadastralFabricName
    {
    }
}
