// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Geoprocessing
{
    /// <summary>
    /// COM interface with a CoClass attribute, so new GPFunctionName() in C# builds a
    /// GPFunctionNameClass and hands it back through IGPName.
    /// </summary>
    [ComImport, Guid("0A95F9F6-4C47-4D3A-8563-CF1C340BEA7E"), CoClass(typeof(GPFunctionNameClass))]
    public interface GPFunctionName : IGPName
    {
    }
}
