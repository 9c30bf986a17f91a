#pragma warning disable 1591

using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Tasks
{
  public class AddressToLocationsParameters
  {
    /// <summary>
    /// Address to use in query
    /// </summary>
    public Dictionary<string,string> Address { get { return address; } }

    /// <summary>
    /// List of attribute fields to be populated from the table,
    /// possibly including status Descriptions
    /// </summary>
    public List<string> OutFields { get { return outFields; } }

    /// <summary>
    /// Spatial reference to be returned in the query results
    /// </summary>
    public SpatialReference OutSpatialReference
    {
      get;
      set;
    }
    /// <summary>
    /// Spatial extent to be used to filter query result
    /// </summary>
    public Envelope SearchExtent
    {
      get;
      set;
    }
    /// <summary>
    /// The representative location of the
    /// full address to use as the search center.
    /// </summary>
    public MapPoint Location
    {
      get;
      set;
    }
    /// <summary>
    /// The distance in meters from the representative location to search
    /// within; must be greater than 0.
    /// </summary>
    public double Distance
    {
      get { return distance; }
      set
      {
        // Validation runs only when the value changes, so assigning 0 while the field still holds
        // its initial 0 passes without an exception.
        if (distance != value)
        {
          if (value <= 0)
            throw new ArgumentOutOfRangeException("Distance");
          distance = value;
        }
      }
    }

    /// <summary>
    /// Stays 0 until a positive distance is assigned, so a 0 reading means no distance has been
    /// set.
    /// </summary>
    double distance;
    /// <summary>
    /// Created once and exposed without a setter; callers fill this dictionary and the field list
    /// in place rather than replacing them.
    /// </summary>
    Dictionary<string, string> address = new Dictionary<string, string>();
    List<string> outFields = new List<string>();
  }
}
