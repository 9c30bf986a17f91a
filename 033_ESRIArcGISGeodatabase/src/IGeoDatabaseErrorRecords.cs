using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	#region Interface IGeoDatabaseErrorRecords
	/// <summary>
	/// Summary description for IGeoDatabaseErrorRecords.
	/// </summary>
	[ComImport()]
	[Guid("C5B058A3-C789-11D2-AAEA-00C04FA37585")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeoDatabaseErrorRecords
	{
		#region Properties

		#region ErrorCount - Property
        /// <summary>
        ///  Retrieves the count of error records.
        /// </summary>
		[DispId(1610678272)]
		int ErrorCount { get;}
		#endregion ErrorCount - Property

		#region this - Property
        /// <summary>
        ///  The description for a specified error in GeoDatabaseRecords.
        /// </summary>
		[DispId(1610678273)]
		[IndexerName("ErrorDescription")]
		string this[[In] int Index] {[return: MarshalAs(UnmanagedType.BStr)] get;}
		#endregion this - Property

		#endregion Properties
	}
	#endregion
}
