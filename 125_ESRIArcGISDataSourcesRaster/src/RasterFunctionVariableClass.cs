/*
 * Wraps a COM-creatable raster function variable for .NET code. The variable carries a name, a
 * value and a flag saying whether it is a dataset, can be resolved against argument values, and
 * saves itself to stream or XML. All members are extern InternalCall, so the state lives in the
 * native object identified by the Guid attribute, and each call goes through COM interop.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.DataSourcesRaster {
  /// <summary>
  /// As with the template class, ComImport with ClassInterfaceType.None means callers create the
  /// object with `new` and use it through the interfaces it lists.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("1799317A-C5AB-4AEE-8C99-96A5CF1BA0E6")]
    [ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class RasterFunctionVariableClass : RasterFunctionVariable, IRasterFunctionVariable, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		/// <summary>
		/// Resolve takes the argument values as a plain IUnknown reference, so any COM object can
		/// be passed, and its meaning is left to the native side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Resolve([In, MarshalAs(UnmanagedType.IUnknown)] object pArgumentValues);

		//
		// Interface: IPersist
		//

		[MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);

		//
		// Interface: IPersistStream
		//

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// A nonzero fClearDirty asks the object to clear its dirty state once the stream is
		/// written.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		//
		// Interface: IXMLSerialize
		//

		[MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		//
		// Interface: IXMLVersionSupport
		//

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_MinNamespaceSupported();

        /// <summary>
        /// IsDataset has no MarshalAs attribute, so it uses the default interop marshalling for
        /// bool.
        /// </summary>
        extern bool IRasterFunctionVariable.IsDataset { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        extern string IRasterFunctionVariable.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Value is marshalled as a VARIANT, so numbers, strings and COM objects can all be stored
        /// in it.
        /// </summary>
        extern object IRasterFunctionVariable.Value { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
	}
}
