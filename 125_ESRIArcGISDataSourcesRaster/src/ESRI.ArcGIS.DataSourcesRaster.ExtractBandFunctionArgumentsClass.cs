/*
 * Wraps a COM object that stores raster-function arguments as named VARIANT values and also
 * exposes typed Raster, BandIDs, BandNames and BandWavelengths properties, JSON conversion, and
 * stream and XML persistence. Every member is extern with MethodImplOptions.InternalCall and no
 * managed body, so the runtime forwards each call across COM interop and all state lives in the
 * COM object. Several operations appear twice: once public for one interface and once as an
 * explicit implementation for another. Which one runs depends on the reference type the caller
 * holds. Strings cross as BSTRs, object values as VARIANTs and interface parameters as COM
 * pointers, as each MarshalAs attribute states.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
#pragma warning disable 1591

namespace ESRI.ArcGIS.DataSourcesRaster
{

	/// <summary>
	/// ComImport with this Guid makes instances COM objects created from that class identifier.
	/// ClassInterfaceType.None means no class interface is produced, so members are reached only
	/// through the listed interfaces. FCanCreate marks the type as creatable.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.Guid("E35F696D-DC8D-4274-B5A6-7A15FB0CF512")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class ExtractBandFunctionArgumentsClass : ExtractBandFunctionArguments, IRasterFunctionArguments, IRasterFunctionArguments2, IExtractBandFunctionArguments, IExtractBandFunctionArguments2, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{

		#region IRasterFunctionArguments Members

		/// <summary>
		/// Looks up one argument by Name, which crosses as a BSTR. The VARIANT result is unwrapped
		/// into object, so a numeric argument arrives boxed, for example as an int, and must be
		/// cast or unboxed by the caller.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object GetValue([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Value is packed into a VARIANT before the call, so it must be something interop can
		/// place in one, such as a string, a number or a COM object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void PutValue([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

		/// <summary>
		/// Removes the argument stored under Name; nothing in managed code checks whether that name
		/// exists.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Remove([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Takes no parameters, so nothing is marshalled; it clears the argument set held by the
		/// COM object.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();

		/// <summary>
		/// Both the row and the property set are [In] COM interface pointers and the call returns
		/// nothing. Any effect shows up in this object or in the objects passed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Resolve([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);

		/// <summary>
		/// Takes the same row and property set as Resolve plus pTemplateArguments, which is typed
		/// as the base IRasterFunctionArguments. Any object implementing that interface can be
		/// passed, including another instance of this class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Update([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

		#endregion

		#region IRasterFunctionArguments2 Members

		/// <summary>
		/// Explicit implementation: a call through an IRasterFunctionArguments2 reference lands
		/// here. A call on the class type or through IRasterFunctionArguments uses the public
		/// GetValue above. Marshaling is the same for both.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2.GetValue([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Explicit IRasterFunctionArguments2 counterpart of PutValue, reached only through a
		/// reference of that interface type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2.PutValue([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);

		/// <summary>
		/// Explicit IRasterFunctionArguments2 counterpart of Remove; the name is again passed as a
		/// BSTR.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2.Remove([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

		/// <summary>
		/// Explicit IRasterFunctionArguments2 counterpart of RemoveAll.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2.RemoveAll();

		/// <summary>
		/// Explicit IRasterFunctionArguments2 counterpart of Resolve, with identical marshaling of
		/// the row and property set.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2.Resolve([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet);

		/// <summary>
		/// Explicit IRasterFunctionArguments2 counterpart of Update. The template parameter is
		/// still typed as the base IRasterFunctionArguments.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.DataSourcesRaster.IRasterFunctionArguments2.Update([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRow pRow, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IPropertySet pPropertySet, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRasterFunctionArguments pTemplateArguments);

		/// <summary>
		/// Returns the arguments as an IJSONObject interface pointer. Because it is public, it can
		/// be called directly on the class as well as through the interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IJSONObject ToJSON();

		/// <summary>
		/// Reads the arguments from pJSON. pOptRFTMapper is a second [In] interface pointer of type
		/// IRasterFunctionTemplateMapper, marshalled the same way.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void FromJSON([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IJSONObject pJSON, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IRasterFunctionTemplateMapper pOptRFTMapper);

		#endregion

		#region IExtractBandFunctionArguments2 Members

		/// <summary>
		/// Through IExtractBandFunctionArguments2 the raster crosses as a bare IUnknown pointer in
		/// both directions, so only a COM object can be assigned. The IExtractBandFunctionArguments
		/// form of Raster near the end of the class passes a VARIANT instead.
		/// </summary>
		extern object ESRI.ArcGIS.DataSourcesRaster.IExtractBandFunctionArguments2.Raster
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			set;
		}

		/// <summary>
		/// Band identifiers travel as an ILongArray COM object rather than a managed int[].
		/// Elements are therefore read and written through that interface's own methods, not by
		/// array indexing.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.ILongArray ESRI.ArcGIS.DataSourcesRaster.IExtractBandFunctionArguments2.BandIDs
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			set;
		}

        /// <summary>
        /// sBandCombination is passed as a single BSTR. Nothing in managed code parses or validates
        /// it, so its format is checked only on the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Init([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sBandCombination);

		#endregion

		#region IPersist Members

		/// <summary>
		/// This public version serves IPersist. The class identifier comes back through the out
		/// Guid, so callers pass an out variable instead of reading a return value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out System.Guid pClassID);

		#endregion

		#region IPersistStream Members

		/// <summary>
		/// Explicit version for IPersistStream; a call through an IPersistStream reference reaches
		/// this one rather than the public method above.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out System.Guid pClassID);

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Load and Save take the library's IStream interface, not a .NET Stream. A managed stream
		/// must first be wrapped in an object implementing that interface.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Load([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);

		/// <summary>
		/// fClearDirty is an int rather than a bool, so the caller passes 0 or a nonzero value
		/// straight through as the COM flag.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Save([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [System.Runtime.InteropServices.In] int fClearDirty);

		/// <summary>
		/// The size comes back in an out _ULARGE_INTEGER struct rather than as a return value; read
		/// its fields after the call.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		#endregion

		#region IXMLSerialize Members

		/// <summary>
		/// Writes the object's state into the caller-supplied IXMLSerializeData. The caller keeps
		/// that object, and the call returns nothing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		/// <summary>
		/// Reads state back from data; this is the reverse direction of Serialize.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		#endregion

		#region IXMLVersionSupport Members

		/// <summary>
		/// Declared as a plain method with a get_ name and flagged SpecialName, matching the
		/// accessor pattern of a MinNamespaceSupported property. The BSTR result arrives as a
		/// managed string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_MinNamespaceSupported();

		#endregion

		// IRasterFunctionArguments2 members, as the interface declares them.
		extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.Names { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Names and Values have getters only. Through these properties the argument list can be
		/// read but not replaced as a whole.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IVariantArray IRasterFunctionArguments2.Values { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Getter-only string array, reachable only through an IRasterFunctionArguments2 reference.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.IStringArray IRasterFunctionArguments2.FileList { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// The IExtractBandFunctionArguments form of Raster marshals as a VARIANT
        /// (UnmanagedType.Struct) both ways, unlike the IUnknown form for
        /// IExtractBandFunctionArguments2 above.
        /// </summary>
        extern object IExtractBandFunctionArguments.Raster { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Like BandIDs, BandNames is passed as a COM array interface in both directions and is
        /// reachable only through IExtractBandFunctionArguments2.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IStringArray IExtractBandFunctionArguments2.BandNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// Wavelengths use IDoubleArray, so reading or setting them goes through that COM array
        /// object, with the same reachability as BandNames.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IDoubleArray IExtractBandFunctionArguments2.BandWavelengths { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
	}
}
#pragma warning restore 1591
