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
    /// Declares an empty COM interface that adds no members to IGxObjectUI; the CoClass attribute
    /// lets C# code write new IMSFeatureClass() to create IMSFeatureClassClass.
    /// </summary>
    [ComImport, Guid("3AB5573E-AEC8-470E-9F46-2EA58C79A228"), CoClass(typeof(IMSFeatureClassClass))]
    public interface IMSFeatureClass : IGxObjectUI
    {
    }
}
