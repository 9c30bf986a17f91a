/*
 * Declares a creatable COM wrapper for one check's configuration. Its core is a store of
 * parameters, each a string key with a value, used through GetParameter, SetParameter,
 * RemoveParameter and RemoveAllParameters. It also has a read-only check name, a settable title, a
 * resource collection and a text form. Values cross as VARIANTs, so any COM-compatible type can be
 * stored under a key. The object can be serialized to XML, saved to or loaded from an IStream, and
 * cloned or compared, with every member forwarded by InternalCall to the native object bound to
 * the Guid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.Engine
{
	[ComImport]
	[Guid("B97F8316-F514-485E-AED5-69697E98BF19")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RevCheckConfigClass : RevCheckConfig, IXMLSerialize, IRevCheckConfig, IClone, IPersist, IPersistStream
	{
		#region IXMLSerialize Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		#endregion
		#region IRevCheckConfig Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAllParameters();

		/// <summary>
		/// The value is returned as a VARIANT and unboxed to object. The native object decides what
		/// is returned for a key that was never set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetParameter([In] [MarshalAs(UnmanagedType.BStr)] string sKey);

		/// <summary>
		/// varParameter is marshalled as a VARIANT, so the value passed in must convert to a
		/// VARIANT type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetParameter([In] [MarshalAs(UnmanagedType.BStr)] string sKey, [In] [MarshalAs(UnmanagedType.Struct)] object varParameter);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveParameter([In] [MarshalAs(UnmanagedType.BStr)] string sKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RefreshName();

		#endregion

		#region IClone Members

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

		#region IPersist Members

		/// <summary>
		/// This public method serves calls made through IPersist, while the explicit
		/// IPersistStream.GetClassID below answers calls made through IPersistStream.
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
		/// fClearDirty follows the COM BOOL convention, in which any nonzero value means true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		#endregion

        /// <summary>
        /// CheckName has only a getter, unlike CheckTitle below, which also has a setter.
        /// </summary>
        public virtual extern string CheckName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        public virtual extern IRevResourceCollection ResourceCollection { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        public virtual extern string CheckTitle { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// This is a separate method rather than an override of ToString, so calling ToString() on
        /// the object does not run it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ToString_RevCheckConfig();
    }
}
