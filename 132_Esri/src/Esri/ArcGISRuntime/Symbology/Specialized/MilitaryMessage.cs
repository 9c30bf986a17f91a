/*
 * Keeps a military message's fields as string attributes on the Message base, under the key
 * constants declared here. Typed properties convert those strings on every get and set. Enum
 * values map to wire strings through two dictionaries and are read back by searching the values.
 * Spatial references are written as both WKID and WKT. Control points are packed into one
 * "x,y;x,y" string using the invariant culture. The full constructor sets id, type, action and
 * control points before copying the attributes, so an attribute using one of the reserved keys
 * overwrites the typed value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Symbology.Specialized
{
  public class MilitaryMessage : Message
  {
    public const string WkidPropertyName = "_wkid";
    public const string WktPropertyName = "_wkt";
    public const string ActionPropertyName = "_action";
    public const string TypePropertyName = "_type";
    public const string ControlPointsPropertyName = "_control_points";
    public const string SicCodePropertyName = "sic";
    public const string UniqueDesignationPropertyName = "UniqueDesignation";

    /// <summary>
    /// None maps to null, so setting MessageType to None assigns null to the "_type" entry. When
    /// read back, a null string matches None's entry.
    /// </summary>
    private static readonly Dictionary<MilitaryMessageType, string> _typeToString =
      new Dictionary<MilitaryMessageType, string>()
      {
        {MilitaryMessageType.None, null},
        {MilitaryMessageType.Chemlight, "chemlight"},
        {MilitaryMessageType.PositionReport, "position_report"},
        {MilitaryMessageType.SpotReport, "spot_report"}
      };

    private static readonly Dictionary<MilitaryMessageAction, string> _actionToString =
      new Dictionary<MilitaryMessageAction, string>()
      {
        {MilitaryMessageAction.None, null},
        {MilitaryMessageAction.Update, "update"},
        {MilitaryMessageAction.Remove, "remove"},
        {MilitaryMessageAction.Select, "select"},
        {MilitaryMessageAction.UnSelect, "un-select"}
      };

    public MilitaryMessage()
    {
    }

    public MilitaryMessage(string id)
      : this(id, MilitaryMessageType.None, MilitaryMessageAction.None, null, null)
    {
    }

    public MilitaryMessage(string id, MilitaryMessageType messageType)
      : this(id, messageType, MilitaryMessageAction.None, null, null)
    {
    }

    public MilitaryMessage(string id, MilitaryMessageType messageType, MilitaryMessageAction messageAction)
      : this(id, messageType, messageAction, null, null)
    {
    }

    public MilitaryMessage(string id, MilitaryMessageType messageType, MilitaryMessageAction messageAction, IEnumerable<MapPoint> controlPoints)
      : this(id, messageType, messageAction, controlPoints, null)
    {
    }

    public MilitaryMessage(string id, MilitaryMessageType messageType, MilitaryMessageAction messageAction, IEnumerable<MapPoint> controlPoints,
      IEnumerable<KeyValuePair<string, string>> attributes)
    {
      Id = id;
      MessageType = messageType;
      MessageAction = messageAction;
      ControlPoints = controlPoints;
      if (attributes != null)
        foreach (var pair in attributes)
          this[pair.Key] = pair.Value;
    }



    public SpatialReference SpatialReference
    {
      get
      {
        string strValue;
        // A non-zero WKID takes precedence. The WKT is read when no WKID, or a WKID of 0, is stored.
        TryGetValue(WkidPropertyName, out strValue);
        // Int32.Parse uses the current culture and throws FormatException on non-numeric text. For
        // example, "4326" returns SpatialReference.Create(4326), while "0" falls through to the
        // WKT.
        if (strValue != null && Int32.Parse(strValue) != 0)
          return SpatialReference.Create(Int32.Parse(strValue));
        TryGetValue(WktPropertyName, out strValue);
        if (strValue != null)
          return SpatialReference.Create(strValue);
        return null;
      }

      set
      {
        // Null removes both keys, so the getter returns null. Otherwise both keys are written, and
        // the WKID uses the invariant culture so the getter's Int32.Parse can read it back.
        if (value == null)
        {
          Remove(WkidPropertyName);
          Remove(WktPropertyName);
        }
        else
        {
          this[WkidPropertyName] = value.Wkid.ToString(System.Globalization.CultureInfo.InvariantCulture);
          this[WktPropertyName] = value.WkText;
        }
      }
    }

    public MilitaryMessageType MessageType
    {
      get
      {
        string strValue;
        TryGetValue(TypePropertyName, out strValue);
        // A string missing from the table gives default(TEnum), through FirstOrDefault in
        // BackwardLookup.
        return BackwardLookup(_typeToString, strValue);
      }
      set
      {
        this[TypePropertyName] = ForwardLookup(_typeToString, value);
      }
    }

    public string SicCode
    {
      get
      {
        string strValue;
        TryGetValue(SicCodePropertyName, out strValue);
        return strValue;
      }
      set
      {
        // Null removes the key instead of storing it, so the getter returns null because no entry
        // is found.
        if (value == null)
          Remove(SicCodePropertyName);
        else
          this[SicCodePropertyName] = value;
      }
    }

    public string UniqueDesignation
    {
      get
      {
        string strValue;
        TryGetValue(UniqueDesignationPropertyName, out strValue);
        return strValue;
      }
      set
      {
        if (value == null)
          Remove(UniqueDesignationPropertyName);
        else
          this[UniqueDesignationPropertyName] = value;
      }
    }

    public MilitaryMessageAction MessageAction
    {
      get
      {
        string strValue;
        TryGetValue(ActionPropertyName, out strValue);
        return BackwardLookup(_actionToString, strValue);
      }
      set
      {
        this[ActionPropertyName] = ForwardLookup(_actionToString, value);
      }
    }

    /// <summary>
    /// Expects "x,y". Parts after the second comma are ignored, and text with no comma throws
    /// IndexOutOfRangeException. Only X and Y are used, so the point carries no Z, M or spatial
    /// reference.
    /// </summary>
    private static MapPoint ParseControlPoint(string coordStr)
    {
      var coord = coordStr.Split(',');
      return new MapPoint(Double.Parse(coord[0], System.Globalization.CultureInfo.InvariantCulture),
        Double.Parse(coord[1], System.Globalization.CultureInfo.InvariantCulture));
    }

    private static IEnumerable<MapPoint> ParseControlPoints(string controlPtsStr)
    {
      return controlPtsStr.Split(';').Select(ParseControlPoint);
    }

    public IEnumerable<MapPoint> ControlPoints
    {
      get
      {
        string strValue;
        TryGetValue(ControlPointsPropertyName, out strValue);
        // A missing key gives null and an empty string gives an empty array. Otherwise, for
        // example, "1.5,2;3,4" gives the points (1.5,2) and (3,4). ToArray parses eagerly, so
        // format errors surface on the get.
        return strValue == null ? null : strValue.Length == 0 ? new MapPoint[0] : ParseControlPoints(strValue).ToArray();
      }
      set
      {
        // An empty sequence is written as "" and reads back as an empty array. Null, by contrast,
        // removes the key and reads back as null.
        if (value == null)
          Remove(ControlPointsPropertyName);
        else
          this[ControlPointsPropertyName] =
            string.Join(";", value.Select(p => p.X.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," +
              p.Y.ToString(System.Globalization.CultureInfo.InvariantCulture)));
      }
    }

    /// <summary>
    /// Throws ArgumentException naming the enum type for a value absent from the table, such as an
    /// integer cast to the enum outside its listed members.
    /// </summary>
    private static string ForwardLookup<TEnum>(Dictionary<TEnum, string> lookup, TEnum action)
    {
      string d;
      if (!lookup.TryGetValue(action, out d))
        throw new ArgumentException("Unrecognized " + typeof(TEnum).Name);
      return d;
    }

    private static TEnum BackwardLookup<TEnum>(Dictionary<TEnum, string> lookup, string action)
    {
      // Performs a linear search over the values using string ==, which is ordinal and
      // case-sensitive. For example, "Update" does not match "update".
      var kv = lookup.FirstOrDefault(kv2 => kv2.Value == action);
      return kv.Key;
    }
  }
}
