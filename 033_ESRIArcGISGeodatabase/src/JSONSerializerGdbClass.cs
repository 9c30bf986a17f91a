// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// COM class that writes geometries and objects through a JSON writer. ClassInterfaceType.None
    /// means COM clients see only the interfaces it implements. Each method is extern InternalCall,
    /// so calls go through COM interop, not managed bodies.
    /// </summary>
    [ComImport, Guid("C8068C37-3FF6-410D-B059-65E75F745FAD"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class JSONSerializerGdbClass : JSONSerializerGdb, IExternalSerializerGdb
    {
        /// <summary>
        /// Writes one geometry under the given name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteGeometry([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Interface)] IGeometry geometry);
        /// <summary>
        /// Takes the IJSONWriter the output goes to, plus a property set of options.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitSerializer([In, MarshalAs(UnmanagedType.Interface)] IJSONWriter pWriter, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pProps);
        /// <summary>
        /// Takes any IUnknown object together with its own property set, separate from the one
        /// given to InitSerializer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteObject([In, MarshalAs(UnmanagedType.IUnknown)] object pObject, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet pProps);
    }
}
