/*
 * Exposes a creatable native COM object to managed code. Constructing the class makes COM create
 * the instance named by its Guid, and every member is an extern InternalCall stub forwarded to it,
 * with nothing stored on the managed side. Strings travel as BSTRs, objects as interface pointers
 * or VARIANTs. Native failures surface as exceptions because no member preserves the HRESULT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport]
	[Guid("37C63B33-C7D6-4311-91D5-9E98A2A0E39A")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class DERasterBandClass : DERasterBand, IDERasterBand, IDEGeoDataset, IDEDataset2, IDETable, IDataElement, IMetadata, IGPValue, IGPDescribe, IXMLSerialize, IClone, IPersistStream
	{
		/// <summary>
		/// Explicit implementation: the catalog path is readable and writable only through an
		/// IDataElement reference, passed as a BSTR.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IDataElement.CatalogPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		#region IDataElement Implementations

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern String GetPath();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern String GetFile();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern String GetBaseName();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern String GetExtension();
		#endregion

		#region IMetadata Implementations

		/// <summary>
		/// Synchronize takes the action as the esriMetadataSyncAction enum and the interval as a
		/// 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEmpty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Empty();
		#endregion

		#region IGPValue Implementations

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern String GetAsText();

		/// <summary>
		/// The text goes in as a BSTR, and an IGPMessage interface pointer comes back as the return
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPMessage SetAsText([In, MarshalAs(UnmanagedType.BStr)] String text);
		#endregion

		#region IGPDescribe Implementations

		/// <summary>
		/// The VARIANT result is unwrapped into object, so callers must cast it to the expected
		/// type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Describe([In, MarshalAs(UnmanagedType.BStr)] String Name);
		#endregion

		#region IXMLSerialize Implementations

		/// <summary>
		/// Serialize and Deserialize share one IXMLSerializeData argument type, passed as an
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		#endregion

		#region IClone Implementations

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
		#endregion

		#region IPersistStream Implementations

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is an int standing for the COM BOOL, so pass 1 or 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The size is written to the out _ULARGE_INTEGER struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		#endregion

        /// <summary>
        /// Each accessor carries its own InternalCall and MarshalAs attributes, making getter and
        /// setter separate native calls that exchange an IPropertySet pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
