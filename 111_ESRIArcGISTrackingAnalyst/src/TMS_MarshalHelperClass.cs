using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GeoDatabaseExtensions;

namespace ESRI.ArcGIS.TrackingAnalyst
{
	/// <summary>
	/// FCanCreate marks the coclass as creatable, so this class can be instantiated with new, which
	/// calls CoCreateInstance on the Guid. Strings come back as BSTR, and the marshaler turns them
	/// into managed strings and frees the native buffers. nColumnNum and enumType go to native code
	/// unchanged; the wrapper checks neither of them against the message.
	/// </summary>
	[ComImport]
	[Guid("6E5BFF39-DCC0-11D6-B861-00010265ADC5")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class TMS_MarshalHelperClass : ESRI.ArcGIS.TrackingAnalyst.TMS_MarshalHelper, ESRI.ArcGIS.TrackingAnalyst.ITMS_MarshalHelper
	{
		/// <summary>
		/// Converts column values to strings (implementation of ITMS_MarshalHelper.DataMessageColumnToString).
		/// </summary>
		/// <param name="piDataMsg">An IDataMessage interface.</param>
		/// <param name="nColumnNum">The column number (i.e., field number).</param>
		/// <param name="enumType">A column type: ID, Time, SpatialOp, X, Y, Z, M.</param>
		/// <returns>A column number converted to strings depending on column type.</returns>

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string DataMessageColumnToString([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.GeoDatabaseExtensions.IDataMessage piDataMsg, [In] int nColumnNum, [In] ESRI.ArcGIS.TrackingAnalyst.enumColumnType enumType);

		/// <summary>
		/// Converts data messages to strings (implementation of ITMS_MarshalHelper.DataMessageToString).
		/// </summary>
		/// <param name="piDataMessage">An IDataMessage interface.</param>
		/// <returns>A data message converted to strings for transmission through a broker.</returns>

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string DataMessageToString([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.GeoDatabaseExtensions.IDataMessage piDataMessage);
	}
}
