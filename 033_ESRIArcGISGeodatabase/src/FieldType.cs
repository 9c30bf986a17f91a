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
    /// Adds no members to IFieldType; new FieldType() creates the FieldTypeClass coclass named in
    /// its attribute through interop.
    /// </summary>
    [ComImport, Guid("357AAA9C-D39C-4534-B187-3574550C72C9"), CoClass(typeof(FieldTypeClass))]
    public interface FieldType : IFieldType
    {
    }
}
