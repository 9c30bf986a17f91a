/*
 * Serializes route-solving inputs to a binary stream, and reads parameters, stops, barriers,
 * network descriptions and solved routes back from one, as extension methods on BinaryWriter and
 * BinaryReader. Each top-level method calls small per-field helpers in a fixed sequence. The
 * stream carries no field tags, so a reader must consume exactly the fields, in exactly the order,
 * that the producer emitted. Collections are an Int32 count followed by the items, and optional
 * values use a Boolean presence flag. Most enumerations cross the stream as integer codes looked
 * up in static tuple tables, and readers throw InvalidDataException for codes not in a table.
 */
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Properties;
using RuntimeCoreNet;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Text;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalyst
{
  /// <summary>
  /// Static and never instantiated; the only shared state is the static conversion tables, which
  /// are built by field initializers and are only searched with Find in the code here.
  /// </summary>
  static class BinaryExtensions
  {
    /// <summary>
    /// ReadRouteDirection and ReadDirectionsEvents compare each ETA's OLE date value with this
    /// constant, and an ETA equal to it is replaced with null.
    /// </summary>
    private const int oleConst = 25569;
    private const double defaultScaledCost = 1.0;

    #region Read/Write

    /// <summary>
    /// Emits every route parameter in a fixed sequence that ReadRoutingParametersBinary consumes in
    /// the same order. Inserting, removing or reordering a call here requires the same change on
    /// the reading side, or every later field is misread.
    /// </summary>
    internal static void WriteRoutingParametersBinary(this BinaryWriter writer, RouteParameters settings)
    {
      writer.WriteImpedanceAttribute(settings);
      writer.WriteAccumulateAttributes(settings);
      writer.WriteRestrictionAttributes(settings);
      writer.WriteAttributeParameterValues(settings);
      writer.WriteGenerateDirections(settings);
      writer.WriteStops(settings);
      writer.WritePointBarriers(settings);
      writer.WriteLineBarriers(settings);
      writer.WritePolygonBarriers(settings);
      writer.WriteUturnPolicy(settings);
      writer.WriteUseHierarchy(settings);
      writer.WriteLocalStartTime(settings);
      writer.WriteFindBestSequence(settings);
      writer.WritePreserveFirstLastStop(settings);
      writer.WriteRouteShapeType(settings);
      writer.WriteOutputSpatialReference(settings);
      writer.WriteDirectionsDistanceUnits(settings);
      writer.WriteDirectionsLanguage(settings);
      writer.WriteDirectionsStyle(settings);

      // The time-window check runs only after all fields are written, so when this exception is
      // thrown the writer already holds a complete parameter stream.
      if (settings.UseTimeWindows)
        throw new NotImplementedException(Resources.GetString("NetworkAnalyst_TimeWindowsNotImplemeted"));
    }

    /// <summary>
    /// Rebuilds a LocalRouteParameters by reading fields in the sequence
    /// WriteRoutingParametersBinary emitted. Reading any field out of order shifts every following
    /// read and yields wrong values or an exception.
    /// </summary>
    internal static RouteParameters ReadRoutingParametersBinary(this BinaryReader reader)
    {
      LocalRouteParameters settings = new LocalRouteParameters();
      // Read first because its value names the per-stop Wait_ and Violation_ attributes that
      // ReadStops creates below.
      settings.ImpedanceAttributeName = reader.ReadImpedanceAttribute();
      settings.AccumulateAttributeNames = reader.ReadAccumulateAttributes();
      settings.RestrictionAttributeNames = reader.ReadRestrictionAttributes();
      settings.AttributeParameterValues = reader.ReadAttributeParameterValues();
      settings.ReturnDirections = reader.ReadGenerateDirections();
      settings.Stops = reader.ReadStops(settings.ImpedanceAttributeName);
      settings.PointBarriers = reader.ReadPointBarriers();
      // Polyline and polygon barriers share one record layout, so both go through ReadBarriers;
      // the polyline list comes before the polygon list in the stream.
      settings.PolylineBarriers = reader.ReadBarriers();
      settings.PolygonBarriers = reader.ReadBarriers();
      settings.RestrictUTurns = reader.ReadUturnPolicy();
      settings.UseHierarchy = reader.ReadUseHierarchy();
      settings.StartTime = reader.ReadLocalStartTime();
      settings.FindBestSequence = reader.ReadFindBestSequence();
      // These are two consecutive Booleans, matching the pair WritePreserveFirstLastStop writes,
      // with the first-stop flag before the last-stop flag.
      settings.PreserveFirstStop = reader.ReadPreserveFirstStop();
      settings.PreserveLastStop = reader.ReadPreserveLastStop();
      settings.OutputLines = reader.ReadRouteShapeType();
      settings.OutSpatialReference = reader.ReadOutputSpatialReference();
      settings.DirectionsLengthUnit = reader.ReadDirectionsDistanceUnits();
      // The stored language string becomes a CultureInfo here; a culture name the platform does
      // not recognise makes the constructor throw CultureNotFoundException.
      settings.DirectionsLanguage = new CultureInfo(reader.ReadDirectionsLanguage());
      settings.DirectionsStyleName = reader.ReadDirectionsStyle();
      return settings;
    }

    /// <summary>
    /// Reads a NetworkDescription laid out as the network name, then the cost attribute count and
    /// records, then the restriction attribute count and records. Both lists are wrapped in
    /// ReadOnlyCollection before they are stored.
    /// </summary>
    public static NetworkDescription ReadNetworkDescription(this BinaryReader reader)
    {
      NetworkDescription networkDescription = new NetworkDescription();

      // Read the name
      networkDescription.NetworkName = reader.ReadUTF8String();

      // Read the number of attributes
      int numCostAttributes = reader.ReadInt32();

      // Fill in the cost attributes
      List<CostAttribute> costAttributes = new List<CostAttribute>();
      // Each cost record is a name, an Int32 unit code and a parameter block. A count of zero or
      // less skips the loop and leaves an empty collection.
      for (int i = 0; i < numCostAttributes; i++)
      {
        // Object initializer assignments run in the order they are written, so the three reads
        // below consume the name, unit and parameters in stream order. The unit code is cast
        // straight to AttributeUnit instead of going through _attributesUnitsConvert.
        CostAttribute costAttribute = new CostAttribute()
        {
          AttributeName = reader.ReadUTF8String(),
          Unit = (AttributeUnit)reader.ReadInt32(),
          Parameters = new ReadOnlyDictionary<string, object>(reader.ReadAttributeParameters())
        };

        costAttributes.Add(costAttribute);
      }
      networkDescription.CostAttributes = new ReadOnlyCollection<CostAttribute>(costAttributes);

      // Read the number of restriction attributes
      int numRestrictionAttributes = reader.ReadInt32();

      // Fill in the restriction attributes
      List<RestrictionAttribute> restrictionAttributes = new List<RestrictionAttribute>();
      for (int i = 0; i < numRestrictionAttributes; i++)
      {
        string restrictionAttrName = reader.ReadUTF8String();
        string restrictionAttrUsage = reader.ReadUTF8String();
        // The name and usage strings are read into locals first because the constructor argument
        // is evaluated before the initializer. Inlining them would read the parameter block ahead
        // of the two strings.
        RestrictionAttribute restrictionAttribute = new RestrictionAttribute(reader.ReadAttributeParameters())
        {
          AttributeName = restrictionAttrName,
          RestrictionUsageParameterName = restrictionAttrUsage
        };
        restrictionAttributes.Add(restrictionAttribute);
      }
      networkDescription.RestrictionAttributes = new ReadOnlyCollection<RestrictionAttribute>(restrictionAttributes);

      return networkDescription;
    }

    /// <summary>
    /// Reads an Int32 count followed by that many triples of name, type code and value.
    /// Dictionary.Add throws ArgumentException if the same parameter name appears twice in one
    /// block.
    /// </summary>
    private static IDictionary<string, object> ReadAttributeParameters(this BinaryReader reader)
    {
      IDictionary<string, object> attributeParameters = new Dictionary<string, object>();

      // read number of distinct attribute-parameter pairs
      int numAttrParams = reader.ReadInt32();

      // step through and read each attribute-parameter pair
      for (int i = 0; i < numAttrParams; i++)
      {
        string paramName = reader.ReadUTF8String();
        // The type code decides how many bytes ReadValueData consumes next, so it must be read
        // before the value.
        AttributeValueType attrType = (AttributeValueType)reader.ReadInt32();

        object value = ReadValueData(reader, attrType);

        attributeParameters.Add(paramName, value);
      }

      return attributeParameters;
    }

    /// <summary>
    /// Decodes one value whose width depends on its tag. int32 and boolean read an Int32, float32
    /// and float64 both read an eight-byte double, and null_value reads an Int32 placeholder and
    /// leaves the result null. Any other tag throws InvalidDataException, because the reader cannot
    /// tell how many bytes to skip.
    /// </summary>
    private static object ReadValueData(this BinaryReader reader, AttributeValueType attrType)
    {
      object value = null;
      switch (attrType)
      {
        case AttributeValueType.int32:
          value = reader.ReadInt32();
          break;
        case AttributeValueType.float32:
          value = (double)reader.ReadDouble();
          break;
        case AttributeValueType.float64:
          value = (double)reader.ReadDouble();
          break;
        case AttributeValueType.boolean:
          {
            // Any nonzero Int32 counts as true; for example 2 reads as true and 0 as false.
            int intBool = reader.ReadInt32();
            value = (intBool != 0);
            break;
          }
        case AttributeValueType.null_value:
          // The placeholder Int32 is consumed and discarded so that the next record starts at the
          // right offset.
          reader.ReadInt32();
          break;
        default:
          throw new InvalidDataException(Resources.GetString("Generic_InternalError"));
      }
      return value;
    }

    private static void WriteImpedanceAttribute(this BinaryWriter writer, RouteParameters settings)
    {
      writer.WriteUTF8String(settings.ImpedanceAttributeName);
    }

    private static string ReadImpedanceAttribute(this BinaryReader reader)
    {
      return reader.ReadUTF8String();
    }

    /// <summary>
    /// Writes an Int32 count and then each name. A null list is written as count 0, so
    /// ReadAccumulateAttributes returns an empty list for it, not null.
    /// </summary>
    private static void WriteAccumulateAttributes(this BinaryWriter writer, RouteParameters settings)
    {
      var attributes = settings.AccumulateAttributeNames;
      int count = attributes == null ? 0 : attributes.Count;
      writer.Write(count);
      for (int i = 0; i < count; i++)
        writer.WriteUTF8String(attributes[i]);
    }

    /// <summary>
    /// Mirrors WriteAccumulateAttributes. The count is also used as the initial capacity, so a
    /// negative count makes the List constructor throw ArgumentOutOfRangeException.
    /// </summary>
    private static IList<string> ReadAccumulateAttributes(this BinaryReader reader)
    {
      var count = reader.ReadInt32();
      var attributes = new List<string>(count);
      for (int i = 0; i < count; i++)
        attributes.Add(reader.ReadUTF8String());
      return attributes;
    }

    /// <summary>
    /// Uses the same count-then-names layout and the same null handling as
    /// WriteAccumulateAttributes.
    /// </summary>
    private static void WriteRestrictionAttributes(this BinaryWriter writer, RouteParameters settings)
    {
      var attributes = settings.RestrictionAttributeNames;
      int count = attributes == null ? 0 : attributes.Count;
      writer.Write(count);
      for (int i = 0; i < count; i++)
        writer.WriteUTF8String(attributes[i]);
    }

    /// <summary>
    /// Uses the same layout and capacity rule as ReadAccumulateAttributes.
    /// </summary>
    private static IList<string> ReadRestrictionAttributes(this BinaryReader reader)
    {
      var count = reader.ReadInt32();
      var attributes = new List<string>(count);
      for (int i = 0; i < count; i++)
        attributes.Add(reader.ReadUTF8String());
      return attributes;
    }

    private static void WriteAttributeParameterValues(this BinaryWriter writer, RouteParameters settings)
    {
      if (settings.AttributeParameterValues != null)
      {
        writer.Write(settings.AttributeParameterValues.Count);
        foreach (var parameterValue in settings.AttributeParameterValues)
        {
          writer.WriteUTF8String(parameterValue.AttributeName);
          writer.WriteUTF8String(parameterValue.ParameterName);

          if (parameterValue.Value is bool)
          {
            var boolValue = (bool)parameterValue.Value;
            writer.Write(1);
            if (boolValue)
              writer.Write(1);
            else
              writer.Write(0);
          }
          else if (parameterValue.Value == null)
          {
            writer.Write(0);
            writer.Write(0);
          }
          else
          {
            // If it's not a boolean or NULL, treat it as a double
            writer.Write(4);
            writer.Write(Convert.ToDouble(parameterValue.Value));
          }
        }
      }
      else
        writer.Write(0);
    }

    /// <summary>
    /// Parallel to ReadValueData. Names are read with ReadUTF8String, matching the encoding that
    /// WriteAttributeParameterValues uses.
    /// </summary>
    private static IList<AttributeParameterValue> ReadAttributeParameterValues(this BinaryReader reader)
    {
      // Each entry is an attribute name, a parameter name, an Int32 type tag and a value, decoded
      // with the same width rules as ReadValueData. Both float tags yield a boxed double, and
      // null_value yields a null Value.
      var list = new List<AttributeParameterValue>();
      var countVals = reader.ReadInt32();
      for (int i = 0; i < countVals; i++)
      {
        var strAttr = reader.ReadUTF8String();
        var parameterName = reader.ReadUTF8String();
        object value = null;
        var attrType = (AttributeValueType)reader.ReadInt32();
        switch (attrType)
        {
          case AttributeValueType.int32:
            value = reader.ReadInt32();
            break;
          case AttributeValueType.float32:
            value = reader.ReadDouble();
            break;
          case AttributeValueType.float64:
            value = reader.ReadDouble();
            break;
          case AttributeValueType.boolean:
            {
              int intBool = reader.ReadInt32();
              value = (intBool != 0);
              break;
            }
          case AttributeValueType.null_value:
            reader.ReadInt32();
            break;
          default:
            throw new InvalidDataException(Resources.GetString("Generic_InternalError"));
        }

        list.Add(new AttributeParameterValue(strAttr, parameterName, value));
      }
      return list;
    }

    private static void WriteStops(this BinaryWriter writer, RouteParameters settings)
    {
      // Stops must be a FeaturesAsFeature. Its Features sequence is enumerated through the
      // non-generic IEnumerable and every item is cast to Feature, so an item that is not a
      // Feature throws InvalidCastException.
      var list = (((settings.Stops as FeaturesAsFeature).Features as System.Collections.IEnumerable).GetEnumerator());
      var stopList = new List<Feature>();
      while (list.MoveNext())
      {
        stopList.Add((Feature)list.Current);
      }
      // stopList is never null at this point, so count is simply the number of stops.
      int count = stopList == null ? 0 : stopList.Count;
      writer.Write(count);
      // With at least one stop, the first stop's spatial-reference WKT and WKID are written once
      // as a header before the stop records. With zero stops only the count is written.
      if (count > 0)
      {
        writer.WriteUTF8String(GetWKT(stopList[0].Geometry));
        writer.Write(GetWKID(stopList[0].Geometry));

        for (int i = 0; i < count; i++)
          writer.WriteStop(stopList[i], settings.ImpedanceAttributeName);
      }
    }

    /// <summary>
    /// Writes one stop as its name, shape, curb approach, added costs, time-window start and end,
    /// status, sequence, arrive time and depart time. Each optional attribute falls back to a
    /// default when its key is absent: an empty name, 0, or a null date written as a false presence
    /// flag.
    /// </summary>
    private static void WriteStop(this BinaryWriter binaryWriter, Feature stop, string impedanceAttributeName)
    {
      binaryWriter.WriteUTF8String(stop.Attributes.ContainsKey("Name") ? stop.Attributes["Name"].ToString() : "");
      if (stop.Geometry == null)
        throw new System.ArgumentException(Resources.GetString("NetworkAnalyst_NullGeometryStops"));

      binaryWriter.WriteShapeWithWKID(stop.Geometry);
      // CurbApproach goes through ToString and Convert.ToInt32, so a stored string "1" and a
      // stored integer 1 both write 1, while a non-numeric string throws FormatException.
      binaryWriter.Write(stop.Attributes.ContainsKey("CurbApproach") ? Convert.ToInt32(stop.Attributes["CurbApproach"].ToString()) : 0);
      binaryWriter.WriteCosts(stop);
      // The cast to DateTime? succeeds for a boxed DateTime or for null; any other stored type
      // throws InvalidCastException.
      binaryWriter.WriteDateTime(stop.Attributes.ContainsKey("TimeWindowStart") ? (DateTime?)stop.Attributes["TimeWindowStart"] : null);
      binaryWriter.WriteDateTime(stop.Attributes.ContainsKey("TimeWindowEnd") ? (DateTime?)stop.Attributes["TimeWindowEnd"] : null);
      binaryWriter.Write(stop.Attributes.ContainsKey("Status") ? Convert.ToInt32(stop.Attributes["Status"]) : 0);
      binaryWriter.Write(stop.Attributes.ContainsKey("Sequence") ? Convert.ToInt32(stop.Attributes["Sequence"]) : (int)0);
      binaryWriter.WriteDateTime(stop.Attributes.ContainsKey("ArriveTime") ? (DateTime?)stop.Attributes["ArriveTime"] : null);
      binaryWriter.WriteDateTime(stop.Attributes.ContainsKey("DepartTime") ? (DateTime?)stop.Attributes["DepartTime"] : null);
    }

    /// <summary>
    /// Reads a count and that many stop records, then adds running totals of each stop's Wait_ and
    /// Violation_ values for the impedance attribute. For example, waits of 2.0, 0.0 and 3.5 give
    /// CumulWait_ values of 2.0, 2.0 and 5.5. spatialReference is passed to ReadGeometryByReference
    /// for every stop.
    /// </summary>
    internal static Features ReadStops(this BinaryReader reader, string impedanceAttributeName, SpatialReference spatialReference = null)
    {
      var list = new List<Feature>();
      var count = reader.ReadInt32();
      double totalWait = 0.0;
      double totalViolation = 0.0;

      for (int i = 0; i < count; i++)
      {
        list.Add(reader.ReadStop(impedanceAttributeName, spatialReference));

        // Check for non-default values in calculated values and add the cumulative attribute.
        if (list[i].Attributes.ContainsKey("Wait_" + impedanceAttributeName))
        {
          // ReadStop stores these values as boxed doubles, so the direct (double) unbox is valid.
          totalWait += (double)list[i].Attributes["Wait_" + impedanceAttributeName];
          list[i].Attributes.Add("CumulWait_" + impedanceAttributeName, totalWait);
        }
        if (list[i].Attributes.ContainsKey("Violation_" + impedanceAttributeName))
        {
          totalViolation += (double)list[i].Attributes["Violation_" + impedanceAttributeName];
          list[i].Attributes.Add("CumulViolation_" + impedanceAttributeName, totalViolation);
        }
      }
      FeaturesAsFeature ret = new FeaturesAsFeature((System.Collections.Generic.IEnumerable<Feature>)list);
      return ret;
    }

    /// <summary>
    /// Reads one stop in stream order: name, geometry, curb approach, added costs, time-window
    /// start and end, status, sequence, cumulative costs, an arrive/depart presence flag with its
    /// two dates, then the wait and violation doubles. All results are stored as attributes on a
    /// new Graphic.
    /// </summary>
    private static Feature ReadStop(this BinaryReader reader, string impedanceAttributeName, SpatialReference spatialReference)
    {
      Graphic stop = new Graphic();
      string strName = reader.ReadUTF8String();
      stop.Attributes.Add("Name", strName);
      stop.Geometry = reader.ReadGeometryByReference(spatialReference);

      stop.Attributes.Add("CurbApproach", reader.ReadInt32());
      var addedCosts = reader.ReadCosts();
      // AddedCost holds the whole name-to-value dictionary as a single attribute, not one
      // attribute per cost.
      stop.Attributes.Add("AddedCost", addedCosts);
      stop.Attributes.Add("TimeWindowStart", reader.ReadDateTime());
      stop.Attributes.Add("TimeWindowEnd", reader.ReadDateTime());
      stop.Attributes.Add("Status", reader.ReadInt32());
      stop.Attributes.Add("Sequence", reader.ReadInt32());

      // Cumulative costs
      var cumulCosts = reader.ReadCosts("Cumul_");
      foreach (var cost in cumulCosts)
      {
        stop.Attributes.Add(cost.Key, cost.Value);
      }

      // Arrive and depart times share one flag. When it is false neither attribute is added, so
      // callers must check ContainsKey before reading them.
      bool hasArriveDepartTimes = reader.ReadBoolean();
      if (hasArriveDepartTimes)
      {
        stop.Attributes.Add("ArriveTime", reader.ReadDateTime());
        stop.Attributes.Add("DepartTime", reader.ReadDateTime());
      }

      stop.Attributes.Add("Wait_" + impedanceAttributeName, (double)reader.ReadDouble());
      stop.Attributes.Add("Violation_" + impedanceAttributeName, (double)reader.ReadDouble());

      return stop;
    }

    /// <summary>
    /// Requires PointBarriers to be a FeaturesAsFeature. The features are copied into a list so
    /// they can be counted before the records are written.
    /// </summary>
    private static void WritePointBarriers(this BinaryWriter writer, RouteParameters settings)
    {
      var barriers = new List<Feature>();
      barriers.AddRange((settings.PointBarriers as FeaturesAsFeature).Features);
      int count = barriers == null ? 0 : barriers.Count;
      writer.Write(count);

      for (int i = 0; i < count; i++)
        writer.WritePointBarrier(barriers[i]);
    }

    /// <summary>
    /// Writes the shape, curb approach, barrier type and added costs. CurbApproach and BarrierType
    /// default to 0 when absent and are parsed through ToString, the same way as stop attributes.
    /// </summary>
    private static void WritePointBarrier(this BinaryWriter writer, Feature pointBarrier)
    {
      if (pointBarrier == null)
        throw new ArgumentNullException("barrier");
      if (pointBarrier.Geometry == null)
        throw new ArgumentException(Resources.GetString("NetworkAnalyst_NullGeometryBarriers"));

      writer.WriteShapeWithWKID(pointBarrier.Geometry);
      writer.Write(pointBarrier.Attributes.ContainsKey("CurbApproach") ? Convert.ToInt32(pointBarrier.Attributes["CurbApproach"].ToString()) : 0);
      writer.Write(pointBarrier.Attributes.ContainsKey("BarrierType") ? Convert.ToInt32(pointBarrier.Attributes["BarrierType"].ToString()) : 0);
      writer.WriteCosts(pointBarrier);
    }

    /// <summary>
    /// Reads a count and that many point-barrier records into Graphics, returned wrapped in a
    /// FeaturesAsFeature.
    /// </summary>
    internal static Features ReadPointBarriers(this BinaryReader reader, SpatialReference spatialReference = null)
    {
      var count = reader.ReadInt32();
      IList<Graphic> pointBarriers = new List<Graphic>(count);

      for (int i = 0; i < count; i++)
        pointBarriers.Add(reader.ReadPointBarrier(spatialReference));

      FeaturesAsFeature ret = new FeaturesAsFeature(pointBarriers);
      return ret;
    }

    /// <summary>
    /// The record order is geometry, curb approach, barrier type, added-cost dictionary, then
    /// status.
    /// </summary>
    private static Graphic ReadPointBarrier(this BinaryReader reader, SpatialReference spatialReference)
    {
      Graphic loc = new Graphic();
      loc.Geometry = reader.ReadGeometryByReference(spatialReference);
      loc.Attributes.Add("CurbApproach", reader.ReadInt32());
      loc.Attributes.Add("BarrierType", reader.ReadInt32());
      var addedCost = reader.ReadCosts();
      loc.Attributes.Add("AddedCost", addedCost);
      loc.Attributes.Add("Status", reader.ReadInt32());
      return loc;
    }

    /// <summary>
    /// Polyline and polygon barriers both go through WriteBarriers, so the two lists share one
    /// record layout.
    /// </summary>
    private static void WriteLineBarriers(this BinaryWriter writer, RouteParameters settings)
    {
      writer.WriteBarriers(settings.PolylineBarriers as FeaturesAsFeature);
    }

    private static void WritePolygonBarriers(this BinaryWriter writer, RouteParameters settings)
    {
      writer.WriteBarriers(settings.PolygonBarriers as FeaturesAsFeature);
    }

    /// <summary>
    /// Expects a non-null collection. The features are copied into a list so their count can be
    /// written ahead of the records.
    /// </summary>
    private static void WriteBarriers(this BinaryWriter writer, FeaturesAsFeature features)
    {
      List<Feature> barriers = new List<Feature>();
      barriers.AddRange(features.Features);
      int count = barriers.Count;
      writer.Write(count);

      for (int i = 0; i < count; i++)
        writer.WriteBarrier(barriers[i]);
    }

    /// <summary>
    /// Line and polygon records carry no curb approach; they are the shape, the barrier type, then
    /// the added costs.
    /// </summary>
    private static void WriteBarrier(this BinaryWriter writer, Feature barrier)
    {
      if (barrier == null)
        throw new ArgumentNullException("barrier");
      if (barrier.Geometry == null)
        throw new ArgumentException(Resources.GetString("NetworkAnalyst_NullGeometryBarriers"));

      writer.WriteShapeWithWKID(barrier.Geometry);

      writer.Write(barrier.Attributes.ContainsKey("BarrierType") ? Convert.ToInt32(barrier.Attributes["BarrierType"].ToString()) : 0);
      writer.WriteCosts(barrier);
    }

    /// <summary>
    /// Used for both polyline and polygon barriers. Each record is geometry, barrier type,
    /// added-cost dictionary, then status.
    /// </summary>
    internal static Features ReadBarriers(this BinaryReader reader, SpatialReference spatialReference = null)
    {
      var count = reader.ReadInt32();
      IList<Graphic> lineBarriers = new List<Graphic>(count);

      for (int i = 0; i < count; i++)
        lineBarriers.Add(reader.ReadBarrier(spatialReference));

      FeaturesAsFeature ret = new FeaturesAsFeature(lineBarriers);
      return ret;
    }

    private static Graphic ReadBarrier(this BinaryReader reader, SpatialReference spatialReference = null)
    {
      Graphic loc = new Graphic();
      loc.Geometry = reader.ReadGeometryByReference(spatialReference);
      loc.Attributes.Add("BarrierType", reader.ReadInt32());
      var addedCost = reader.ReadCosts();
      loc.Attributes.Add("AddedCost", addedCost);
      loc.Attributes.Add("Status", reader.ReadInt32());
      return loc;
    }

    private static void WriteGenerateDirections(this BinaryWriter writer, RouteParameters settings)
    {
      writer.Write(settings.ReturnDirections);
    }

    private static bool ReadGenerateDirections(this BinaryReader reader)
    {
      return reader.ReadBoolean();
    }

    /// <summary>
    /// Maps the UTurnRestriction to its stream code through _uturnPolicyConvert; a value not in the
    /// table throws ArgumentException naming that value.
    /// </summary>
    private static void WriteUturnPolicy(this BinaryWriter writer, RouteParameters settings)
    {
      var policyID = _uturnPolicyConvert.Find(item => item.Item1 == settings.RestrictUTurns);
      if (policyID == null)
        throw new ArgumentException(String.Format(Resources.GetString("NetworkAnalyst_UturnPolicyInvalid"), settings.RestrictUTurns));

      writer.Write(Convert.ToInt32(policyID.Item2));
    }

    /// <summary>
    /// Two-way lookup between UTurnRestriction and its integer stream code: writers search by Item1
    /// and readers by Item2. The codes are 0, 1 and 3, so a stored 2 has no entry and fails to
    /// read.
    /// </summary>
    static List<Tuple<UTurnRestriction,int>> _uturnPolicyConvert = new List<Tuple<UTurnRestriction,int>>()
    {
      new Tuple<UTurnRestriction,int>(UTurnRestriction.NoBacktrack, 0), 
      new Tuple<UTurnRestriction,int>(UTurnRestriction.AtDeadEndsOnly, 1), 
      new Tuple<UTurnRestriction,int>(UTurnRestriction.AtDeadEndsAndIntersections, 3), 
    };

    /// <summary>
    /// Any code missing from the table throws InvalidDataException, for example a stored 2.
    /// </summary>
    private static UTurnRestriction ReadUturnPolicy(this BinaryReader reader)
    {
      var readType = reader.ReadInt32();
      var uturnPolicy = _uturnPolicyConvert.Find(item => item.Item2 == readType);
      if (uturnPolicy == null)
        throw new InvalidDataException(Resources.GetString("Generic_InternalError"));

      return uturnPolicy.Item1;
    }

    private static void WriteUseHierarchy(this BinaryWriter writer, RouteParameters settings)
    {
      writer.Write(settings.UseHierarchy);
    }

    private static bool ReadUseHierarchy(this BinaryReader reader)
    {
      return reader.ReadBoolean();
    }

    /// <summary>
    /// The start time travels as a presence flag plus an OLE date double, so a null StartTime reads
    /// back as null.
    /// </summary>
    private static void WriteLocalStartTime(this BinaryWriter writer, RouteParameters settings)
    {
      writer.WriteDateTime(settings.StartTime);
    }

    private static DateTime? ReadLocalStartTime(this BinaryReader reader)
    {
      return reader.ReadDateTime();
    }

    private static void WriteUseTimeWindows(this BinaryWriter writer, RouteParameters settings)
    {
      writer.Write(settings.UseTimeWindows);
    }

    private static bool ReadUseTimeWindows(this BinaryReader reader)
    {
      return reader.ReadBoolean();
    }

    private static void WriteFindBestSequence(this BinaryWriter writer, RouteParameters settings)
    {
      writer.Write(settings.FindBestSequence);
    }

    private static bool ReadFindBestSequence(this BinaryReader reader)
    {
      return reader.ReadBoolean();
    }

    private static void WritePreserveFirstLastStop(this BinaryWriter writer, RouteParameters settings)
    {
      writer.Write(settings.PreserveFirstStop);
      writer.Write(settings.PreserveLastStop);
    }

    private static bool ReadPreserveFirstStop(this BinaryReader reader)
    {
      return reader.ReadBoolean();
    }

    private static bool ReadPreserveLastStop(this BinaryReader reader)
    {
      return reader.ReadBoolean();
    }

    /// <summary>
    /// Looks up the OutputLine in _lineTypeConvert; values that are not listed throw
    /// ArgumentException.
    /// </summary>
    private static void WriteRouteShapeType(this BinaryWriter writer, RouteParameters settings)
    {
      var routeShapeType = _lineTypeConvert.Find(item => item.Item1 == settings.OutputLines);
      if (routeShapeType == null)
      {
        throw new ArgumentException(String.Format(Resources.GetString("NetworkAnalyst_ShapeTypeInvalid"), settings.OutputLines));
      }
      writer.Write(Convert.ToInt32(routeShapeType.Item2));
    }

    /// <summary>
    /// TrueShapeWithMeasure and TrueShape share code 2. List.Find returns the first match, so
    /// reading 2 always yields TrueShapeWithMeasure, and a TrueShape that was written reads back as
    /// TrueShapeWithMeasure.
    /// </summary>
    static List<Tuple<OutputLine, int>> _lineTypeConvert = new List<Tuple<OutputLine, int>>()
    {
      new Tuple<OutputLine, int>(OutputLine.None, 0), 
      new Tuple<OutputLine, int>(OutputLine.Straight, 1), 
      new Tuple<OutputLine, int>(OutputLine.TrueShapeWithMeasure, 2), 
      new Tuple<OutputLine, int>(OutputLine.TrueShape, 2), 
    };

    private static OutputLine ReadRouteShapeType(this BinaryReader reader)
    {
      var readType = reader.ReadInt32();
      var routeShape = _lineTypeConvert.Find(item => item.Item2 == readType);
      if (routeShape == null)
        throw new InvalidDataException(Resources.GetString("Generic_InternalError"));

      return routeShape.Item1;
    }

    /// <summary>
    /// Both the WKT and the WKID are written so the reader can build the spatial reference from
    /// either one.
    /// </summary>
    private static void WriteOutputSpatialReference(this BinaryWriter writer, RouteParameters settings)
    {
      writer.WriteUTF8String(settings.OutSpatialReference.WkText);
      writer.Write(settings.OutSpatialReference.Wkid);
    }

    /// <summary>
    /// A nonzero WKID takes precedence; the WKT is used only when the WKID is 0.
    /// </summary>
    private static SpatialReference ReadOutputSpatialReference(this BinaryReader reader)
    {
      var WKT = reader.ReadUTF8String();
      var WKID = reader.ReadInt32();
      return (WKID != 0) ? new SpatialReference(WKID) : new SpatialReference(WKT);
    }

    private static string ReadDirectionsTimeAttributeName(this BinaryReader reader)
    {
      return reader.ReadUTF8String();
    }

    /// <summary>
    /// Writes the stream code for DirectionsLengthUnit. Only Feet, Miles, Meters and Kilometers are
    /// listed, and any other unit throws ArgumentException.
    /// </summary>
    private static void WriteDirectionsDistanceUnits(this BinaryWriter writer, RouteParameters settings)
    {
      var unit = _directionsUnitsConvert.Find(item => item.Item1 == settings.DirectionsLengthUnit);
      if (unit == null)
        throw new ArgumentException(String.Format(Resources.GetString("NetworkAnalyst_DirectionLengthUnitsInvalid"), settings.DirectionsLengthUnit));

      writer.Write(Convert.ToInt32(unit.Item2));
    }

    /// <summary>
    /// Item1 is the unit and Item2 its stream code for parameters. Item3 is the attribute name that
    /// ReadRouteBinary matches against the route's length attribute.
    /// </summary>
    static List<Tuple<LinearUnit,int,string>> _directionsUnitsConvert = new List<Tuple<LinearUnit,int,string>>()
    {
      new Tuple<LinearUnit, int, string>(LinearUnits.Feet,0, "Feet"),
      new Tuple<LinearUnit, int, string>(LinearUnits.Miles,1, "Miles"),
      new Tuple<LinearUnit, int, string>(LinearUnits.Meters,2, "Meters"),
      new Tuple<LinearUnit, int, string>(LinearUnits.Kilometers,3, "Kilometers"),
    };

    /// <summary>
    /// Unknown codes throw InvalidDataException; for example, a stored 3 reads back as
    /// LinearUnits.Kilometers.
    /// </summary>
    private static LinearUnit ReadDirectionsDistanceUnits(this BinaryReader reader)
    {
      var returnedUnits = reader.ReadInt32();
      var units = _directionsUnitsConvert.Find(item => item.Item2 == returnedUnits);
      if (units == null)
        throw new InvalidDataException(Resources.GetString("Generic_InternalError"));

      return units.Item1;

    }

    /// <summary>
    /// Writes DirectionsLanguageString, which ReadRoutingParametersBinary turns back into a
    /// CultureInfo.
    /// </summary>
    private static void WriteDirectionsLanguage(this BinaryWriter writer, RouteParameters settings)
    {
      writer.WriteUTF8String(settings.DirectionsLanguageString);
    }

    private static string ReadDirectionsLanguage(this BinaryReader reader)
    {
      return reader.ReadUTF8String();
    }

    private static void WriteDirectionsStyle(this BinaryWriter writer, RouteParameters settings)
    {
      writer.WriteUTF8String(settings.DirectionsStyleName);
    }

    private static string ReadDirectionsStyle(this BinaryReader reader)
    {
      return reader.ReadUTF8String();
    }

    /// <summary>
    /// Builds a Route from a result stream in this order: output spatial reference, route polyline,
    /// optional start and end times, optional time attribute with its unit code, optional length
    /// attribute name, total costs, total wait, total violation, then the directions.
    /// </summary>
    internal static Route ReadRouteBinary(this BinaryReader reader, IList<Feature> stops, LinearUnit directionsUnit, string impedanceAttributeName)
    {
      string outSRString = reader.ReadUTF8String();
      int outSRWKID = reader.ReadInt32();
      // GetSpatialReference prefers the WKID and falls back to the WKT when the WKID is 0. The
      // result is reused for the route geometry and all direction and event geometry below.
      SpatialReference outSR = GetSpatialReference(outSRWKID, outSRString);

      var polylineGeometry = reader.ReadGeometryByReference(outSR) as Polyline;

      var hasArriveDepartTimes = reader.ReadBoolean();
      DateTime? startTime = null;
      DateTime? endTime = null;
      if (hasArriveDepartTimes)
      {
        startTime = reader.ReadDateTime();
        endTime = reader.ReadDateTime();
      }

      bool hasImpedanceTimeAttribute = reader.ReadBoolean();
      AttributeUnit impedanceTimeAttrUnits = AttributeUnit.Unknown;
      string impedanceAttrTimeName = "";
      // The time attribute's unit code is resolved through _attributesUnitsConvert, which lists
      // codes 0 through 8; any other code throws InvalidDataException.
      if (hasImpedanceTimeAttribute)
      {
        impedanceAttrTimeName = reader.ReadUTF8String();
        int attributeUnitsSource = reader.ReadInt32();
        var unitsConvert = _attributesUnitsConvert.Find(item => item.Item2 == attributeUnitsSource);
        if (unitsConvert == null)
          throw new InvalidDataException(Resources.GetString("Generic_InternalError"));
        impedanceTimeAttrUnits = unitsConvert.Item1;
      }

      bool hasTotalLength = reader.ReadBoolean();
      string cumulLengthAttr = "";
      LinearUnit totalLengthUnits = null;
      // The length attribute name also serves as the unit. It must equal an Item3 name in
      // _directionsUnitsConvert, such as Miles, or reading fails with InvalidDataException.
      if (hasTotalLength)
      {
        cumulLengthAttr = reader.ReadUTF8String();
        var unitsConvert = _directionsUnitsConvert.Find(item => item.Item3 == cumulLengthAttr);
        if (unitsConvert == null)
          throw new InvalidDataException(Resources.GetString("Generic_InternalError"));
        totalLengthUnits = unitsConvert.Item1;
      }

      // Total costs come before the wait and violation totals. Those totals are added under
      // TotalWait_ and TotalViolation_ keys built from the caller's impedance attribute name, and
      // Add throws if the stream already held such a key.
      var costs = reader.ReadCosts();

      costs.Add("TotalWait_" + impedanceAttributeName, reader.ReadDouble());
      costs.Add("TotalViolation_" + impedanceAttributeName, reader.ReadDouble());

      Graphic polylineGraphic = new Graphic() { Geometry = polylineGeometry };
      // RouteDirections is read inside the initializer, after the costs, matching the stream where
      // directions follow the totals. TotalTime looks up the time attribute in costs, so that name
      // must also appear among the total costs or a KeyNotFoundException is thrown; without the
      // flag TotalTime stays zero.
      Route route = new Route
      {
        RouteFeature = polylineGraphic,
        Envelope = polylineGeometry.Extent,
        TotalCosts = new ReadOnlyDictionary<string, double>(costs),
        RouteDirections = new ReadOnlyCollection<RouteDirection>(reader.ReadRouteDirection(outSR, directionsUnit)),
        StartTime = startTime,
        EndTime = endTime,
        TotalTime = hasImpedanceTimeAttribute ? GetAttributeTimeSpan(costs[impedanceAttrTimeName], impedanceTimeAttrUnits) : default(TimeSpan),
      };

      // The length is the cost stored under the length attribute name. For example, an attribute
      // Miles with a total cost of 12.5 gives a length of 12.5 in LinearUnits.Miles; without the
      // flag the length is 0.0 with a null unit.
      route.SetTotalLength(hasTotalLength ? costs[cumulLengthAttr] : 0.0, totalLengthUnits);
      return route;
    }
    /// <summary>
    /// Turns a cost value into a duration for time units only. For example, 90 with Minutes gives 1
    /// hour 30 minutes. Any unit other than Hours, Minutes or Seconds, including Unknown or a
    /// distance unit, returns TimeSpan.Zero.
    /// </summary>
    private static TimeSpan GetAttributeTimeSpan(double value, AttributeUnit units)
    {
      var attributeDuration = new TimeSpan();
      switch (units)
      {
        case AttributeUnit.Hours: { attributeDuration = System.TimeSpan.FromHours(value); break; }
        case AttributeUnit.Minutes: { attributeDuration = System.TimeSpan.FromMinutes(value); break; }
        case AttributeUnit.Seconds: { attributeDuration = System.TimeSpan.FromSeconds(value); break; }
        // 'Unknown' can not be converted to TimeSpan
      }
      return attributeDuration;
    }

    /// <summary>
    /// Reads a count of directions. Each direction is a geometry presence flag with optional
    /// geometry, a maneuver code, a time in seconds, a length in directionsUnit, an optional ETA,
    /// its direction strings and its events.
    /// </summary>
    private static IList<RouteDirection> ReadRouteDirection(this BinaryReader reader, SpatialReference spatialReference, LinearUnit directionsUnit)
    {
      var count = reader.ReadInt32();
      var directions = new List<RouteDirection>(count);
      for (int i = 0; i < count; i++)
      {
        var hasGeometry = reader.ReadBoolean();
        Geometry.Geometry geometry = null;
        if (hasGeometry)
        {
          geometry = reader.ReadGeometryByReference(spatialReference);
        }

        int maneuverTypeSource = reader.ReadInt32();
        // Maneuver codes are looked up in _routeManeuverTypeConvert; codes outside 0 to 31 throw
        // InvalidDataException.
        var maneuverTypeTable = _routeManeuverTypeConvert.Find(item => item.Item2 == maneuverTypeSource);
        if (maneuverTypeTable == null)
          throw new InvalidDataException(Resources.GetString("Generic_InternalError"));
        var maneuverType = maneuverTypeTable.Item1;

        double time = reader.ReadDouble();
        double length = reader.ReadDouble();
        var estArrival = reader.ReadDateTime();
        if (estArrival.HasValue && estArrival.Value.ToOleDateTime() == BinaryExtensions.oleConst)
          estArrival = null;

        string textString = string.Empty;
        // Appends the text of General, Depart and Arrive strings to textString, in stream order,
        // as ReadDirectionsStrings reads them; other string types are kept only in
        // DirectionsStrings. For example, a General "Turn left" followed by a Length "2 mi" gives
        // the Text "Turn left".
        Action<DirectionsStringType, string> getText = (stringType, maneuverString) =>
        {
          switch (stringType)
          {
            case DirectionsStringType.General:
            case DirectionsStringType.Depart:
            case DirectionsStringType.Arrive:
              textString += maneuverString;
              break;
          }
        };
        // Initializer assignments run top to bottom, so DirectionsStrings, which fills textString
        // through getText, is read before Text is assigned and before Events is read. Moving Text
        // above DirectionsStrings would leave it empty, and swapping the two reads would break
        // stream order.
        RouteDirection direction = new RouteDirection()
        {
          Geometry = geometry,
          ManeuverType = maneuverType,
          Time = (time == 0.0 ? TimeSpan.Zero : System.TimeSpan.FromSeconds(time)),
          Eta = estArrival,
          DirectionsStrings = new ReadOnlyCollection<DirectionsString>(reader.ReadDirectionsStrings(getText)),
          Events = new ReadOnlyCollection<DirectionsEvent>(reader.ReadDirectionsEvents(spatialReference)),
          Text = textString
        };

        // The length is applied through SetLength with the caller's unit, not with a unit read
        // from the stream.
        direction.SetLength(length, directionsUnit);
        directions.Add(direction);
      }
      return directions;
    }

    /// <summary>
    /// Each event is a geometry with no presence flag, an optional ETA under the same oleConst rule
    /// as directions, then its strings. No getText callback is passed, so event strings never add
    /// to a direction's Text.
    /// </summary>
    private static IList<DirectionsEvent> ReadDirectionsEvents(this BinaryReader reader, SpatialReference spatialReference)
    {
      var count = reader.ReadInt32();
      var events = new List<DirectionsEvent>(count);
      for (int i = 0; i < count; i++)
      {
        var eventGeometry = reader.ReadGeometryByReference(spatialReference);
        DateTime? eventEta = reader.ReadDateTime();
        if (eventEta.HasValue && eventEta.Value.ToOleDateTime() == BinaryExtensions.oleConst)
          eventEta = null;
        var eventStrings = reader.ReadDirectionsStrings();

        DirectionsEvent dirEvent = new DirectionsEvent(eventStrings)
        {
          Geometry = eventGeometry,
          Eta = eventEta
        };
        events.Add(dirEvent);
      }
      return events;
    }

    /// <summary>
    /// Reads an Int32 count and that many pairs of type code and text, mapping codes through
    /// _directionsStringTypeConvert (0 to 17) and throwing InvalidDataException for any other code.
    /// The optional callback sees each string before it is added to the result.
    /// </summary>
    private static IList<DirectionsString> ReadDirectionsStrings(this BinaryReader reader, Action<DirectionsStringType, string> getText = null)
    {
      var count = reader.ReadInt32();
      IList<DirectionsString> directionsStrings = new List<DirectionsString>(count);
      for (int i = 0; i < count; i++)
      {
        int directionsStringTypeSource = reader.ReadInt32();
        var directionsStringType = _directionsStringTypeConvert.Find(item => item.Item2 == directionsStringTypeSource);
        if (directionsStringType == null)
          throw new InvalidDataException(Resources.GetString("Generic_InternalError"));

        DirectionsStringType stringType = directionsStringType.Item1;
        string maneuverString = reader.ReadUTF8String();
        if (getText != null)
          getText(stringType, maneuverString);

        DirectionsString directionsString = new DirectionsString(stringType, maneuverString);
        directionsStrings.Add(directionsString);
      }
      return directionsStrings;
    }

    /// <summary>
    /// Writes only the route directions, with lengths expressed in directionUnit.
    /// </summary>
    internal static void WriteRouteBinary(this BinaryWriter writer, Route route, LinearUnit directionUnit)
    {
      writer.WriteRouteDirections(route.RouteDirections, directionUnit);
    }

    /// <summary>
    /// For each direction, writes the geometry, the maneuver as its raw enum integer, the time in
    /// seconds, the length converted to directionUnit and the ETA. Then it writes the count and
    /// type-text pairs of its strings, then the count and records of its events. Enum values are
    /// cast with (int) directly instead of being mapped through the conversion tables.
    /// </summary>
    private static void WriteRouteDirections(this BinaryWriter writer, IReadOnlyList<RouteDirection> directions, LinearUnit directionUnit)
    {
      writer.Write(directions.Count);
      foreach (var direction in directions)
      {
        writer.WriteGeometryByReference(direction.Geometry);
        writer.Write((int)direction.ManeuverType);
        writer.Write(direction.Time.TotalSeconds);
        writer.Write(direction.GetLength(directionUnit));
        writer.WriteDateTime(direction.Eta);

        writer.Write(direction.DirectionsStrings.Count);
        foreach (var directionString in direction.DirectionsStrings)
        {
          writer.Write((int)directionString.Type);
          writer.WriteUTF8String(directionString.Value);
        }

        writer.Write(direction.Events.Count);
        foreach (var directionEvent in direction.Events)
        {
          writer.WriteGeometryByReference(directionEvent.Geometry);
          writer.WriteDateTime(directionEvent.Eta);

          writer.Write(directionEvent.EventStrings.Count);
          foreach (var eventString in directionEvent.EventStrings)
          {
            writer.Write((int)eventString.Type);
            writer.WriteUTF8String(eventString.Value);
          }
        }
      }
    }

    /// <summary>
    /// Maps each RouteManeuverType to a stream code from 0 through 31; only ReadRouteDirection
    /// searches it.
    /// </summary>
    static List<Tuple<RouteManeuverType,int>> _routeManeuverTypeConvert = new List<Tuple<RouteManeuverType,int>>() {
      new Tuple<RouteManeuverType,int>(RouteManeuverType.Unknown, 0), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.Stop, 1), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.Straight, 2), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.BearLeft, 3), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.BearRight, 4), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.TurnLeft, 5), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.TurnRight, 6), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.SharpLeft, 7), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.SharpRight, 8), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.UTurn, 9), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.Ferry, 10), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.Roundabout, 11), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.HighwayMerge, 12), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.HighwayExit, 13), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.HighwayChange, 14), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.ForkCenter, 15), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.ForkLeft, 16), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.ForkRight, 17), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.Depart, 18), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.TripItem, 19), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.EndOfFerry, 20), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.RampRight, 21), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.RampLeft, 22), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.TurnLeftRight, 23), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.TurnRightLeft, 24), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.TurnRightRight, 25), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.TurnLeftLeft, 26), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.PedestrianRamp, 27), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.Elevator, 28), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.Escalator, 29), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.Stairs, 30), 
      new Tuple<RouteManeuverType,int>(RouteManeuverType.DoorPassage, 31) 
    };
 
    /// <summary>
    /// Stream codes 0 through 17 for DirectionsStringType, used by ReadDirectionsStrings.
    /// </summary>
    static List<Tuple<DirectionsStringType, int>> _directionsStringTypeConvert = new List<Tuple<DirectionsStringType, int>>() 
    { 
      new Tuple<DirectionsStringType, int>(DirectionsStringType.General, 0), 
      new Tuple<DirectionsStringType, int>(DirectionsStringType.Depart, 1), 
      new Tuple<DirectionsStringType, int>(DirectionsStringType.Arrive, 2), 
      new Tuple<DirectionsStringType, int>(DirectionsStringType.Length, 3), 
      new Tuple<DirectionsStringType, int>(DirectionsStringType.Time, 4), 
      new Tuple<DirectionsStringType, int>(DirectionsStringType.Summary, 5), 
      new Tuple<DirectionsStringType, int>(DirectionsStringType.TimeWindow, 6), 
      new Tuple<DirectionsStringType, int>(DirectionsStringType.ViolationTime, 7), 
      new Tuple<DirectionsStringType, int>(DirectionsStringType.WaitTime, 8), 
      new Tuple<DirectionsStringType, int>(DirectionsStringType.ServiceTime, 9), 
      new Tuple<DirectionsStringType, int>(DirectionsStringType.EstimatedArrivalTime, 10), 
      new Tuple<DirectionsStringType, int>(DirectionsStringType.CumulativeLength, 11), 
      new Tuple<DirectionsStringType, int>(DirectionsStringType.StreetName, 12), 
      new Tuple<DirectionsStringType, int>(DirectionsStringType.AlternativeName, 13), 
      new Tuple<DirectionsStringType, int>(DirectionsStringType.Branch, 14), 
      new Tuple<DirectionsStringType, int>(DirectionsStringType.Toward, 15), 
      new Tuple<DirectionsStringType, int>(DirectionsStringType.CrossStreet, 16), 
      new Tuple<DirectionsStringType, int>(DirectionsStringType.Exit, 17)
    }; 

    /// <summary>
    /// Stream codes 0 through 8 for AttributeUnit, used by ReadRouteBinary for the unit of the time
    /// attribute.
    /// </summary>
    static List<Tuple<AttributeUnit, int>> _attributesUnitsConvert = new List<Tuple<AttributeUnit, int>> 
    {
      new Tuple<AttributeUnit, int>(AttributeUnit.Unknown, 0),
      new Tuple<AttributeUnit, int>(AttributeUnit.Feet, 1),
      new Tuple<AttributeUnit, int>(AttributeUnit.Miles, 2),
      new Tuple<AttributeUnit, int>(AttributeUnit.Meters, 3),
      new Tuple<AttributeUnit, int>(AttributeUnit.Kilometers, 4),
      new Tuple<AttributeUnit, int>(AttributeUnit.NauticalMiles, 5),
      new Tuple<AttributeUnit, int>(AttributeUnit.DecimalDegrees, 6),
      new Tuple<AttributeUnit, int>(AttributeUnit.Minutes, 7),
      new Tuple<AttributeUnit, int>(AttributeUnit.Hours, 8),
    };

    /// <summary>
    /// Reads an Int32 count and that many name and double pairs, prefixing each name with
    /// attrPrefix. A repeated name makes Dictionary.Add throw ArgumentException, and a negative
    /// count throws from the capacity constructor.
    /// </summary>
    private static Dictionary<string, double> ReadCosts(this BinaryReader reader, string attrPrefix = "")
    {
      var count = reader.ReadInt32();
      var costs = new Dictionary<string, double>(count);
      for (int i = 0; i < count; i++)
      {
        var costName = reader.ReadUTF8String();
        var value = reader.ReadDouble();
        costs.Add(attrPrefix + costName, value);
      }
      return costs;
    }

    private static void WriteCosts(this BinaryWriter binaryWriter, Feature featureObject)
    {
      // Added costs
      object value;
      if (featureObject.Attributes.TryGetValue("AddedCost", out value))
      {
        var costs = value as System.Collections.IDictionary;
        int addedCostCount = costs == null ? 0 : costs.Count;
        binaryWriter.Write(addedCostCount);
        if (costs != null)
        {
          foreach (System.Collections.DictionaryEntry cost in costs)
          {
            binaryWriter.WriteUTF8String(cost.Key.ToString());
            binaryWriter.Write(Convert.ToDouble(cost.Value));
          }
        }
      }
      else
        binaryWriter.Write(0);
    }

    /// <summary>
    /// Writes a Boolean presence flag and, only when it is set, the date as an OLE date double from
    /// ToOleDateTime; ReadDateTime reverses this with FromOleDateTime.
    /// </summary>
    private static void WriteDateTime(this BinaryWriter binaryWriter, DateTime? dateTime)
    {
      binaryWriter.Write(dateTime.HasValue);
      if (dateTime.HasValue)
      {
        binaryWriter.Write(dateTime.Value.ToOleDateTime());
      }
    }

    private static DateTime? ReadDateTime(this BinaryReader reader)
    {
      var hasDate = reader.ReadBoolean();
      if (!hasDate)
        return null;
      return reader.ReadDouble().FromOleDateTime();
    }

    #endregion

    /// <summary>
    /// A nonzero WKID wins; otherwise the spatial reference is created from the WKT.
    /// ReadOutputSpatialReference applies the same rule through the constructor.
    /// </summary>
    public static SpatialReference GetSpatialReference(int WKID, string WKT)
    {
      return (WKID != 0) ? SpatialReference.Create(WKID) : SpatialReference.Create(WKT);
    }

    /// <summary>
    /// Returns the WKID of the geometry's spatial reference, or 0 when the geometry or its spatial
    /// reference is null; readers of a WKID/WKT pair then use the WKT.
    /// </summary>
    private static int GetWKID(Geometry.Geometry geometry)
    {
      int outInWKID = 0;
      if (geometry != null &&
          geometry.SpatialReference != null)
      {
        outInWKID = geometry.SpatialReference.Wkid;
      }
      return outInWKID;
    }

    /// <summary>
    /// Writes the spatial reference's WKT and WKID, followed by the geometry itself via
    /// WriteGeometryByReference. A geometry without a spatial reference gets an empty WKT and a
    /// WKID of 0.
    /// </summary>
    private static void WriteShapeWithWKID(this BinaryWriter binaryWriter, Esri.ArcGISRuntime.Geometry.Geometry geometry)
    {
      var strShape = GetWKT(geometry);
      binaryWriter.WriteUTF8String(strShape);

      var inShapeWKID = GetWKID(geometry);

      binaryWriter.Write(inShapeWKID);

      binaryWriter.WriteGeometryByReference(geometry);
    }

    /// <summary>
    /// Returns the well-known text of the geometry's spatial reference, not of the geometry itself,
    /// or an empty string when either is null.
    /// </summary>
    private static string GetWKT(Esri.ArcGISRuntime.Geometry.Geometry geometry)
    {
      string outShapeWKT = string.Empty;
      if (geometry != null &&
         geometry.SpatialReference != null)
      {
        outShapeWKT = geometry.SpatialReference.WkText;
      }
      return outShapeWKT;
    }
  }
}
