/*
 * Wraps a COM object whose members all run natively through InternalCall forwarding. Callers read
 * a shape either from the Geometry property or from get_Geometry with an envelope. The same native
 * object also offers stream persistence, cloning and comparison, and XML serialization, each
 * through its own COM interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Carto
{

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("2066267E-E3B8-11D2-B868-00600802E603")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class AreaPatchClass : AreaPatch, IAreaPatch, IPatch, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IXMLSerialize
	{
		#region Class Factory Methods

        /// <summary>
        /// get_Geometry is a separate member from the parameterless Geometry property at the end:
        /// it needs an envelope argument, passed as a COM interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_Geometry ([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax( out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Two implemented interfaces declare GetClassID, so this explicit one answers calls made
        /// through an IPersist reference and the public GetClassID above answers the rest; both
        /// reach the same native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Clone returns a new COM object typed only as IClone, so callers cast it to the interface
        /// they need.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        /// <summary>
        /// IsEqual and IsIdentical both take the other object as an IClone pointer and return the
        /// native answer as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		#endregion
		/// <summary>
		/// Each accessor carries its own InternalCall attribute because get and set are separate
		/// extern methods, forwarded to the COM property getter and setter.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
