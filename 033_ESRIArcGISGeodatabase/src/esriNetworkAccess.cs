namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// This enumeration indicates the possible kinds of access to a network.
	/// </summary>
	[Guid("23950870-02d5-11d1-9cd5-00805f74d243")]
	public enum esriNetworkAccess
	{
		/// <summary>
		/// Data can only be read from the Network.
		/// </summary>
		esriNAReadOnly = 000000,
		/// <summary>
		/// Data can be read from and written to the Network.
		/// </summary>
		esriNAReadWrite = 000001,
		/// <summary>
		/// Used to create a network.
		/// </summary>
		esriNACreate = 0x0002,
	}
}
