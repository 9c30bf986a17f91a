/*
 * Wraps a COM object that reports facts about a table: ID, name, fields, relate infos, attachment
 * and subtype flags, popup type, display field, OID field name and a definition expression. It can
 * also be saved to XML or a COM stream. Every IMapTableInfo2 property here has only a getter and
 * is implemented explicitly, so values can be read only through an IMapTableInfo2 reference and
 * cannot be set through this wrapper. All calls are extern InternalCall members forwarded to the
 * native object, and a failing HRESULT becomes an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseDistributed;
using ESRI.ArcGIS.Server;


namespace ESRI.ArcGIS.Carto
{
	// STANDALONETABLEINFO
	[ComImport]
	[Guid("393F91DC-8DAF-4147-9C8B-60EE7A2E1CE2")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class StandaloneTableInfoClass : StandaloneTableInfo,
		IStandaloneTableInfo,
		IMapTableInfo2,
		IXMLSerialize,
		IPersistStream,
		IPersist,
		IMapTableTimeInfo,
		IXMLVersionSupport
	{
		#region IMapTableInfo2 Members

		/// <summary>
		/// This property declares no setter.
		/// </summary>
		extern int IMapTableInfo2.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The name arrives as a BSTR and is returned as a managed string.
		/// </summary>
		extern string IMapTableInfo2.Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The returned IFields is a runtime-callable wrapper around the native fields object.
		/// </summary>
		extern IFields IMapTableInfo2.Fields
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The relate infos also come back as a COM interface wrapper.
		/// </summary>
		extern IRelateInfos IMapTableInfo2.RelateInfos
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// In COM interop a bool here is marshalled by default as a VARIANT_BOOL.
		/// </summary>
		extern bool IMapTableInfo2.HasAttachments
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The enum crosses as its underlying integer value.
		/// </summary>
		extern esriServerHTMLPopupType IMapTableInfo2.HTMLPopupType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IMapTableInfo2.DisplayField
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// This property is read-only, like every other IMapTableInfo2 member here.
		/// </summary>
		extern string IMapTableInfo2.OIDFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		extern bool IMapTableInfo2.HasSubtype
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		#endregion

		#region IStandaloneTableInfo Members

		/// <summary>
		/// This is a method with an out parameter, not a property, so it is called as
		/// DefinitionExpression(out var expr), and the string is returned as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DefinitionExpression([MarshalAs(UnmanagedType.BStr), Out] out string DefinitionExpression);

		#endregion

		#region IXMLSerialize Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);

		#endregion

		#region IPersistStream Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID([Out] out System.Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Load reads the object's state from the caller's IStream, and Save writes it back to a
		/// stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		#endregion

		#region IPersist Members

		/// <summary>
		/// This explicit IPersist slot is separate from the public IPersistStream GetClassID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID([Out] out System.Guid pClassID);

		#endregion

		#region IXMLVersionSupport Members

		/// <summary>
		/// SpecialName marks this as the MinNamespaceSupported getter of IXMLVersionSupport in
		/// method form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName]
		virtual extern public string get_MinNamespaceSupported();

		#endregion
	}
}
