/*
 * Holds the settings for a find request against a local locator. Most members are plain stored
 * properties, OutFields starts as an empty list, and MaxLocations and Distance reject values of
 * zero or below.
 */
using System.Collections.Generic;

using Esri.ArcGISRuntime.Geometry;
using System;

namespace Esri.ArcGISRuntime.Tasks.Geocoding
{
  public sealed class LocalLocatorFindParameters : LocatorFindParameters
  {
    public LocalLocatorFindParameters()
    {
      // Starts as an empty list rather than null, so callers can add field names straight away.
      OutFields = new List<string>();
    }

    public override string Text
    {
      get;
      set;
    }

    public override string SourceCountry
    {
      get;
      set;
    }

    public override Esri.ArcGISRuntime.Geometry.Envelope SearchExtent
    {
      get;
      set;
    }

    public override SpatialReference OutSpatialReference
    {
      get;
      set;
    }

    public override IList<string> OutFields
    {
      get;
      set;
    }
    
    int maxLocations;
    public override int MaxLocations
    {
      get { return maxLocations; }
      set
      {
        // Setting the current value skips the check, so assigning 0 is accepted while the backing
        // field is still 0.
        if (maxLocations != value)
        {
          if (value <= 0)
          {
            throw new ArgumentOutOfRangeException("MaxLocations");
          }

          maxLocations = value;
        }
      }
    }

    public override MapPoint Location
    {
      get;
      set;
    }

    double distance;
    public override double Distance
    {
      get { return distance; }
      set
      {
        if (distance != value)
        {
          // For example, -5 or 0 throws (0 only after another value was set), while 0.5 is stored.
          if (value <= 0)
          {
            throw new ArgumentOutOfRangeException("Distance");
          }

          distance = value;
        }
      }
    }
  }
}
