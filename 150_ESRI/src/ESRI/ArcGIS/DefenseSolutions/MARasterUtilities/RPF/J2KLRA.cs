using System.Collections;
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
	/// <summary>
	/// Distributed J2KLRA TRE implementation.
	/// </summary>
	public class J2KLRA : TREBase, IWriter
	{
		/// <summary>
		/// Values are fixed-width text: one char here, then 2, 5 and 3 below, so ORIG through
		/// NLAYERS_O fill 11 bytes.
		/// </summary>
		private string m_ORIG = "8";
		private string m_NLEVELS_O = "05"; // NOTE: Does not include LM 0.
		private string m_NBANDS_O = "00003";
		private string m_NLAYERS_O = "005";
		/// <summary>
		/// Holds J2KLRALayerInfo items only; any other type fails the cast in Write. Fill it before
		/// Write, since an empty list writes only the fixed fields.
		/// </summary>
		private ArrayList m_LayerInfoList = new ArrayList();


		/// <summary>
		/// Construction.
		/// </summary>
		public J2KLRA()
			: base("J2KLRA", "00071")
		{
		}


		#region Public properties.
		/// <summary>
		/// Origination, NITFJ2K_ORIG = 8 0 (“pass through” imagery).
		/// </summary>
		public string ORIG { get { return m_ORIG; } }

		/// <summary>
		/// Number of DWT levels. 05 Output image has 6 res. levels. Image could have more.
		/// </summary>
		public string NLEVELS_O { get { return m_NLEVELS_O; } }

		/// <summary>
		/// Number of Bands. 00003 for color or % color.
		/// </summary>
		public string NBANDS_O { get { return m_NBANDS_O; } }

		/// <summary>
		/// Number of quality layers, This is always 5 in RPF products.
		/// </summary>
		public string NLAYERS_O { get { return m_NLAYERS_O; } }

		/// <summary>
		/// Quality layers. Add this before you write the TRE. 
		/// </summary>
		public ArrayList LayerInfoList { get { return m_LayerInfoList; } }
		#endregion


		#region IWriter Members
		/// <summary>
		/// Write TRE to the file.
		/// </summary>
		/// <param name="bw"></param>
		public new void Write(BinaryWriter bw)
		{
			// The "new" Write hides the base one, so a call through a TREBase reference writes
			// only the base part.
			base.Write (bw);
			Write(bw, m_ORIG);
			Write(bw, m_NLEVELS_O);
			Write(bw, m_NBANDS_O);
			Write(bw, m_NLAYERS_O);
			// The declared length 00071 minus the 11 fixed bytes leaves 60, which is 12 bytes for
			// each of the 5 layers.
			foreach (J2KLRALayerInfo info in m_LayerInfoList)
			{
				Write (bw, info.LAYER_ID);
				Write (bw, info.BITRATE);
			}
		}
		#endregion


	}
}
