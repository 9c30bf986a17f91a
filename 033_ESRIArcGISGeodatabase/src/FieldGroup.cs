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
    /// COM interface adding nothing to IFieldGroup; because of its CoClass attribute, new
    /// FieldGroup() creates a FieldGroupClass object.
    /// </summary>
    [ComImport, Guid("6EA643C9-346D-4024-BF6C-4BC81E2D92F0"), CoClass(typeof(FieldGroupClass))]
    public interface FieldGroup : IFieldGroup
    {
    }
}
