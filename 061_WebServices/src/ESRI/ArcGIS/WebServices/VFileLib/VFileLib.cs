using System.Web;
using System.Web.Caching;
using System.Web.SessionState;

namespace ESRI.ArcGIS.WebServices.VFileLib
{
	/// <summary>
	/// Different modes an open file can be in
	/// </summary>
	public enum Mode { eReadOnly, eReadWrite, eAppendOnly };


	/// <summary>
	/// Structure of bitmap header, defines the size of the block, the number of
	/// bits set in the block, and the position of the last bit accessed.
	/// </summary>
	public struct BitmapHeader
	{
		/// <summary>
		/// Per block, nBitsSet counts set bits out of nBits and should stay between zero and nBits.
		/// </summary>
		public int   size;                     // bitmap block size
		public int   nBits;                    // number of bits to manage 
		public int   nBitsSet;                 // number of bits set in bitmap    
		/// <summary>
		/// Records where the last bit was allocated or freed.
		/// </summary>
		public int   posLastBit;               // position of last bit allocated/free
	};
	

}
