namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
	/// <summary>
	/// One quality layer of the J2KLRA TRE: a 3-digit layer id and a 9-character bitrate, 12 bytes.
	/// </summary>
	public class J2KLRALayerInfo
	{
		private string m_LAYER_ID;
		private string m_BITRATE = "00.000000";

		/// <summary>
		/// Construction from the layer number.
		/// </summary>
		public J2KLRALayerInfo(int layerID)
		{
			m_LAYER_ID = layerID.ToString("000");
		}

		/// <summary>
		/// Layer id, 3 digits.
		/// </summary>
		public string LAYER_ID { get { return m_LAYER_ID; } }

		/// <summary>
		/// Bitrate, 9 characters (e.g. 00.031250), padded or cut to that width.
		/// </summary>
		public string BITRATE
		{
			get { return m_BITRATE; }
			set { m_BITRATE = value.PadLeft(9, '0').Substring(0, 9); }
		}
	}
}
