/*
 * Wraps a second COM class, identified by its Guid, whose externs all forward to one native
 * instance. That instance holds lookup-table reads and listings keyed by string table and field
 * names, query expansion, registration of IActionProcessor objects, stream persistence and
 * document-version checks. Strings cross as BSTRs, and failing HRESULTs come back as exceptions.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
	[Guid("1E18428C-86EB-4678-A987-F8157FEB77CF")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ActionEnvironmentClass : ActionEnvironment, IActionLookupSupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void ReadDataValues([In, MarshalAs(UnmanagedType.BStr)] string bstrLookupTableName);
		/// <summary>
		/// bstrQuery is marshaled in as a BSTR and the result is copied back into a managed string.
		/// The expansion itself is done by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ExpandQuery([In, MarshalAs(UnmanagedType.BStr)] string bstrQuery);
		/// <summary>
		/// EnumeratorToEnumVariantMarshaler turns the COM enumerator the native method returns into
		/// a .NET IEnumerator, so callers walk it with MoveNext and Current. peFieldType is an out
		/// value that the COM call fills in alongside the enumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator ListDataValues([In, MarshalAs(UnmanagedType.BStr)] string bstrLookupTableName, [In, MarshalAs(UnmanagedType.BStr)] string bstrFieldName, [Out] out ESRI.ArcGIS.Geodatabase.esriFieldType peFieldType);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IEnumBSTR ListFields([In, MarshalAs(UnmanagedType.BStr)] string bstrLookupTableName);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Close();
		/// <summary>
		/// The ActionProcessor interface pointer is passed to the COM object, and UnRegister takes
		/// the same interface type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Register([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IActionProcessor ActionProcessor);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void UnRegister([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IActionProcessor ActionProcessor);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetClassID([Out] out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void GetSizeMax([Out] out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// This is an explicit IPersist.GetClassID in its own vtable slot, separate from the public
		/// GetClassID that serves IPersistStream and the class surface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID([Out] out Guid pClassID);
		/// <summary>
		/// Declared void, so only a failing HRESULT is visible to the caller, as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool IsSupportedAtVersion([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
	}
}
