/*
 * Declares a creatable COM class for managed use. The Guid is its class ID, and each declared
 * member is an extern InternalCall stub run by the native object, with strings as BSTRs and
 * objects as interface pointers. It keeps no managed state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	[ComImport]
	[Guid("14114930-A62A-11D5-931D-0080C71A3226")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class DERasterBandTypeClass : DERasterBandType, IDERasterBandType, IDEGeoDatasetType, IDETableType, IDEDatasetType, IDataElementType, IGxFilterInfo, IGPDataType, IClone
	{
		#region IGxFilterInfo Implementations

		/// <summary>
		/// Both the catalog path and the optional workspace are passed as BSTRs, and the new data
		/// element comes back as an IDataElement interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IDataElement CreateOutputDataElement([In, MarshalAs(UnmanagedType.BStr)] String CatalogPath, [In, MarshalAs(UnmanagedType.BStr)] String optionalWorkspace);
		#endregion

		#region IGPDataType Implementations

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPValue CreateValue([In, MarshalAs(UnmanagedType.BStr)] String text);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPMessage ValidateDataType([In, MarshalAs(UnmanagedType.Interface)] IGPDataType Type);

		/// <summary>
		/// Takes both the value and the domain as interface pointers and returns an IGPMessage
		/// pointer rather than a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IGPMessage ValidateValue([In, MarshalAs(UnmanagedType.Interface)] IGPValue Value, [In, MarshalAs(UnmanagedType.Interface)] IGPDomain Domain);
		#endregion

		#region IClone Implementations

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] IClone other);
		#endregion
	}
}
