/*
 * Holds position data passed between the location code and its callers. A Geocoordinate carries a
 * point, an accuracy, a timestamp and optional heading, speed and altitude accuracy. A Geoposition
 * pairs a coordinate with a dictionary of source properties, and the event arguments add a flag
 * marking last-known rather than live fixes. Properties are set only in constructors.
 */
using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Location;

namespace Esri.ArcGISRuntime.Internal;

internal sealed class Geocoordinate
{
	public Geocoordinate(Geopoint point, double accuracy, DateTimeOffset timestamp, double? heading = null,
		double? speed = null, double? altitudeAccuracy = null)
	{
		Point = point;
		Accuracy = accuracy;
		Timestamp = timestamp;
		Heading = heading;
		Speed = speed;
		AltitudeAccuracy = altitudeAccuracy;
	}

	public double Accuracy { get; private set; }
	public double? AltitudeAccuracy { get; private set; }
	public double? Heading { get; private set; }
	public Geopoint Point { get; private set; }
	public double? Speed { get; private set; }
	public DateTimeOffset Timestamp { get; private set; }
}

internal class Geopoint
{
	public Geopoint(BasicGeoposition position)
	{
		Position = position;
		// 4326 is the WGS 84 geographic spatial reference ID, and every Geopoint gets it whatever
		// position is passed in.
		SpatialReferenceId = 4326;
	}

	public BasicGeoposition Position { get; private set; }
	public uint SpatialReferenceId { get; private set; }
}

internal class Geoposition
{
	public Geoposition(Geocoordinate coordinate, IDictionary<string, object> additionalSourceProperties)
	{
		Coordinate = coordinate;
		// The dictionary reference is stored as passed, so later changes made by the caller show
		// through.
		AdditionalSourceProperties = additionalSourceProperties;
	}

	public Geocoordinate Coordinate { get; }
	public IDictionary<string, object> AdditionalSourceProperties { get; }
}

internal class PositionChangedEventArgs : EventArgs
{
	public PositionChangedEventArgs(Geoposition position, bool isLastKnown = false)
	{
		Position = position;
		IsLastKnown = isLastKnown;
	}

	public Geoposition Position { get; private set; }
	public bool IsLastKnown { get; private set; }
}
