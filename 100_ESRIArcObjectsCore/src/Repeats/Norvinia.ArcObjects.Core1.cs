/*
 * Wraps a creatable COM coclass that exposes IGeometryDef, IGeometryDefEdit, IPersist and IClone.
 * Each member is an extern InternalCall that the runtime forwards to the COM object named by the
 * Guid.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Creating this class with new builds the COM object. ClassInterfaceType.None means no
    /// generated class interface is exposed.
    /// </summary>
    [ComImport()]
    [Guid("439A0D52-3915-11D1-9CA7-0000F8780619")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GeometryDefClass : GeometryDef, IGeometryDef, IGeometryDefEdit, IPersist, IClone {
        /// <summary>
        /// Every IGeometryDefEdit member declared here is a getter only, and each one is reachable
        /// only through an IGeometryDefEdit reference.
        /// </summary>
        extern int IGeometryDefEdit.AvgNumPoints {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
        extern esriGeometryType IGeometryDefEdit.GeometryType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
            get;
        }
        
        /// <summary>
        /// The indexer takes an int marked [In] and returns a double. GridCount is a separate
        /// member, and nothing on the managed side checks Index against it.
        /// </summary>
        extern double IGeometryDefEdit.this[[In()] int Index] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern int IGeometryDefEdit.GridCount {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern ISpatialReference IGeometryDefEdit.SpatialReference {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        extern bool IGeometryDefEdit.HasZ {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        extern bool IGeometryDefEdit.HasM {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// GetClassID returns the class Guid through an out parameter. The IClone methods pass
        /// other objects in as interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In()] [MarshalAs(UnmanagedType.Interface)] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In()] [MarshalAs(UnmanagedType.Interface)] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In()] [MarshalAs(UnmanagedType.Interface)] IClone other);
    }
}
