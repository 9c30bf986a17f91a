/*
 * Wraps a creatable native COM class for managed callers. The Guid attribute supplies its class
 * ID, so constructing the class asks COM to create the native object. Each member is an extern
 * InternalCall stub that the runtime routes to that object, and no fields are declared, so no
 * state lives on the managed side. With ClassInterfaceType.None no class interface is generated,
 * so callers use these public virtual members or cast to a listed interface. A failing HRESULT
 * arrives as an exception rather than a return code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport]
	[Guid("33B115B8-00A5-4387-8D8A-7D3FF0E2A901")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class DEParcelDatasetClass : DEParcelDataset, IDEDataset, IDEGeoDataset, IDEParcelDataset, IDataElement, IMetadata, IGPValue, IClone, IXMLSerialize, IPersistStream, IGPDescribe, IDocumentVersionSupportGEN
	{
		/// <summary>
		/// Implemented explicitly, so it can be read or set only through a reference typed as
		/// IDataElement; both accessors pass the path as a BSTR.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IDataElement.CatalogPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		#region IDEParcelDataset Implementations

		/// <summary>
		/// The bool is marshaled to COM as a VARIANT_BOOL by default, and the count comes back
		/// through the out parameter because the method itself returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetMaximumNumberOfParcelsForBuildOrValidate([In] bool isBuild, out int pMaximumNumberOfParcels);

		/// <summary>
		/// Two outputs from one call: polygon and line class IDs arrive as separate ILongArray
		/// interface pointers, read through that interface rather than as managed arrays.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetParcelTypes([MarshalAs(UnmanagedType.Interface)] out ILongArray ppPolygonClassIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray ppLineClassIDs);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetLargeParcelTypes([MarshalAs(UnmanagedType.Interface)] out ILongArray ppLargePolygonClassIDs, [MarshalAs(UnmanagedType.Interface)] out ILongArray ppLargeLineClassIDs);

		/// <summary>
		/// Read half of a pair with SetContainerPropertySet; the set travels as an IPropertySet
		/// interface pointer in both directions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetContainerPropertySet([MarshalAs(UnmanagedType.Interface)] out IPropertySet PropertySet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetContainerPropertySet([In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);

		/// <summary>
		/// forCatalog is the only input, but the call yields both a property set and an
		/// IStringArray, so a caller has to supply both out arguments, using a discard if one is
		/// not needed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetContainerSystemProperties([In] bool forCatalog, [MarshalAs(UnmanagedType.Interface)] out IPropertySet ppPropertySet, [MarshalAs(UnmanagedType.Interface)] out IStringArray ppEditableProperties);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateContainerSystemProperties([In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);

		/// <summary>
		/// Property sets here are keyed by the polygon class ID; SetParcelTypePropertySet takes the
		/// same key.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetParcelTypePropertySet([In] int polygonClassId, [MarshalAs(UnmanagedType.Interface)] out IPropertySet PropertySet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetParcelTypePropertySet([In] int polygonClassId, [In, MarshalAs(UnmanagedType.Interface)] IPropertySet PropertySet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnregisterParcelType([In] int ClassID);
		#endregion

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
		/// Takes the text as a BSTR and returns an IGPMessage interface pointer as its result
		/// instead of void.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPMessage SetAsText([In, MarshalAs(UnmanagedType.BStr)] String text);
		#endregion

		#region IClone Implementations

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		/// <summary>
		/// Assign, IsEqual and IsIdentical all take the other object as an IClone interface
		/// pointer, so any COM object exposing IClone fits the signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
		#endregion

		#region IXMLSerialize Implementations

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		#endregion

		#region IPersistStream Implementations

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// fClearDirty is an int matching the COM BOOL type, so pass 1 or 0 rather than a C# bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		#endregion

		#region IGPDescribe Implementations

		/// <summary>
		/// The result is marshaled as a VARIANT into object, so callers cast it to the type they
		/// expect.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Describe([In, MarshalAs(UnmanagedType.BStr)] String Name);
		#endregion

		#region IDocumentVersionSupportGEN Implementations

		/// <summary>
		/// Both version methods take the document version as the elteLixVersion enum;
		/// ConvertToSupportedObject returns its result as a VARIANT unwrapped into object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
		#endregion

        /// <summary>
        /// MarshalAs and InternalCall sit on each accessor rather than on the property, so getter
        /// and setter are separate native stubs exchanging an IPropertySet pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
