/*
 * Declares enums for location data sources, indoor positioning origins and NMEA accuracy, fix
 * types and satellite systems.
 */
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Tasks.Offline;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Location
{
	public enum IndoorPositioningDataOrigin
	{
		Geodatabase = 0,
		PositioningTable = 1,
		ServiceGeodatabase = 2
	}

	/// <summary>
	/// Values run Stopped, Starting, Started and Stopping from 0 to 3, with FailedToStart at 4.
	/// </summary>
	public enum LocationDataSourceStatus
	{
		Stopped = 0,
		Starting = 1,
		Started = 2,
		Stopping = 3,
		FailedToStart = 4
	}

	public enum NmeaAccuracyType
	{
		Gst = 0,
		Gsa = 1,
		Gga = 2
	}

	public enum NmeaFixType
	{
		Invalid = 0,
		Standard = 1,
		Dgps = 2,
		Pps = 3,
		Rtk = 4,
		Frtk = 5,
		Estimated = 6,
		Manual = 7,
		Simulation = 8
	}

	/// <summary>
	/// Unknown holds 0 here, so an unset value reads as Unknown.
	/// </summary>
	public enum NmeaGnssSystem
	{
		Unknown = 0,
		Gps = 1,
		Glonass = 2,
		Galileo = 3,
		Bds = 4,
		Qzss = 5,
		NavIC = 6
	}
}
