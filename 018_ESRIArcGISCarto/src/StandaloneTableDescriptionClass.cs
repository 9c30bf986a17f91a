/*
 * Wraps a COM object, created through the Guid, that stores an integer ID and a
 * definition-expression string and can write itself to XML or to a COM stream. No member has a
 * managed body: each extern InternalCall member is forwarded by the runtime to the native object,
 * so all state lives there and a failing HRESULT reaches the caller as an exception. ID and
 * DefinitionExpression are explicit implementations, and ClassInterfaceType.None adds no class
 * interface, so callers must go through an IMapTableDescription reference to read or set them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.GeoDatabaseDistributed;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.GISClient;

namespace ESRI.ArcGIS.Carto
{
	// STANDALONETABLEDESCRIPTION
	[ComImport]
	[Guid("383FA402-05D9-4670-AA7A-C8667769157B")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class StandaloneTableDescriptionClass : StandaloneTableDescription,
		IStandaloneTableDescription,
		IMapTableDescription,
		IMapTableTimeDescription,
		IXMLSerialize,
		IPersistStream,
		IPersist,
		IXMLVersionSupport
	{
		#region IMapTableDescription Members

		/// <summary>
		/// Read and write both go straight to the native object.
		/// </summary>
		extern int IMapTableDescription.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		/// <summary>
		/// Marshalled as a BSTR in both directions.
		/// </summary>
		extern string IMapTableDescription.DefinitionExpression
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		#endregion

		#region IXMLSerialize Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([MarshalAs(UnmanagedType.Interface), In] IXMLSerializeData data);

		/// <summary>
		/// Both Serialize and Deserialize work on the caller's IXMLSerializeData; the element
		/// layout is decided by the native object.
		/// </summary>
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
		/// fClearDirty is a COM BOOL carried as an int: under the IPersistStream contract, a
		/// nonzero value asks the object to clear its dirty state once the save succeeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.Interface), In] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		#endregion

		#region IPersist Members

		/// <summary>
		/// This is a separate explicit slot for IPersist; the public GetClassID above serves
		/// IPersistStream, which derives from IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersist.GetClassID([Out] out System.Guid pClassID);

		#endregion

		#region IXMLVersionSupport Members

		/// <summary>
		/// SpecialName marks this as the getter of IXMLVersionSupport's MinNamespaceSupported
		/// property, declared here in method form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName]
		virtual extern public string get_MinNamespaceSupported();

		#endregion
	}
}
