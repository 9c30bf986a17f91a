using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;

namespace ESRI.ArcGIS.DataSourcesRaster
{
	
	/// <summary>
    /// Creates a raster object, representing the Multiband Composite raster function in the raster registry.  A raster function is an on-the-fly processing function operating on a raster.  It takes a rasters as an input and produces has a raster/pixelblock as it output. The raster function changes its output whenever one of its inputs changes.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
    [Guid("B314F443-3D35-4E34-A389-C0822A187395")]
    public class CompositeBandFunctionClass: CompositeBandFunction,IRasterFunction,esriSystem.IPersist,esriSystem.IPersistStream,esriSystem.IXMLSerialize,esriSystem.IXMLVersionSupport
	{
		#region class members
		/// <summary>
		/// Takes the inputs of the composite as a COM object, marshalled as an IUnknown pointer so
		/// any argument type can be passed through. Call it before Update or Read so the function
		/// has rasters to stack.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Bind([In, MarshalAs(UnmanagedType.IUnknown)] object pArguments);

		/// <summary>
		/// Runs in native code. Calling it again refreshes the output after one of the bound inputs
		/// changes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Update();
		
        /// <summary>
        /// Fills pPixelBlock for the block whose top-left corner is pTlc in the output raster
        /// pRaster. All three arguments are passed as COM interfaces and go to native code
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPnt pTlc,
                                 [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster,
                                 [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pPixelBlock);

		/// <summary>
        /// Returns the ClassID of the Multiband Composite raster function.
		/// </summary>
		/// <param name="pClassID">The CLSID of this component</param>
		[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void GetClassID(out System.Guid pClassID);
		/// <summary>
		/// The explicit IPersistStream implementation is a separate extern entry point from the
		/// public GetClassID above. Both return the CLSID through an out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]extern void esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);

		/// <summary>
        ///Checks if the in-memory raster function object has any changes that need to be saved to the persisted stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void IsDirty();


		/// <summary>
		/// Restores the function's state from a COM stream. It pairs with Save, so the stream must
		/// hold data written by Save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm);
		/// <summary>
		/// A nonzero fClearDirty clears the dirty state after writing, and zero leaves it set. The
		/// flag is an Int32 rather than bool so it matches the COM signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] esriSystem.IStream pstm,
								   [In] System.Int32 fClearDirty);
		/// <summary>
		/// Reports an upper bound on the size Save will write, returned as an unsigned 64-bit
		/// struct rather than a managed long.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void GetSizeMax(out esriSystem._ULARGE_INTEGER pcbSize);
		/// <summary>
		/// XML counterpart of Save.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);
		/// <summary>
		/// XML counterpart of Load. It reads the data written by Serialize.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] esriSystem.IXMLSerializeData data);
		/// <summary>
		/// Read-only, and marshalled back as a BStr.
		/// </summary>
		public virtual extern string MinNamespaceSupported{[MethodImplAttribute(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]get;}
		#endregion class members
	}
}
