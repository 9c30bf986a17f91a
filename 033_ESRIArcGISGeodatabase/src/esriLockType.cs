namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Lock type is used to distinguish shared versus exclusive lock. Shared lock is
	/// normally used for read operations and exclusive lock is normally used for write
	/// operations.
	/// </summary>
	[Guid("97cb603d-93c4-11d3-9f62-00c04f6bddd9")]
	public enum esriLockType
	{
		/// <summary>
		/// Shared is 1 and exclusive is 2, and no member is 0.
		/// </summary>
		esriLockTypeShared = 000001,
		esriLockTypeExclusive = 0x0002,
	}
}
