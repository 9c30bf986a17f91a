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
    /// Typed as an IShader, so new RasterShader() creates RasterShaderClass through CoClass and
    /// offers only the shader members.
    /// </summary>
    [ComImport, Guid("7F179944-FDD5-49CF-92B9-0709E0664DBF"), CoClass(typeof(RasterShaderClass))]
    public interface RasterShader : IShader
    {
    }
}
