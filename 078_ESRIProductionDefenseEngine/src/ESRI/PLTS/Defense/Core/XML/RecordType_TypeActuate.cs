using System;
using System.Xml.Serialization;

namespace ESRI.PLTS.Defense.Core.XML
{

	/// <summary>
	/// Member names are serialized verbatim as xlink actuate values. AnonymousType marks the type
	/// as defined inline in the schema.
	/// </summary>
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://www.w3.org/1999/xlink")]
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum RecordType_TypeActuate
	{
		
		/// <summary>
		/// onLoad
		/// </summary>
		onLoad,
		
		/// <summary>
		/// onRequest
		/// </summary>
		onRequest,
		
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
