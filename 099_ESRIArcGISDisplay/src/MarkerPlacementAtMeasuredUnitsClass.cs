/*
 * Wraps a native marker placement object for .NET. Each extern member forwards through COM interop
 * to the object with this class Guid. Reset supplies a geometry, and NextTransformation, which
 * takes no arguments, relies on state the native object keeps from it. Unlike the other placement
 * wrappers, this one has no ModifyAttributes and no document-version members. Its surface covers
 * only placement, attribute access by int id and stream persistence.
 */
namespace ESRI.ArcGIS.Display
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("EDCB52E4-C2DC-4138-A99E-97311979CB76"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MarkerPlacementAtMeasuredUnitsClass : MarkerPlacementAtMeasuredUnits, IMarkerPlacement, IGraphicAttributes, IGraphicAttributes2, IPersist, IPersistStream
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] IGeometry geom);
        /// <summary>
        /// With no arguments, what this returns rests solely on state held in the native object
        /// since Reset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAffineTransformation2D NextTransformation();
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name([In] int attrId);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGraphicAttributeType get_Type([In] int attrId);
        /// <summary>
        /// Returned as a VARIANT marshalled to object, so the caller checks or casts its runtime
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In] int attrId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Value([In] int attrId, [In, MarshalAs(UnmanagedType.Struct)] object val);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_IDByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        /// <summary>
        /// This explicit IPersistStream version sits beside the public GetClassID, which answers
        /// calls through the class and IPersist.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IPersistStream.GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// fClearDirty travels as a 32-bit int standing for a COM BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Caption([In] int attrId);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ClassCaption([In] ESRI.ArcGIS.Geometry.esriGeometryType geomType);

        #region "ESRI.ArcGIS.Display.IGraphicAttributes2 Implementation"

        /// <summary>
        /// Visible only through IGraphicAttributes2, and the value is read from the native object
        /// on each access.
        /// </summary>
        extern int IGraphicAttributes2.GraphicAttributeCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern int IGraphicAttributes2.this[[In] int attrIndex]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        extern string IGraphicAttributes2.ClassName
        {
            [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        #endregion
    }
}
