/*
 * Exposes a native COM object to managed code under one creatable class. Every member is an extern
 * InternalCall stub, so the runtime forwards each call to the native object named by the Guid and
 * marshals arguments as their attributes direct. The members fall into groups: adding, removing
 * and walking geometry and rule pairs; walking geometries by integer ID and replacing one by ID;
 * hit testing a point; building outline geometry; stream persistence; cloning and comparison; and
 * document-version checks. The managed side holds no fields, so any stored content or cursor
 * position lives in the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Display
{

    /// <summary>
    /// FCanCreate lets callers construct the class with new, which creates the native object for
    /// this Guid. ClassInterfaceType.None means no class interface is generated, so COM clients
    /// reach these members only through the listed interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("97957B5F-EF1A-4A18-9AA9-E2CD1C17332A")]
    public class RepresentationGraphicsClass : RepresentationGraphics, IRepresentationGraphics, IGraphicsOutline, IPersist, IPersistStream, IClone, IDocumentVersionSupportGEN
    {
        /// <summary>
        /// This parameterless Reset sits beside Next, while the Reset overload taking outline
        /// arguments sits beside NextOutlinePart; the two overloads differ only by signature, so a
        /// call with the wrong argument list binds to the other one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        /// <summary>
        /// Both results arrive as out interface pointers, so the caller receives a geometry and a
        /// rule together from one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Next([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry Geometry, [MarshalAs(UnmanagedType.Interface)] out IRepresentationRule repRule);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In] [MarshalAs(UnmanagedType.Interface)] IRepresentationRule repRule);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, [In] [MarshalAs(UnmanagedType.Interface)] IRepresentationRule repRule);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetGeometry();
        /// <summary>
        /// The int ID handed out here is the same kind of key that ChangeGeometry takes to replace
        /// a stored geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NextGeometry(out int ID, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry Geometry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeGeometry([In] int ID, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        /// <summary>
        /// The point and the double tolerance go in by value, and only a bool comes back, so the
        /// caller learns whether there was a hit and nothing about what was hit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HitTest([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint Point, [In] double tolerance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry GetAllOutlineParts([In] esriOutlineType Type, [In] esriOutlineOption option, [In] double buffer, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ClipEnvelope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset([In] esriOutlineType Type, [In] esriOutlineOption option, [In] double buffer, [In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ClipEnvelope);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry NextOutlinePart();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// This explicit implementation binds IPersistStream.GetClassID, while the public
        /// GetClassID above serves IPersist; both are extern, so the interface mapping decides
        /// which native slot each one reaches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        /// <summary>
        /// fClearDirty is an int flag rather than a bool, as it is in the COM signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The size comes back through the _ULARGE_INTEGER struct rather than a managed long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);
        /// <summary>
        /// MarshalAs Struct on an object return means the native VARIANT is converted to a managed
        /// object, so callers must check its runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
    }
}
