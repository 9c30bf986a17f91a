/*
 * Wraps a COM line patch object, created from the class identifier in the Guid attribute. The
 * runtime forwards every extern member to that object. Its geometry is read through the Geometry
 * property or through get_Geometry, which takes a bounding envelope. The same state can be kept in
 * a binary stream through IPersistStream or in XML through IXMLSerialize, and IClone copies or
 * compares patches.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Carto
{
    [Guid("2066267F-E3B8-11D2-B868-00600802E603")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class LinePatchClass : LinePatch, ILinePatch, IPatch, IPersistStream, IPersist, IClone, IXMLSerialize
	{
		#region ILinePatch Members

		/// <summary>
		/// Unlike the Geometry property at the end of the class, this accessor takes a Bounds
		/// envelope, passed as a COM interface pointer, and returns a geometry typed as IGeometry.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_Geometry([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope Bounds);
	
		#endregion

        /// <summary>
        /// This public GetClassID sits outside any region and serves IPersistStream, while IPersist
        /// has its own explicit declaration further down; each binds to a separate interface slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out Guid pClassID);
        
		#region IPersistStream Members

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// Gives the largest number of bytes Save may write, as a 64-bit unsigned value, so a
        /// caller can size a stream before saving.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		#endregion
		#region IPersist Members
		/// <summary>
		/// Being an explicit implementation, this is reached only after casting to IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID(out System.Guid pClassID);
		#endregion
		#region IClone Members
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
		/// <summary>
		/// Copies the state of src into this existing patch; Clone instead returns a new object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		#endregion
		#region IXMLSerialize Members
		/// <summary>
		/// Writes the patch into the caller's IXMLSerializeData; Deserialize reads it back, which
		/// gives an XML path beside the binary stream one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		#endregion
		/// <summary>
		/// The getter and the setter are each marked InternalCall, so reading and assigning the
		/// geometry both go to the COM object; values cross as IGeometry interface pointers.
		/// </summary>
		public virtual extern ESRI.ArcGIS.Geometry.IGeometry Geometry { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
	}
}
