using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.ArcGISServices
{
  /// <summary>
  /// Provides access to the capabilities and configuration information for the route service.
  /// </summary>
  [DataContract]
  public sealed class RouteServiceInfo
  {
    /// <summary>
    /// Do not expose this constructor; this type is only instantiated through JSON deserialization
    /// </summary>
    internal RouteServiceInfo() { }

    /// <summary>
    /// Gets the current version of the route service.
    /// </summary>
    [DataMember(Name = "currentVersion", EmitDefaultValue = false)]
    public double? CurrentVersion { get; private set; }

    /// <summary>
    /// Gets the name of the route layer in the network dataset used to solve the route.
    /// </summary>
    [DataMember(Name = "layerName", EmitDefaultValue = false)]
    public string LayerName { get; private set; }

    /// <summary>
    /// Gets the network layer type, which can also indicate whether the network dataset is a asset network, parcel fabric network, public transit network, or utility network.
    /// </summary>
    [DataMember(Name = "layerType", EmitDefaultValue = false)]
    public string LayerType { get; private set; }

    /// <summary>
    /// Gets the name of the impedance attribute.
    /// </summary>
    [DataMember(Name = "impedance", EmitDefaultValue = false)]
    public string Impedance { get; private set; }

    /// <summary>
    /// DataContractSerializer sets this non-public property directly from "restrictions".
    /// EmitDefaultValue = false omits it from output while it is null.
    /// </summary>
    [DataMember(Name = "restrictions", EmitDefaultValue = false)]
    internal string[] RestrictionsInternal { get; set; }
    /// <summary>
    /// Gets an array of the names of restriction attributes parameters available in the route service. These restrictions are only available if there are attributes associated with the restriction evaluators.
    /// </summary>
    public IReadOnlyList<string> Restrictions
    {
      get
      {
        // Null is returned when the service omitted the array, so callers must tell "absent"
        // (null) apart from "empty" (zero items). A new wrapper is created on each read.
        return (RestrictionsInternal != null ? new ReadOnlyList<string>(RestrictionsInternal) : null);
      }
    }

    /// <summary>
    /// Gets the default snap tolerance for locating stops along network edges.
    /// </summary>
    [DataMember(Name = "snapTolerance", EmitDefaultValue = false)]
    public double SnapTolerance { get; private set; }

    /// <summary>
    /// Gets the largest allowable snap tolerance for locating stops along network edges.
    /// </summary>
    [DataMember(Name = "maxSnapTolerance", EmitDefaultValue = false)]
    public double MaxSnapTolerance { get; private set; }

    /// <summary>
    /// This holds the raw unit text from the service. It is converted on every read of
    /// SnapToleranceUnits, and nothing caches the result.
    /// </summary>
    [DataMember(Name = "snapToleranceUnits", EmitDefaultValue = false)]
    internal string SnapToleranceUnitsInternal { get; set; }
    /// <summary>
    /// Gets the snap tolerance units.
    /// </summary>
    public LinearUnit SnapToleranceUnits
    {
      // The conversion result applies to both SnapTolerance and MaxSnapTolerance, which carry no
      // units of their own.
      get { return ArcGISJsonWriter.EsriStringToLinearUnit(SnapToleranceUnitsInternal); }
    }

    /// <summary>
    /// Gets a value indicating whether features that are located too far from the network or do not intersect the network will be omitted or treated as an error.
    /// </summary>
    [DataMember(Name = "ignoreInvalidLocations", EmitDefaultValue = false)]
    public bool IgnoreInvalidLocations { get; private set; }

    /// <summary>
    /// This holds the raw prefixed enum text exactly as sent. Deserialization never validates it;
    /// only the public getter parses it.
    /// </summary>
    [DataMember(Name = "restrictUTurns", EmitDefaultValue = false)]
    internal string RestrictUTurnsInternal { get; set; }
    /// <summary>
    /// Gets the default restriction for U turns.
    /// </summary>
    public Tasks.NetworkAnalyst.UTurnRestriction RestrictUTurns
    {
      get
      {
        // Only a null or empty value falls back to Default. The parse is case-sensitive, so any
        // text that does not match an enum member after the prefix is stripped throws
        // ArgumentException on every read of this property.
        if (!String.IsNullOrEmpty(RestrictUTurnsInternal))
          return (Tasks.NetworkAnalyst.UTurnRestriction)Enum.Parse(typeof(Tasks.NetworkAnalyst.UTurnRestriction), RestrictUTurnsInternal.Replace("esriNFSB", String.Empty), false);
        else
          return Tasks.NetworkAnalyst.UTurnRestriction.Default;
      }
    }

    /// <summary>
    /// This is deserialized from "accumulateAttributeNames" and exposed only through the read-only
    /// wrapper.
    /// </summary>
    [DataMember(Name = "accumulateAttributeNames", EmitDefaultValue = false)]
    internal string[] AccumulateAttributeNamesInternal { get; set; }
    /// <summary>
    /// Gets an array of the names of attributes that can be used to accumulate values while finding best routes.
    /// </summary>
    public IReadOnlyList<string> AccumulateAttributeNames
    {
      get
      {
        // Null means the service sent no "accumulateAttributeNames". A new wrapper is created on
        // each read.
        return (AccumulateAttributeNamesInternal != null ? new ReadOnlyList<string>(AccumulateAttributeNamesInternal) : null);
      }
    }

    /// <summary>
    /// Gets a value indicating whether the hierarchy of the road network is being leveraged in route calculations.
    /// </summary>
    [DataMember(Name = "useHierarchy", EmitDefaultValue = false)]
    public bool UseHierarchy { get; private set; }

    /// <summary>
    /// Gets the name of the network dataset field that is being used to represent the road hierarchy.
    /// </summary>
    [DataMember(Name = "hierarchyAttributeName", EmitDefaultValue = false)]
    public string HierarchyAttributeName { get; private set; }

    /// <summary>
    /// Gets the number of hierarchy levels.
    /// </summary>
    [DataMember(Name = "hierarchyLevelCount", EmitDefaultValue = false)]
    public int HierarchyLevelCount { get; private set; }

    /// <summary>
    /// This is deserialized from "hierarchyMaxValues".
    /// </summary>
    [DataMember(Name = "hierarchyMaxValues", EmitDefaultValue = false)]
    internal int[] HierarchyMaxValuesInternal { get; set; }
    /// <summary>
    /// Gets the maximum values allowed for each level of the hierarchy.
    /// </summary>
    public IReadOnlyList<int> HierarchyMaxValues
    {
      get
      {
        // Null when absent. Entry i is read as the maximum for hierarchy level i, but nothing here
        // checks that its length matches HierarchyLevelCount.
        return (HierarchyMaxValuesInternal != null ? new ReadOnlyList<int>(HierarchyMaxValuesInternal) : null);
      }
    }

    /// <summary>
    /// This is deserialized from "hierarchyNumTransitions".
    /// </summary>
    [DataMember(Name = "hierarchyNumTransitions", EmitDefaultValue = false)]
    internal int[] HierarchyNumTransitionsInternal { get; set; }
    /// <summary>
    /// Gets the number of allowable level transitions from lower to upper in a hierarchy when finding best routes.
    /// </summary>
    public IReadOnlyList<int> HierarchyNumTransitions
    {
      get
      {
        // Null when absent. A new wrapper is created on each read.
        return (HierarchyNumTransitionsInternal != null ? new ReadOnlyList<int>(HierarchyNumTransitionsInternal) : null);
      }
    }

    /// <summary>
    /// This is deserialized from "attributeParameterValues".
    /// </summary>
    [DataMember(Name = "attributeParameterValues", EmitDefaultValue = false)]
    internal AttributeParameterValueInfo[] AttributeParameterValuesInternal { get; set; }
    /// <summary>
    /// Gets an array of default evaluators for attribute parameter values for the Network Analysis service.
    /// </summary>
    public IReadOnlyList<AttributeParameterValueInfo> AttributeParameterValues
    {
      get
      {
        // Null when the service sent no "attributeParameterValues".
        return (AttributeParameterValuesInternal != null ? new ReadOnlyList<AttributeParameterValueInfo>(AttributeParameterValuesInternal) : null);
      }
    }

    /// <summary>
    /// This holds the raw JSON form, which is turned into a SpatialReference only when
    /// OutputSpatialReference is first read.
    /// </summary>
    [DataMember(Name = "outputSpatialReference", EmitDefaultValue = false)]
    internal SpatialReferenceObject OutputSpatialReferenceInternal { get; set; }
    /// <summary>
    /// This caches the converted OutputSpatialReferenceInternal. It is filled lazily by the getter
    /// only.
    /// </summary>
    private SpatialReference m_OutputSpatialReference;
    /// <summary>
    /// Gets a value representing the spatial reference of the geometry returned in the server response.
    /// </summary>
    public SpatialReference OutputSpatialReference
    {
      get
      {
        // The conversion runs at most once, on the first read that finds raw data. Later reads
        // return the cached object. If the raw value is replaced after that first read, the cached
        // result is kept. While the raw value is null, every read returns null.
        if (m_OutputSpatialReference == null && OutputSpatialReferenceInternal != null)
          m_OutputSpatialReference = OutputSpatialReferenceInternal.AsSpatialReference();
        return m_OutputSpatialReference;
      }
    }

    /// <summary>
    /// Gets a value indicating whether the service supports finding the best sequence when computing route parameters.
    /// </summary>
    [DataMember(Name = "findBestSequence", EmitDefaultValue = false)]
    public bool FindBestSequence { get; private set; }

    /// <summary>
    /// Gets a value indicating whether the route result is limited to the specified start time.
    /// </summary>
    [DataMember(Name = "useStartTime", EmitDefaultValue = false)]
    public bool UseStartTime { get; private set; }

    /// <summary>
    /// This is kept as a double so that non-integral millisecond values from the JSON still
    /// deserialize.
    /// </summary>
    [DataMember(Name = "startTime", EmitDefaultValue = false)]
    internal double StartTimeInternal { get; set; }
    /// <summary>
    /// Gets a start time for the route result.
    /// </summary>
    public DateTime? StartTime
    {
      get
      {
        // Zero means the service gave no start time, because an absent "startTime" leaves the
        // double at 0. An actual start time of exactly the epoch therefore also reads as null.
        if (StartTimeInternal == 0) return null;
        // The wire value is milliseconds since the Unix epoch. For example, 86400000 is one day
        // after it.
        return DateUtils.FromMillisecondsSinceEpoch(StartTimeInternal);
      }
    }

    /// <summary>
    /// Gets a value indicating whether time windows are taken into account for network locations.
    /// </summary>
    [DataMember(Name = "useTimeWindows", EmitDefaultValue = false)]
    public bool UseTimeWindows { get; private set; }

    /// <summary>
    /// Gets a value indicating whether the first stop should serve as a stationary point.
    /// </summary>
    [DataMember(Name = "preserveFirstStop", EmitDefaultValue = false)]
    public bool PreserveFirstStop { get; private set; }

    /// <summary>
    /// Gets a value indicating whether the last stop should serve as a stationary point.
    /// </summary>
    [DataMember(Name = "preserveLastStop", EmitDefaultValue = false)]
    public bool PreserveLastStop { get; private set; }

    /// <summary>
    /// This holds the raw prefixed text. Invalid content surfaces only when OutputLineType is read.
    /// </summary>
    [DataMember(Name = "outputLineType", EmitDefaultValue = false)]
    internal string OutputLineTypeInternal { get; set; }
    /// <summary>
    /// Gets the type of output line features to be generated in the route.
    /// </summary>
    public Tasks.NetworkAnalyst.OutputLine OutputLineType
    {
      get
      {
        // Same rule as the U-turn value. "esriNAOutputLineX" parses as "X", an empty value maps to
        // Default, and unmatched text throws ArgumentException.
        if (!String.IsNullOrEmpty(OutputLineTypeInternal))
          return (Tasks.NetworkAnalyst.OutputLine)Enum.Parse(typeof(Tasks.NetworkAnalyst.OutputLine), OutputLineTypeInternal.Replace("esriNAOutputLine", String.Empty), false);
        else
          return Tasks.NetworkAnalyst.OutputLine.Default;
      }
    }

    /// <summary>
    /// This holds the raw culture name. An empty string is treated the same as absent.
    /// </summary>
    [DataMember(Name = "directionsLanguage", EmitDefaultValue = false)]
    internal string DirectionsLanguageInternal { get; set; }
    /// <summary>
    /// Gets the language that the travel directions are returned in by default.
    /// </summary>
    public CultureInfo DirectionsLanguage
    {
      get
      {
        // A new CultureInfo is built on every read. A name the platform does not recognize throws
        // CultureNotFoundException here rather than during deserialization.
        if (!String.IsNullOrEmpty(DirectionsLanguageInternal))
          return new CultureInfo(DirectionsLanguageInternal);
        else
          return null;
      }
    }

    /// <summary>
    /// This is deserialized from "directionsStyleNames".
    /// </summary>
    [DataMember(Name = "directionsStyleNames", EmitDefaultValue = false)]
    internal string[] DirectionsStyleNamesInternal { get; set; }
    /// <summary>
    /// Gets the names of directions formatting styles available in the route service.
    /// </summary>
    public IReadOnlyList<string> DirectionsStyleNames
    {
      get
      {
        // Null when the service sent no "directionsStyleNames".
        return (DirectionsStyleNamesInternal != null ? new ReadOnlyList<string>(DirectionsStyleNamesInternal) : null);
      }
    }

    /// <summary>
    /// This holds the raw unit text for the "directionsLengthUnits" member.
    /// </summary>
    [DataMember(Name = "directionsLengthUnits", EmitDefaultValue = false)]
    internal string DirectionsLengthUnitsInternal { get; set; }
    /// <summary>
    /// Gets the default length units for directions strings.
    /// </summary>
    public LinearUnit DirectionsLengthUnits
    {
      // This is converted from the raw text on each read, the same way as SnapToleranceUnits.
      get { return ArcGISJsonWriter.EsriStringToLinearUnit(DirectionsLengthUnitsInternal); }
    }

    /// <summary>
    /// Gets the field used in the network to calculate travel time for a requested route.
    /// </summary>
    [DataMember(Name = "directionsTimeAttribute", EmitDefaultValue = false)]
    public string DirectionsTimeAttribute { get; private set; }

    /// <summary>
    /// This is deserialized from "networkClasses".
    /// </summary>
    [DataMember(Name = "networkClasses", EmitDefaultValue = false)]
    internal NetworkClass[] NetworkClassesInternal { get; set; }
    /// <summary>
    /// Gets information about the network classes registered for public transit network data sets.
    /// </summary>
    public IReadOnlyList<NetworkClass> NetworkClasses
    {
      get
      {
        // Null when the service sent no "networkClasses", which also covers non-transit services.
        return (NetworkClassesInternal != null ? new ReadOnlyList<NetworkClass>(NetworkClassesInternal) : null);
      }
    }

    /// <summary>
    /// Gets an array of the network data sets that can be accessed with the transit network service.
    /// </summary>
    [DataMember(Name = "networkDataset", EmitDefaultValue = false)]
    public NetworkDataSet NetworkDataSet { get; private set; }
  }
}
