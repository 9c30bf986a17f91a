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
    /// Declares a memberless COM interface; managed code can only cast a COM object to it or test
    /// for it by GUID, since nothing can be called through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A9189400-2F44-403D-80B4-AF6CC144B9CB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISearchItemURI
    {
    }
}
