// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Constructing this ComImport class activates the COM object registered under its GUID.
    /// ClassInterfaceType.None generates no class interface, so callers reach it through
    /// IDimensionLayer.
    /// </summary>
    [ComImport, Guid("9DE60EEE-8773-49CA-AB26-63CE0B35A358"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DimensionLayerClass : IDimensionLayer
    {

    }
}
