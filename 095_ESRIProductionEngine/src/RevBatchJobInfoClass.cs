/*
 * Declares a creatable COM wrapper for the descriptive record of a batch job: its name, creator,
 * creation and last-edit dates, last editor and a version string. All of these are exchanged as
 * strings. Every member is extern with InternalCall, so reads and writes go to the native object
 * bound to the Guid. The same object can also be written to and read from a COM IStream,
 * serialized to XML, and copied or compared through IClone.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("ACE4BDD4-6C7D-4299-A3BB-82EB5C99BB63")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RevBatchJobInfoClass : RevBatchJobInfo, IRevBatchJobInfo, IPersist, IPersistStream, IXMLSerialize, IClone
	{
		#region IPersist Members

		/// <summary>
		/// IPersist and IPersistStream both declare GetClassID. This public method serves calls
		/// made through IPersist, while the explicit declaration below is the one used when the
		/// object is called through IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		#endregion

		#region IPersistStream Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is an int rather than a bool, following the COM BOOL convention in which any
		/// nonzero value means true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The maximum size comes back through an out _ULARGE_INTEGER, the unsigned 64-bit struct
		/// used by COM stream APIs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		#endregion

		#region IXMLSerialize Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		#endregion

		#region IClone Members

		/// <summary>
		/// The copy is returned typed as IClone, so it must be cast back to IRevBatchJobInfo before
		/// its properties can be reached.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In] [MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In] [MarshalAs(UnmanagedType.Interface)] IClone other);

		#endregion
        /// <summary>
        /// BatchJobVersion is an explicit IRevBatchJobInfo member and is reachable only through
        /// that interface. Its getter has no MarshalAs attribute, so it relies on the default COM
        /// string marshalling, which is BSTR.
        /// </summary>
        extern string ESRI.Production.Engine.IRevBatchJobInfo.BatchJobVersion { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// This property and the four below it marshal strings as BSTR in both directions. The two
        /// dates are plain strings here, so turning them into a DateTime is up to the caller.
        /// </summary>
        public virtual extern string BatchJobName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        public virtual extern string CreatedBy { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        public virtual extern string CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        public virtual extern string LastEditDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        public virtual extern string LastEditedBy { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
