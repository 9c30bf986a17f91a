// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Adds no members to IGxObjectFilter; because of CoClass, constructing
    /// GxFilterCadastralFabrics creates a GxFilterCadastralFabricsClass through COM interop, which
    /// callers use as a filter.
    /// </summary>
    [ComImport, Guid("A8E78400-7320-400E-AD21-146FE7A0FBC6"), CoClass(typeof(GxFilterCadastralFabricsClass))]
    public interface GxFilterCadastralFabrics : IGxObjectFilter
    {
    }
}
