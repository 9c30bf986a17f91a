using System;
using System.IO;

namespace ESRI.ArcGIS.DefenseSolutions.MARasterUtilities.RPF
{
	/// <summary>
	/// Geodetic Parameters Subsection Implementation.
	/// This is Table A-7 on pg. 150.  This TRE supports the
	/// FFG requirements from the NSG for datum specification.
	/// </summary>
	public class GEOPS : TREBase, IWriter
	{
		/// <summary>
		/// Layout is TYP 3 + UNI 3 + part one 335 + ZOR 15 + part two 87, which equals the 443
		/// given to the base.
		/// </summary>
		private string m_TYP = "GEO"; // MAP, GEO, DIG
		private string m_UNI = "DEG"; // SEC, DEG, or M

		/// <summary>
		/// Created once and exposed read-only, so callers change datum fields on this instance
		/// rather than replace it.
		/// </summary>
		private CoordinateSystemPartOne m_CoordSysP1 = new CoordinateSystemPartOne();
		private string m_ZOR = "000000000000000"; // zone origin.
		private CoordinateSystemPartTwo m_CoordSysP2 = new CoordinateSystemPartTwo();

		/// <summary>
		/// Construction.
		/// </summary>
		public GEOPS() : base("GEOPSB", "00443")
		{
		}


		#region Public Properties.
		/// <summary>
		/// Coordiate system type.  Three char string. MAP, GEO, or DIG.
		/// </summary>
		public string TYP
		{
			get {return m_TYP;}
			set 
			{
				// Only the three listed codes are accepted; anything else, including null, throws
				// and leaves the previous value.
				if (value == "MAP" || value == "GEO" || value == "DIG")
					m_TYP = value; 
				else
					throw new ArgumentOutOfRangeException("TYP", "Must be MAP, GEO, or DIG");
			}
		}


		/// <summary>
		/// Units type.  Three char string.  SEC, DEG, M.
		/// </summary>
		public string UNI
		{
			get {return m_UNI;}
			set 
			{
				// Only SEC, DEG and M pass; null or any other value throws and keeps the old unit.
				if (value == "SEC" || value == "DEG" || value == "M")
					m_UNI = value; 
				else
					throw new ArgumentOutOfRangeException("UNI", "Must be SEC, DEG, or M");
			}
		}

		/// <summary>
		/// Coordinate system definition, first part.
		/// </summary>
		public CoordinateSystemPartOne CoordSysP1 {get {return m_CoordSysP1;}}

		/// <summary>
		/// Zone origin, a 15 char string.
		/// </summary>
		public string ZOR {get {return m_ZOR;}}

		/// <summary>
		/// Coordinate system definition.
		/// </summary>
		public CoordinateSystemPartTwo CoordSysP2  {get {return m_CoordSysP2;}}
		#endregion


		#region IWriter Members
		/// <summary>
		/// Write TRE to the file.
		/// </summary>
		/// <param name="bw"></param>
		public new void Write(BinaryWriter bw)
		{
			// The base header must come first, then fields in layout order; ZOR sits between the
			// two coordinate parts.
			base.Write (bw);
			Write(bw, m_TYP);
			Write(bw, m_UNI.PadRight(3));
			m_CoordSysP1.Write(bw);
			Write(bw, m_ZOR);
			m_CoordSysP2.Write(bw);
		}
		#endregion
	}
}
