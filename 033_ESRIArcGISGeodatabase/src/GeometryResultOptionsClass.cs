// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// COM class bound to its Guid. Because of ComImport, `new GeometryResultOptionsClass()` asks
    /// COM to create the object registered under that Guid. ClassInterface None exposes its members
    /// only through the interfaces it implements.
    /// </summary>
    [ComImport, Guid("37701EB4-C36F-4D88-8C2F-0044556BC230"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GeometryResultOptionsClass : GeometryResultOptions, IGeometryResultOptions
    {
        /// <summary>
        /// Neither accessor has a managed body. InternalCall sends each get and set to the COM
        /// object, so the flag's value lives there.
        /// </summary>
        public virtual extern bool GeneralizeGeometries { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Works the same way as GeneralizeGeometries, and the COM object holds the value.
        /// </summary>
        public virtual extern bool DensifyGeometries { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
