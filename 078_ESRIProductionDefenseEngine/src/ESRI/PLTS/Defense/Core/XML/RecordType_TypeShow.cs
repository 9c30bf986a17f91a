using System;
using System.Xml.Serialization;

namespace ESRI.PLTS.Defense.Core.XML
{

	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://www.w3.org/1999/xlink")]
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum RecordType_TypeShow
	{
		
		/// <summary>
		/// new
		/// </summary>
		@new,
		
		/// <summary>
		/// replace
		/// </summary>
		replace,
		
		/// <summary>
		/// embed
		/// </summary>
		embed,
		
		/// <summary>
		/// other
		/// </summary>
		other,
		
		/// <summary>
		/// none
		/// </summary>
		none,
	}
}
