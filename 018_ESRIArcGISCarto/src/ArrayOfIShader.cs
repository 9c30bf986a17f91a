// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// A new ArrayOfIShader() call creates the ArrayOfIShaderClass COM object through the CoClass
    /// attribute, and callers use it through the members of IArrayOfIShader.
    /// </summary>
    [ComImport, Guid("F98774A4-1F10-419E-B329-A431ECFB51F7"), CoClass(typeof(ArrayOfIShaderClass))]
    public interface ArrayOfIShader : IArrayOfIShader
    {
    }
}
