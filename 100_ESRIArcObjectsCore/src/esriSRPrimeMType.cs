using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	/// <summary>
	/// Geographic Coordinate System Primes
	/// </summary>
	[Guid("75B51D53-C5BA-11D1-BC92-0000F875BCCE")]
	public enum esriSRPrimeMType
	{
		/// <summary>Greenwich Prime Meridian</summary>
		esriSRPrimeM_Greenwich = 8901,
		/// <summary>Athens Prime Meridian</summary>
		esriSRPrimeM_Athens = 8912,
		/// <summary>Bern Prime Meridian</summary>
		esriSRPrimeM_Bern = 8907,
		/// <summary>Bogota Prime Meridian</summary>
		esriSRPrimeM_Bogota = 8904,
		/// <summary>Brussels Prime Meridian</summary>
		esriSRPrimeM_Brussels = 8910,
		/// <summary>Ferro Prime Meridian</summary>
		esriSRPrimeM_Ferro = 8909,
		/// <summary>Jakarta Prime Meridian</summary>
		esriSRPrimeM_Jakarta = 8908,
		/// <summary>Lisbon Prime Meridian</summary>
		esriSRPrimeM_Lisbon = 8902,
		/// <summary>Madrid Prime Meridian</summary>
		esriSRPrimeM_Madrid = 8905,
		/// <summary>Oslo Prime Meridian</summary>
		esriSRPrimeM_Oslo = 8913,
		/// <summary>Paris Prime Meridian</summary>
		esriSRPrimeM_Paris = 8903,
		/// <summary>Rome Prime Meridian</summary>
		esriSRPrimeM_Rome = 8906,
		/// <summary>Stockholm Prime Meridian</summary>
		esriSRPrimeM_Stockholm = 8911
	}
}
