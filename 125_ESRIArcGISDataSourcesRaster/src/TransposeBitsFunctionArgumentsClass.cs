using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.DataSourcesRaster{

	/// Объект TransposeBitsFunctionArguments управляется функцией транспонирования битов.
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3B8A338C-FE86-4212-A155-AB25ADCFFFBF")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TransposeBitsFunctionArgumentsClass : ITransposeBitsFunctionArguments, IRasterFunctionArguments, TransposeBitsFunctionArguments, IPersist, IPersistStream, IXMLSerialize, IXMLVersionSupport
	{

		#region Methods 

		///The GetValue method gets a named value from the property set. 
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetValue([In][MarshalAs(UnmanagedType.BStr)] string Name);

		///The PutValue method puts a named value in the property set.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutValue([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)] object Value);
		
		///The Remove method removes a specific name from the set.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.BStr)] string Name);
		
		///The RemoveAll method removes all names from the set.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();
		
		/// The Resolve method is used to pull arguments from the workspace and into the raster function arguments.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Resolve([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet);

		/// The Update method is used to push arguments from the raster function arguments into the workspace. The template is used to compare for changes, so updates only act on only those properties that are different.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update([In][MarshalAs(UnmanagedType.Interface)] IRow pRow, [In][MarshalAs(UnmanagedType.Interface)] IPropertySet pPropertySet, [In][MarshalAs(UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

		///The GetClassID method gets the class identifier (CLSID) of the object.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		/// <summary>
		/// GetClassID is declared twice, once public and once explicitly for IPersistStream,
		/// because the class implements both IPersist and IPersistStream and each interface has its
		/// own slot. Both are extern InternalCall members, so each one goes to the native
		/// implementation. Keep the declaration order as it is, since COM dispatch goes by slot
		/// position, not by name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void esriSystem.IPersistStream.GetClassID(out Guid pClassID);

		///The IsDirty method is used to check if any properties of the object have changed since it was last saved.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		///The Load method is used to load object's properties from the stream object.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);
		
		///The Save method is used to save the object's properties to the Stream object.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		
		///The GetSizeMax method is used by the IPersistStream interface to get a data stream save size.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		///The Serialize method is used to serialize the object.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		///The Deserialize method is used to deserialize the object.
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
		
		///The MinNamespaceSupported property specifies the minimum namespace supported - essentially the oldest name space version of the object that we will allow to read itself from the XML persistence stream.
		public virtual extern string MinNamespaceSupported
		{
			// As a BStr this value gives the oldest XML namespace that Deserialize accepts for
			// these arguments. It has no setter, so callers can only read it. If arguments are
			// serialized under a namespace older than this, they are refused on load instead of
			// being read partly.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		#endregion
	}
}
