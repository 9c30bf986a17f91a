/*
 * Holds one parsed row as eleven text fields, and every setter trims leading and trailing
 * whitespace before storing the value. Values stay strings: nothing here converts them to numbers
 * or checks them. Applanix.Process creates one of these per data row.
 */
using Microsoft.VisualBasic;

namespace ESRI.ImageServer.RPDefGenerator
{
	public class AEntry
	{
		/// <summary>
		/// Each backing field stays null until its property is set. Setting a property to null
		/// throws, because Trim is called on the value.
		/// </summary>
		private string sID;
		
		private string sEVENT;
		
		private string sTIME;
		
		private string sEASTING;
		
		private string sNORTHING;
		
		private string sORTHOMETRIC_HEIGHT;
		
		private string sOMEGA;
		
		private string sPHI;
		
		private string sKAPPA;
		
		private string sLAT;
		
		private string sLON;
		
		public string ID
		{
			get
			{
				return this.sID;
			}
			set
			{
				this.sID = value.Trim();
			}
		}
		
		
		/// <summary>
		/// The property is named EVENT_ while its field is sEVENT, so callers must use EVENT_.
		/// </summary>
		public string EVENT_
		{
			get
			{
				return this.sEVENT;
			}
			set
			{
				this.sEVENT = value.Trim();
			}
		}
		
		
		public string Time
		{
			get
			{
				return this.sTIME;
			}
			set
			{
				this.sTIME = value.Trim();
			}
		}
		
		
		public string EASTING
		{
			get
			{
				return this.sEASTING;
			}
			set
			{
				this.sEASTING = value.Trim();
			}
		}
		
		
		public string NORTHING
		{
			get
			{
				return this.sNORTHING;
			}
			set
			{
				this.sNORTHING = value.Trim();
			}
		}
		
		
		public string ORTHOMETRIC_HEIGHT
		{
			get
			{
				return this.sORTHOMETRIC_HEIGHT;
			}
			set
			{
				this.sORTHOMETRIC_HEIGHT = value.Trim();
			}
		}
		
		
		public string OMEGA
		{
			get
			{
				return this.sOMEGA;
			}
			set
			{
				this.sOMEGA = value.Trim();
			}
		}
		
		
		public string PHI
		{
			get
			{
				return this.sPHI;
			}
			set
			{
				this.sPHI = value.Trim();
			}
		}
		
		
		public string KAPPA
		{
			get
			{
				return this.sKAPPA;
			}
			set
			{
				this.sKAPPA = value.Trim();
			}
		}
		
		
		public string LAT
		{
			get
			{
				return this.sLAT;
			}
			set
			{
				this.sLAT = value.Trim();
			}
		}
		
		
		public string LON
		{
			get
			{
				return this.sLON;
			}
			set
			{
				this.sLON = value.Trim();
			}
		}
	}
}
