namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// the flow direction of an edge
	/// </summary>
	[Guid("23950877-02d5-11d1-9cd5-00805f74d243")]
	public enum esriFlowDirection
	{
		/// <summary>
		/// Indeterminate (3) equals WithFlow|AgainstFlow, and Uninitialized is 0 even though it is
		/// listed fourth.
		/// </summary>
		esriFDIndeterminate = 000003,
		esriFDWithFlow = 0x0001,
		esriFDAgainstFlow = 0x0002,
		esriFDUninitialized = 0,
		esriFDBidirectionalFlow = 0x0004,
	}
}
