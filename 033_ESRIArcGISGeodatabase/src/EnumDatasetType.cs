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
    /// COM interface over IEnumDatasetType with no members of its own; new EnumDatasetType()
    /// creates an EnumDatasetTypeClass object.
    /// </summary>
    [ComImport, Guid("883986FF-5A53-4B2E-AA8E-2201D41B4E60"), CoClass(typeof(EnumDatasetTypeClass))]
    public interface EnumDatasetType : IEnumDatasetType
    {
    }
}
