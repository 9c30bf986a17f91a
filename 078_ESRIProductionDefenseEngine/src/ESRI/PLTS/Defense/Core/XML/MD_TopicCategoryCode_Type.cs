using System;
using System.Xml.Serialization;

namespace ESRI.PLTS.Defense.Core.XML
{
	/// <summary>
	/// XmlSerializer writes and reads the member names verbatim, case-sensitively. Renaming a
	/// member, for example farming, changes the XML text and breaks documents already written.
	/// Reordering members changes only the underlying integer values.
	/// </summary>
	[Serializable()]
	[XmlType(Namespace ="http://www.isotc211.org/2005/gmd")]
	[XmlRootAttribute("MD_TopicCategoryCode", Namespace ="http://www.isotc211.org/2005/gmd", IsNullable=false)]
	[System.Runtime.InteropServices.ComVisible(false)]
	public enum MD_TopicCategoryCode_Type
	{
		/// <summary>
		/// farming
		/// </summary>
		farming,
		/// <summary>
		/// biota
		/// </summary>
		biota,
		/// <summary>
		/// boundaries
		/// </summary>
		boundaries,
		/// <summary>
		/// climatologyMeteorologyAtmosphere
		/// </summary>
		climatologyMeteorologyAtmosphere,
		/// <summary>
		/// economy
		/// </summary>
		economy,
		/// <summary>
		/// elevation
		/// </summary>
		elevation,
		/// <summary>
		/// environment
		/// </summary>
		environment,
		/// <summary>
		/// geoscientificInformation
		/// </summary>
		geoscientificInformation,
		/// <summary>
		/// health
		/// </summary>
		health,
		/// <summary>
		/// imageryBaseMapsEarthCover
		/// </summary>
		imageryBaseMapsEarthCover,
		/// <summary>
		/// intelligenceMilitary
		/// </summary>
		intelligenceMilitary,
		/// <summary>
		/// inlandWaters
		/// </summary>
		inlandWaters,
		/// <summary>
		/// location
		/// </summary>
		location,
		/// <summary>
		/// oceans
		/// </summary>
		oceans,
		/// <summary>
		/// planningCadastre
		/// </summary>
		planningCadastre,
		/// <summary>
		/// society
		/// </summary>
		society,
		/// <summary>
		/// structure
		/// </summary>
		structure,
		/// <summary>
		/// transportation
		/// </summary>
		transportation,
		/// <summary>
		/// utilitiesCommunication
		/// </summary>
		utilitiesCommunication,
	}
}
