/*
 * Declares a managed wrapper for a COM coclass identified by the CLSID in its Guid attribute. The
 * class implements data element, feature class, table, dataset, metadata, geoprocessing value, XML
 * serialization, cloning and stream persistence interfaces. Constructing it with new makes the
 * runtime create that COM object. Every member is an extern InternalCall stub, so no logic runs in
 * managed code and each call is forwarded through the runtime callable wrapper to the COM method
 * that implements it. Strings cross as BSTRs, objects as COM interface pointers, and the Describe
 * result as a VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// Represents the DERasterCatalog coclass
	/// </summary>
	[SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
	[ComImport, Guid("80207192-7CE8-4D06-9542-763E78518FFB")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class DERasterCatalogClass : IDERasterCatalog, DERasterCatalog, IDEFeatureClass, IDETable, IDEGdbFeatureClass, IDEGdbTable, IDEEditorTracking, IDEGeoDataset, IDEDataset2, IDataElement, IMetadata, IGPValue, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.esriSystem.IPersistStream, IGPDescribe
	{
		/// <summary>
		/// CatalogPath is an explicit IDataElement member, so callers must cast the instance to
		/// IDataElement to reach it. The setter hands the string in as a BSTR, and the getter
		/// converts the returned BSTR back to a managed string.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IDataElement.CatalogPath { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		#region IDERasterCatalog Implementation
		/// <summary>
		/// ShapeType, FeatureType, ShapeFieldName, HasSpatialIndex, HasZ and HasM are explicit
		/// IDEGdbFeatureClass members, reachable only through that interface. Each getter and
		/// setter forwards straight to the COM object.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.esriGeometryType IDEGdbFeatureClass.ShapeType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		extern esriFeatureType IDEGdbFeatureClass.FeatureType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		extern string IDEGdbFeatureClass.ShapeFieldName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		extern bool IDEGdbFeatureClass.HasSpatialIndex
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		extern bool IDEGdbFeatureClass.HasZ
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
		extern bool IDEGdbFeatureClass.HasM
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// GetPath, GetFile, GetBaseName and GetExtension take no arguments, and each returns a
		/// BSTR that the marshaller turns into a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPath();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFile();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetBaseName();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetExtension();

		/// <summary>
		/// Both arguments go to the COM method by value, and nothing here checks action or interval
		/// first.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEmpty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Empty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAsText();

		/// <summary>
		/// The result of applying the text is returned as an IGPMessage interface pointer, which
		/// the caller has to read to learn the outcome.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage SetAsText([In, MarshalAs(UnmanagedType.BStr)] string text);

		/// <summary>
		/// Serialize and Deserialize pass the caller's IXMLSerializeData interface pointer through
		/// to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		/// <summary>
		/// The class identifier is written into the out parameter by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// Under the standard IPersistStream contract, a nonzero fClearDirty asks the object to
		/// clear its dirty state after writing. Load reads data that Save previously wrote to an
		/// IStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Under the IPersistStream contract, the out parameter receives an upper bound, in bytes,
		/// for what Save would write, as a 64-bit unsigned value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		/// <summary>
		/// The result is a VARIANT marshalled as UnmanagedType.Struct. The managed object therefore
		/// takes whatever runtime type the COM side places in it for the given Name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Describe([In, MarshalAs(UnmanagedType.BStr)] string Name);
		#endregion

        /// <summary>
        /// Metadata exchanges an IPropertySet interface pointer with the COM object in both its
        /// getter and its setter.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
