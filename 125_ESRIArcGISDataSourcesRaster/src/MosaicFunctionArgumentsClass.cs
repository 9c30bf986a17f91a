/*
 * Wraps a native COM object that holds mosaic function arguments so that managed code can create
 * and use it. Every member is an extern call that the runtime forwards to that object, so no logic
 * runs in C#. One instance serves the value methods, the row-based Resolve and Update, stream
 * persistence through Load, Save and GetSizeMax, and XML Serialize and Deserialize. The
 * IMosaicFunctionArguments2 properties are implemented explicitly, so they are reached only
 * through a reference of that interface type.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.DataSourcesRaster
{
	///<summary>
	///A class that can be instantiate to create a new MosaicFunctionArguments object</summary>
	[System.Runtime.InteropServices.CoClassAttribute(typeof(MosaicFunctionArgumentsClass))]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("D48437DF-A9A2-4AE1-8A16-EE5D383DE540")]
	public interface MosaicFunctionArguments : IRasterFunctionArguments, IMosaicFunctionArguments, IMosaicFunctionArguments2
	{
	}

	/// <summary>
	/// FCanCreate with ComImport lets new on this class, or new on the MosaicFunctionArguments
	/// interface through its CoClass attribute, activate the COM object from this Guid. This Guid
	/// differs from the interface Guid above. ClassInterfaceType.None generates no class interface.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("62C333ED-A776-4A2E-8062-1959C70D2704")]		
	public class MosaicFunctionArgumentsClass : MosaicFunctionArguments, IRasterFunctionArguments, IMosaicFunctionArguments, IMosaicFunctionArguments2, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
	
		/// <summary>
		/// This is the getter of the MinNamespaceSupported property, marked SpecialName so that
		/// tools treat it as a property accessor; the result arrives as a BSTR and becomes a
		/// managed string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern  string get_MinNamespaceSupported();
/// <summary>
/// The name travels as a BSTR and the result as a VARIANT, so the returned object may be a boxed
/// number, a string, a COM object or null, depending on what the native side holds.
/// </summary>
[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern  object GetValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]string Name);
		/// <summary>
		/// The value is marshaled as a VARIANT, so it has to be a type that COM interop can
		/// convert, such as a primitive, a string, an array or a COM object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void PutValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]object Value);
		/// <summary>
		/// The name is sent as a BSTR, and the result for a name that is not present is decided by
		/// the native object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]string Name);
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void RemoveAll();
		/// <summary>
		/// The row and the property set are passed to the native object as COM interface pointers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Resolve([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IRow pRow, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);
		/// <summary>
		/// Takes the same row and property set as Resolve plus a third argument typed as
		/// IRasterFunctionArguments, so any object that implements that interface can be passed,
		/// including another instance of this class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Update([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IRow pRow, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments pTemplateArguments);
		//ESRI.ArcGIS.DataSourcesRaster.IMosaicFunctionArguments2:

		extern IRasterInfo IMosaicFunctionArguments2.RasterInfo {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }

		/// <summary>
		/// RasterInfo is marshaled as a typed interface, but this property and the three after it
		/// cross as raw IUnknown. The getter therefore returns a plain object that the caller must
		/// cast to the interface it expects.
		/// </summary>
		extern object IMosaicFunctionArguments2.Seamline {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] set; }

		/// <summary>
		/// Uses the same IUnknown marshaling as Seamline and is reached only by casting the
		/// instance to IMosaicFunctionArguments2.
		/// </summary>
		extern object IMosaicFunctionArguments2.Catalog {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] set; }

		/// <summary>
		/// Uses the same IUnknown marshaling as Seamline, so the getter yields an untyped object.
		/// </summary>
		extern object IMosaicFunctionArguments2.Boundary {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] set; }

		extern object IMosaicFunctionArguments2.StereoTable {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] set; }

		/// <summary>
		/// This last explicit IMosaicFunctionArguments2 member is read and written only through
		/// that interface.
		/// </summary>
		extern object IMosaicFunctionArguments2.DodgingTable {[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] get; [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] set; }
		/// <summary>
		/// This public GetClassID answers for IPersist and returns the class id through the out
		/// Guid.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void GetClassID(out System.Guid pClassID);
		/// <summary>
		/// This explicit IPersistStream version is reached only through an IPersistStream
		/// reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);
		/// <summary>
		/// Belongs to the IPersistStream contract, together with Load, Save and GetSizeMax.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void IsDirty();
		/// <summary>
		/// Reads state from a COM IStream; under IPersistStream, reading starts at the stream's
		/// current position, which should be where a matching Save began writing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty is a COM BOOL passed as an int: under IPersistStream, a nonzero value asks
		/// the object to clear its dirty state after writing, and zero leaves it unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.InAttribute()]int fClearDirty);
		/// <summary>
		/// Under IPersistStream, the out value is the largest number of bytes Save would write,
		/// given as an unsigned 64-bit count, so callers can size a stream beforehand.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		//ESRI.ArcGIS.esriSystem.IXMLSerialize:
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Serialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		/// <summary>
		/// Counterpart of Serialize; both take an IXMLSerializeData pointer, which keeps XML
		/// persistence apart from the IStream path of Load and Save.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern  void Deserialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
	}
}
