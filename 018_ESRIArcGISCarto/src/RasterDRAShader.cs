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
    /// CoClass attribute lets new RasterDRAShader() build RasterDRAShaderClass; the empty body
    /// leaves IShader as the only source of callable members.
    /// </summary>
    [ComImport, Guid("202454B4-E32E-49D3-BD3C-FA2F0E0B236E"), CoClass(typeof(RasterDRAShaderClass))]
    public interface RasterDRAShader : IShader
    {
    }
}
