using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
	/// <summary>
	/// Common part of a tagged record extension: the 6-character tag and the 5-digit length of
	/// the data that follows. Derived TREs write this first, then their own fields.
	/// </summary>
	public class TREBase : LittleBigEndianBase, IWriter
	{
		private string m_CETAG;
		private string m_CEL;

		/// <summary>
		/// Construction. The tag is padded to 6 characters, the length given as 5 digits.
		/// </summary>
		public TREBase(string cetag, string cel)
		{
			m_CETAG = cetag.PadRight(6).Substring(0, 6);
			m_CEL = cel.PadLeft(5, '0').Substring(0, 5);
		}

		#region Public properties.
		/// <summary>
		/// Unique extension type identifier.
		/// </summary>
		public string CETAG { get { return m_CETAG; } }

		/// <summary>
		/// Length of the TRE data that follows the tag and length fields.
		/// </summary>
		public string CEL { get { return m_CEL; } }
		#endregion

		#region IWriter Members
		public void Write(BinaryWriter bw)
		{
			Write(bw, m_CETAG);
			Write(bw, m_CEL);
		}
		#endregion
	}
}
