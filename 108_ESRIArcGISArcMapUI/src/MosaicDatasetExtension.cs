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
    /// The CoClass attribute makes new MosaicDatasetExtension() create a
    /// MosaicDatasetExtensionClass instance, and callers reach it only through the IExtension
    /// members this interface inherits.
    /// </summary>
    [ComImport, Guid("0490906C-00E7-4407-8E04-64699A704DDF"), CoClass(typeof(MosaicDatasetExtensionClass))]
    public interface MosaicDatasetExtension : IExtension
    {
    }
}
