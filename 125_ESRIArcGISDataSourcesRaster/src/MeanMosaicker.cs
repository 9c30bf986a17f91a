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
    /// Declares MeanMosaicker as a COM interface that adds no members to IMosaicOperator; through
    /// its CoClass attribute, new MeanMosaicker() in C# creates a MeanMosaickerClass object.
    /// </summary>
    [ComImport, Guid("5E54F1E3-1B60-4BE5-8086-6FF391CAD004"), CoClass(typeof(MeanMosaickerClass))]
    public interface MeanMosaicker : IMosaicOperator
    {
    }
}
