// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Interop interface that new turns into a ParcelDatasetNameClass instance, declaring no
    /// members beyond those of IParcelDatasetName.
    /// </summary>
    [ComImport, Guid("F8829836-C214-471D-BA27-D680DE9FF1C7"), CoClass(typeof(ParcelDatasetNameClass))]
    public interface ParcelDatasetName : IParcelDatasetName
    {
    }
}
