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
    /// Empty interface over IEnumTableVersionChanges; because of its CoClass attribute, new
    /// EnumTableVersionChanges() creates an EnumTableVersionChangesClass instance.
    /// </summary>
    [ComImport, Guid("B19E2848-6F51-408D-9C44-403028D2CC55"), CoClass(typeof(EnumTableVersionChangesClass))]
    public interface EnumTableVersionChanges : IEnumTableVersionChanges
    {
    }
}
