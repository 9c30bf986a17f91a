// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.ArcMapUI
{
    /// <summary>
    /// Pairs IFindWindow with FindWindowUIClass; being ComImport, this interface has no managed
    /// body, and new activates that coclass through COM instead.
    /// </summary>
    [ComImport, Guid("27BC2FFB-F456-454E-8A45-7A1F67C160EB"), CoClass(typeof(FindWindowUIClass))]
    public interface FindWindowUI : IFindWindow
    {
    }
}
