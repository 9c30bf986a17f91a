/*
 * Declares a managed wrapper for the COM coclass with the CLSID in its Guid attribute.
 * Constructing it with new activates that COM object. Each extern InternalCall member forwards to
 * the COM implementation without managed logic. CreateOutputDataElement and CreateValue produce
 * results from a catalog path or from text. ValidateDataType and ValidateValue return IGPMessage
 * interface pointers describing the check. Strings cross as BSTRs and objects as COM interface
 * pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// Represents the DERasterDatasetType coclass
	/// </summary>
	[SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
	[ComImport, Guid("71414275-578C-466D-B0BE-699747D0D502")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class DERasterDatasetTypeClass : IDERasterDatasetType, DERasterDatasetType, IDEGeoDatasetType, IDEDatasetType, IDataElementType, IGxFilterInfo, IGPDataType, ESRI.ArcGIS.esriSystem.IClone
	{
		#region IDataElementType Implementation

		/// <summary>
		/// The catalog path and optionalWorkspace both travel as BSTRs. The result is an
		/// IDataElement interface pointer wrapped for managed use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataElement CreateOutputDataElement([In, MarshalAs(UnmanagedType.BStr)] string CatalogPath, [In, MarshalAs(UnmanagedType.BStr)] string optionalWorkspace);
		#endregion

		#region IGPDataType Implementation

		/// <summary>
		/// The text crosses as a BSTR. The returned IGPValue is the interface that the data element
		/// classes here implement, with GetAsText and SetAsText.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPValue CreateValue([In, MarshalAs(UnmanagedType.BStr)] string text);

		/// <summary>
		/// The type under test goes in as an IGPDataType interface pointer, and the verdict returns
		/// as an IGPMessage.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateDataType([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDataType Type);

		/// <summary>
		/// A value and an IGPDomain are both handed to the COM side, and the result is an
		/// IGPMessage interface pointer rather than a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IGPMessage ValidateValue([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPValue Value, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IGPDomain Domain);
		#endregion

		#region IClone Implementation

		/// <summary>
		/// These members pass IClone interface pointers to and from the COM object. IsEqual and
		/// IsIdentical marshal their answers as bools.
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
