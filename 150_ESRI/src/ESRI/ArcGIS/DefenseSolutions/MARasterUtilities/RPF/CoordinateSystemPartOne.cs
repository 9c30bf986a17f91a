using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
	/// <summary>
	/// First part of coordinate system definition.
	/// </summary>
    public class CoordinateSystemPartOne : LittleBigEndianBase, IWriter
	{
		/// <summary>
		/// Field widths are DAG 80, DCD 4, ELL 80, ELC 3, DVR 80, VDCDVR 4, SDA 80 and VDCSDA 4,
		/// for 335 bytes in all.
		/// </summary>
		private string m_DAG;
		/// <summary>
		/// The trailing blank is part of the value and keeps the code at 4 chars.
		/// </summary>
		private string m_DCD = "WGE ";
		private string m_ELL;
		private string m_ELC;
		private string m_DVR;
		private string m_VDCDVR;
		private string m_SDA;
		private string m_VDCSDA;

		/// <summary>
		/// Construction.  Sets defaults, which are compliant with Federal Geodetic Framework
		/// requirements.
		/// </summary>
		public CoordinateSystemPartOne()
		{
			// Padding to 80 keeps the segment at 335 bytes. An unpadded or longer name would shift
			// every later field.
			m_DAG = "World Geodetic System 1984".PadRight(80, ' ');
			m_ELL = "World Geodetic System 1984".PadRight(80, ' ');
			// Three chars including the trailing blank.
			m_ELC = "WE ";
			m_DVR = "Geodetic".PadRight(80, ' ');
			m_VDCDVR = "GEOD";
			m_SDA = "Mean Sea".PadRight(80, ' ');
			m_VDCSDA = "MSL ";
		}

		#region Public properties.
		/// <summary>
		/// Geodetic datum name, 80 chars, World Geodetic System 1984 default.
		/// </summary>
		public string DAG {get {return m_DAG.ToString();}}

		/// <summary>
		/// Geodetic datum code, WGE default.
		/// </summary>
		public string DCD  { get {return m_DCD;} }

		/// <summary>
		/// Ellipsoid name, 80 chars, World Geodetic System 1984 default.
		/// </summary>
		public string ELL{get {return m_ELL.ToString();}}

		/// <summary>
		/// Ellipsoid code, WE default.
		/// </summary>
		public string ELC {get {return m_ELC.ToString();}}

		/// <summary>
		/// Vertical datum name, 80 chars, Geodetic default.
		/// </summary>
		public string DVR{get {return m_DVR.ToString();}}

		/// <summary>
		/// Vertical datum code, GEOD default.
		/// </summary>
		public string VDCDVR{get {return m_VDCDVR;}}

		/// <summary>
		/// Sounding datum name, 80 chars, Mean Sea default.
		/// </summary>
		public string SDA{get {return m_SDA.ToString();}}

		/// <summary>
		/// Sounding datum code, MSL default.
		/// </summary>
		public string VDCSDA{get {return m_VDCSDA;}}
		#endregion


		#region IWriter Members
		/// <summary>
		/// Write the 335-byte data segment.
		/// </summary>
		/// <param name="bw"></param>
        public void Write(BinaryWriter bw)
		{
			// Order must follow the field layout. Moving or resizing a field changes the 335 bytes
			// counted inside GEOPS' length of 00443.
			Write(bw, m_DAG);
			Write(bw, m_DCD);
			Write(bw, m_ELL);
			Write(bw, m_ELC);
			Write(bw, m_DVR);
			Write(bw, m_VDCDVR);
			Write(bw, m_SDA);
			Write(bw, m_VDCSDA);
		}
		#endregion
	}
}
