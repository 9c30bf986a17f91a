// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Declares a COM interface that adds no members to IUnknown, so code holding this type can
    /// only test, keep or recast the object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("27F529AB-70E9-470D-8DAF-B58D6AEA28ED"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICompositeItemURI
    {
    }
}
