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
    /// With the CoClass attribute, new IndexType() creates an IndexTypeClass object and hands it
    /// back typed as IIndexType.
    /// </summary>
    [ComImport, Guid("CD139915-FB01-4341-B837-839869E0C4B9"), CoClass(typeof(IndexTypeClass))]
    public interface IndexType : IIndexType
    {
    }
}
