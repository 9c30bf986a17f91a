namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// can hold various network element types
	/// </summary>
	[Guid("23950871-02d5-11d1-9cd5-00805f74d243")]
	public enum esriElementType
	{
		/// <summary>
		/// These are sequential codes: Turn (3) equals Junction|Edge, so compare with equality, not
		/// bit tests.
		/// </summary>
		esriETNone = 000000,
		esriETJunction = 0x0001,
		esriETEdge = 0x0002,
		esriETTurn = 0x0003,
	}
}
