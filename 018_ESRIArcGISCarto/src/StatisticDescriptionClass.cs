/*
 * Wraps a COM object that holds three settings: a field name to compute a statistic on, the
 * statistic kind as an esriDataStatType, and a result field name. It can also be saved to XML or a
 * COM stream. The settings can be reached in two ways: public SpecialName get_/set_ methods
 * callable on the class itself, and explicit IStatisticDescription properties used through an
 * interface reference. Both routes are extern InternalCall members forwarded to the native object,
 * so either one reads and writes the same native state. A failing HRESULT comes back as an
 * exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;


namespace ESRI.ArcGIS.Carto
{
	// STATISTICDESCRIPTION
	[ComImport]
	[Guid("230AC51E-AF5C-47CF-B6C9-E212C73A8C08")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class StatisticDescriptionClass : StatisticDescription,
		IStatisticDescription,
		IXMLSerialize,
		IPersistStream,
		IXMLVersionSupport
	{
		#region IStatisticDescription Members

		/// <summary>
		/// This is the public accessor form of StatisticFieldName, and the string is marshalled as
		/// a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName]
		virtual extern public string get_StatisticFieldName();

		/// <summary>
		/// This setter pairs with get_StatisticFieldName; the new name is sent as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		virtual extern public void set_StatisticFieldName([MarshalAs(UnmanagedType.BStr), In] string statFieldName);

		/// <summary>
		/// The statistic kind comes back as an esriDataStatType enum value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		virtual extern public esriDataStatType get_StatisticType();

		/// <summary>
		/// The enum is passed as its underlying integer, so an undefined value still reaches the
		/// native object, which decides how to handle it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		virtual extern public void set_StatisticType([In] esriDataStatType statType);

		/// <summary>
		/// This is the public accessor form of ResultFieldName, read as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName]
		virtual extern public string get_ResultFieldName();

		/// <summary>
		/// This setter pairs with get_ResultFieldName.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		virtual extern public void set_ResultFieldName([MarshalAs(UnmanagedType.BStr), In] string ResultFieldName);

		#endregion

		#region IXMLSerialize Members

		/// <summary>
		/// The native object decides how the three settings are laid out in the XML.
		/// </summary>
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

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([MarshalAs(UnmanagedType.Interface), In] IStream pstm);

		/// <summary>
		/// A nonzero fClearDirty asks the object to clear its dirty state after saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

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
		

		// IStatisticDescription members, as the interface declares them.
		[System.Runtime.InteropServices.DispId(1610678272)]
		extern string IStatisticDescription.StatisticFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		/// <summary>
		/// This explicit property is reached through an IStatisticDescription reference and
		/// forwards to the same native state as get_StatisticType and set_StatisticType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678274)]
		extern ESRI.ArcGIS.Geodatabase.esriDataStatType IStatisticDescription.StatisticType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] set; }
		/// <summary>
		/// This explicit property is the interface route to the value behind get_ResultFieldName
		/// and set_ResultFieldName; the string crosses as a BSTR both ways.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678276)]
		extern string IStatisticDescription.ResultFieldName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
	}
}
