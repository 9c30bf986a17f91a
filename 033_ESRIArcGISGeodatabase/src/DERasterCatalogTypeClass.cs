/*
 * Declares a managed wrapper for the COM coclass whose CLSID is in its Guid attribute.
 * Constructing it with new activates that COM object. Each extern InternalCall member forwards to
 * the COM implementation, so no logic runs here. CreateOutputDataElement and CreateValue build
 * results from a catalog path or from text. ValidateDataType and ValidateValue report their
 * outcome through returned IGPMessage interface pointers. Strings cross as BSTRs and objects as
 * COM interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// Represents the DERasterCatalogType coclass
	/// </summary>
	[SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
	[ComImport, Guid("46EE5B40-1292-4C56-B27C-A1F6DFBC0287")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class DERasterCatalogTypeClass : IDERasterCatalogType, DERasterCatalogType, IDEFeatureClassType, IDETableType, IDEGeoDatasetType, IDEDatasetType, IGxFilterInfo, IDataElementType, IGPDataType, ESRI.ArcGIS.esriSystem.IClone
	{
		#region IDataElementType Implementation

		/// <summary>
		/// Both strings travel as BSTRs. The result comes back as an IDataElement interface pointer
		/// wrapped for managed use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataElement CreateOutputDataElement([In, MarshalAs(UnmanagedType.BStr)] string CatalogPath, [In, MarshalAs(UnmanagedType.BStr)] string optionalWorkspace);
		#endregion

		#region IGPDataType Implementation

		/// <summary>
		/// The text crosses as a BSTR. The IGPValue it returns is the same interface that the data
		/// element classes here implement, with GetAsText and SetAsText.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPValue CreateValue([In, MarshalAs(UnmanagedType.BStr)] string text);

		/// <summary>
		/// The data type to check is passed as an IGPDataType interface pointer, and the verdict
		/// returns as an IGPMessage rather than a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateDataType([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDataType Type);

		/// <summary>
		/// Both a value and an IGPDomain are handed to the COM side, and the result is an
		/// IGPMessage interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateValue([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPValue Value, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDomain Domain);
		#endregion

		#region IClone Implementation

		/// <summary>
		/// The IClone members exchange IClone interface pointers with the COM object. IsEqual and
		/// IsIdentical marshal their results back as bools.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
		#endregion
	}
}
