/*
 * Exposes deprecated projected coordinate systems as static read-only properties, grouped in
 * nested static classes under CoordinateSystem.ProjectedCoordinateSystems.StatePlane. Every getter
 * passes one hard-coded integer to CoordinateSystem.CreateLightWeightInstance and returns the
 * result. No getter keeps a field, cache or shared state, so there is no call order to respect and
 * each read makes a fresh factory call. Each property is marked Obsolete with the error flag
 * false, so callers still compile but get a warning naming where to move, and
 * EditorBrowsable(Never) keeps it out of editor completion lists. The NAD1983HARNFeetIntlUS class
 * is itself marked Obsolete, while NAD1983HARN carries its deprecation only in its summary text.
 */
using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;

using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
  /// <summary>
  /// The CoordinateSystem specification (a WKID) that defines whether a geometry is defined in a projected or a geographic, and how it is controlled.
  /// </summary>
  public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
  {    
    /// <summary>
    /// Provides access to the Projection coordinate systems that are installed on the system.
    /// The objects are read-only, and provided as static properties.
    /// </summary>
    /// <example><code source="..\Examples\CS\Geometry\ProjectedCoordinateSystemsExample.cs" 
    ///                 lang="csharp" title="CoordinateSystem.ProjectedCoordinateSystems.StatePlane Usage (C#)"></code>
    /// <code source="..\Examples\VB\Geometry\ProjectedCoordinateSystemsExample.vb" 
    ///                 lang="visualbasic" title="CoordinateSystem.ProjectedCoordinateSystems.StatePlane Usage (VB.NET)"></code></example>
    public static partial class ProjectedCoordinateSystems
    {
      /// <summary>
      /// Holds Projected coordinate systems based on the StatePlane.
      /// </summary>
      public static partial class StatePlane
      {
        /// <summary>
        /// Deprecated.  Use <see cref="ESRI.ArcGISExplorer.Geometry.CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters"/> class.
        /// </summary>
        public static partial class NAD1983HARN
        {            
          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNewMexicoEastFIPS3001Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNewMexicoEastFIPS3001Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneNewMexicoEastFIPS3001
          {
            // Only a getter is declared, so the value cannot be reassigned. The accessor keeps no
            // field, so every read makes its own factory call rather than handing back a stored
            // object.
            get
            {
              // The literal 2825 is the sole input to the factory and nothing checks it here, so a
              // mistyped number would still compile and would only show up in what the factory
              // returns.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2825);
              // The result goes straight back to the caller, with no null check, wrapping or
              // caching in this accessor.
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNewMexicoWestFIPS3003Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNewMexicoWestFIPS3003Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneNewMexicoWestFIPS3003
          {
            get
            {
              // The value is 2827 rather than 2826, because the literals here skip values; a
              // property's number cannot be worked out by adding one to the number declared before
              // it.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2827);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNewYorkCentralFIPS3102Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNewYorkCentralFIPS3102Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneNewYorkCentralFIPS3102
          {
            get
            {
              // Passes 2829, one above the 2828 used by New York East just below. Declaration
              // order in this class tracks the names rather than the numbers they pass, so check
              // each literal on its own when adding or verifying an entry.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2829);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNewYorkEastFIPS3101Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNewYorkEastFIPS3101Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneNewYorkEastFIPS3101
          {
            get
            {
              // 2828 is lower than Central's 2829 even though East is declared after it, a worked
              // case of the name-based layout.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2828);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNewYorkLongIslFIPS3104Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNewYorkLongIslFIPS3104Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneNewYorkLongIslandFIPS3104
          {
            // The Obsolete target spells this zone LongIsl while this property says LongIsland, so
            // look up the replacement by the text in the attribute rather than by this member's
            // name.
            get
            {
              // 2831 for Long Island is one above West's 2830. Across the four New York properties
              // the numeric order runs East 2828, Central 2829, West 2830, Long Island 2831.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2831);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNewYorkWestFIPS3103Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNewYorkWestFIPS3103Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneNewYorkWestFIPS3103
          {
            get
            {
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2830);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNorthCarolinaFIPS3200Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNorthCarolinaFIPS3200Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneNorthCarolinaFIPS3200
          {
            get
            {
              // 3358 sits far outside the 2825 to 2866 range used by most properties in this
              // class, another reason no literal here can be inferred from its neighbours' values.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3358);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNorthDakotaNFIPS3301Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNorthDakotaNFIPS3301Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneNorthDakotaNorthFIPS3301
          {
            get
            {
              // North Dakota North and South pass consecutive values, 2832 then 2833, in
              // declaration order. The Ohio, Oklahoma and Oregon pairs that follow continue that
              // run through 2839.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2832);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNorthDakotaSFIPS3302Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNorthDakotaSFIPS3302Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneNorthDakotaSouthFIPS3302
          {
            get
            {
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2833);
              // Like every getter in this class, this one returns the instance without storing it,
              // so two reads of this property make two separate factory calls.
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneOhioNorthFIPS3401Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneOhioNorthFIPS3401Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneOhioNorthFIPS3401
          {
            get
            {
              // 2834 for Ohio North; South below uses 2835, so this pair is adjacent both by name
              // and by number.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2834);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneOhioSouthFIPS3402Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneOhioSouthFIPS3402Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneOhioSouthFIPS3402
          {
            get
            {
              // 2835 completes the Ohio pair. The value reaches the factory exactly as written,
              // since the accessor does no conversion or lookup of its own.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2835);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneOklahomaNorthFIPS3501Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneOklahomaNorthFIPS3501Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneOklahomaNorthFIPS3501
          {
            get
            {
              // Oklahoma North passes 2836, the next value after Ohio South's 2835, so this
              // stretch of the class is ordered both by name and by number.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2836);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneOklahomaSouthFIPS3502Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneOklahomaSouthFIPS3502Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneOklahomaSouthFIPS3502
          {
            get
            {
              // 2837 for Oklahoma South. Because the Obsolete flag is false, existing callers of
              // this member still build and run, and they receive whatever the factory makes from
              // 2837.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2837);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneOregonNorthFIPS3601Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneOregonNorthFIPS3601Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneOregonNorthFIPS3601
          {
            get
            {
              // Oregon North passes 2838 and Oregon South below passes 2839. After 2839 the run
              // resumes only at Rhode Island, because the Pennsylvania and Puerto Rico entries in
              // between use values outside it.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2838);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneOregonSouthFIPS3602Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneOregonSouthFIPS3602Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneOregonSouthFIPS3602
          {
            get
            {
              // 2839 for Oregon South ends the consecutive run that began with North Dakota
              // North's 2832.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2839);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlanePennsylvaniaNorthFIPS3701Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlanePennsylvaniaNorthFIPS3701Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlanePennsylvaniaNorthFIPS3701
          {
            get
            {
              // 3362 for Pennsylvania North; South below passes 3364. That is a gap of two between
              // adjacent zones, and both values lie outside the 2825 to 2866 range.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3362);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlanePennsylvaniaSouthFIPS3702Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlanePennsylvaniaSouthFIPS3702Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlanePennsylvaniaSouthFIPS3702
          {
            get
            {
              // 3364 for Pennsylvania South is the largest literal in this class; the other values
              // above 2866 here are 3358, 3360 and 3362.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3364);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlanePRVIFIPS5200Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlanePRVIFIPS5200Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlanePRVirginIslandsFIPS5200
          {
            get
            {
              // 2866 is the top of the 28xx range in this class, yet this property sits between
              // Pennsylvania and Rhode Island because it is placed by its name.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2866);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneRhodeIslandFIPS3800Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneRhodeIslandFIPS3800Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneRhodeIslandFIPS3800
          {
            get
            {
              // 2840 for Rhode Island picks up directly after Oregon South's 2839, so the run
              // skips over the three entries declared in between.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2840);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneSouthCarolinaFIPS3900Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneSouthCarolinaFIPS3900Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneSouthCarolinaFIPS3900
          {
            get
            {
              // 3360 for South Carolina falls between North Carolina's 3358 and Pennsylvania
              // North's 3362. All three are separate from the 28xx values around them.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3360);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneSouthDakotaNFIPS4001Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneSouthDakotaNFIPS4001Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneSouthDakotaNorthFIPS4001
          {
            get
            {
              // South Dakota North and South pass 2841 and 2842, and Tennessee follows with 2843,
              // each one above the last in declaration order.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2841);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneSouthDakotaSFIPS4002Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneSouthDakotaSFIPS4002Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneSouthDakotaSouthFIPS4002
          {
            get
            {
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2842);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneTennesseeFIPS4100Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneTennesseeFIPS4100Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneTennesseeFIPS4100
          {
            get
            {
              // 2843 is used by the single Tennessee entry. The next value, 2844, belongs to Texas
              // North, not to the first Texas property declared.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2843);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneTexasCentralFIPS4203Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneTexasCentralFIPS4203Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneTexasCentralFIPS4203
          {
            get
            {
              // The five Texas properties are declared Central, NorthCentral, North, SouthCentral,
              // South, but they pass 2846, 2845, 2844, 2847 and 2848. Sorted by number, they run
              // North, NorthCentral, Central, SouthCentral, South.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2846);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneTexasNCentralFIPS4202Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneTexasNCentralFIPS4202Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneTexasNorthCentralFIPS4202
          {
            get
            {
              // 2845 for North Central is one below Central's 2846 above it and one above North's
              // 2844 below it.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2845);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneTexasNorthFIPS4201Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneTexasNorthFIPS4201Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneTexasNorthFIPS4201
          {
            get
            {
              // 2844 is the lowest of the Texas values, though this property is third of the five
              // in the class.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2844);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneTexasSCentralFIPS4204Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneTexasSCentralFIPS4204Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneTexasSouthCentralFIPS4204
          {
            get
            {
              // 2847 for South Central, one above Central's 2846; from here the Texas entries are
              // back in numeric order.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2847);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneTexasSouthFIPS4205Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneTexasSouthFIPS4205Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneTexasSouthFIPS4205
          {
            get
            {
              // 2848 closes the Texas group. Utah follows, and its three entries again break
              // numeric order.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2848);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneUtahCentralFIPS4302Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneUtahCentralFIPS4302Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneUtahCentralFIPS4302
          {
            get
            {
              // Utah Central passes 2850 while Utah North below passes 2849, so the first Utah
              // property declared carries the middle value of 2849, 2850 and 2851.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2850);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneUtahNorthFIPS4301Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneUtahNorthFIPS4301Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneUtahNorthFIPS4301
          {
            get
            {
              // 2849 is the lowest Utah value, even though Utah North is declared second.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2849);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneUtahSouthFIPS4303Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneUtahSouthFIPS4303Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneUtahSouthFIPS4303
          {
            get
            {
              // 2851 for Utah South; Vermont's 2852 follows directly.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2851);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneVermontFIPS4400Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneVermontFIPS4400Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneVermontFIPS4400
          {
            get
            {
              // Vermont passes 2852. From here through Washington South at 2856, each property is
              // one above the previous in declaration order.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2852);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneVirginiaNorthFIPS4501Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneVirginiaNorthFIPS4501Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneVirginiaNorthFIPS4501
          {
            get
            {
              // The two Virginia zones pass 2853 here and 2854 below.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2853);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneVirginiaSouthFIPS4502Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneVirginiaSouthFIPS4502Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneVirginiaSouthFIPS4502
          {
            get
            {
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2854);
              // Returned unchanged. Since the Obsolete flag is false, existing callers keep
              // compiling and keep receiving the factory's result for 2854.
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWashingtonNorthFIPS4601Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWashingtonNorthFIPS4601Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneWashingtonNorthFIPS4601
          {
            get
            {
              // Washington North passes 2855, and Washington South below passes 2856.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2855);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWashingtonSouthFIPS4602Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWashingtonSouthFIPS4602Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneWashingtonSouthFIPS4602
          {
            get
            {
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2856);
              // Each read of this property calls the factory again with 2856, because no value is
              // kept between calls.
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWestVirginiaNFIPS4701Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWestVirginiaNFIPS4701Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneWestVirginiaNorthFIPS4701
          {
            get
            {
              // West Virginia North passes 2857 and South passes 2858, continuing the run until
              // the Wisconsin entries reorder it.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2857);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWestVirginiaSFIPS4702Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWestVirginiaSFIPS4702Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneWestVirginiaSouthFIPS4702
          {
            get
            {
              // 2858 for West Virginia South. Wisconsin Central follows with 2860, skipping 2859,
              // which Wisconsin North uses.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2858);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWisconsinCentralFIPS4802Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWisconsinCentralFIPS4802Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneWisconsinCentralFIPS4802
          {
            get
            {
              // Wisconsin Central passes 2860 but Wisconsin North below passes 2859, so here too
              // the name placed first does not hold the lowest value.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2860);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWisconsinNorthFIPS4801Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWisconsinNorthFIPS4801Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneWisconsinNorthFIPS4801
          {
            get
            {
              // 2859 is the lowest Wisconsin value; South follows with 2861.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2859);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWisconsinSouthFIPS4803Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWisconsinSouthFIPS4803Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneWisconsinSouthFIPS4803
          {
            get
            {
              // 2861 for Wisconsin South, after which the four Wyoming entries take 2862 through
              // 2865.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2861);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWyomingEastFIPS4901Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWyomingEastFIPS4901Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneWyomingEastFIPS4901
          {
            get
            {
              // Wyoming East passes 2862. East Central, West Central and West below pass 2863,
              // 2864 and 2865, in declaration order.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2862);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWyomingECentralFIPS4902Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWyomingECentralFIPS4902Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneWyomingECFIPS4902
          {
            // The Obsolete target spells this zone ECentral while the property uses EC, so search
            // for the replacement by the attribute's text. The West Central entry below pairs WC
            // with WCentral the same way.
            get
            {
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2863);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWyomingWCentralFIPS4903Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWyomingWCentralFIPS4903Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneWyomingWCFIPS4903
          {
            get
            {
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2864);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWyomingWestFIPS4904Meters
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneWyomingWestFIPS4904Meters instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneWyomingWestFIPS4904
          {
            get
            {
              // 2865 for Wyoming West, the last entry in this class. No property here uses 2826,
              // which falls between New Mexico East's 2825 and New Mexico West's 2827.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2865);
              return cs;
            }
          }
        }

        /// <summary>
        /// Deprecated.
        /// </summary>
        [Obsolete("This class contains only obsolete CoordinateSystems, and/or obsolete nested classes.", false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static partial class NAD1983HARNFeetIntlUS
        {
          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneArizonaCentralFIPS0202IntlFeet
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneArizonaCentralFIPS0202IntlFeet instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneArizonaCentralFIPS0202FeetIntl
          {
            // The enclosing class is itself marked Obsolete, so code that names a member through
            // it can draw a warning for the class as well as for the member. Both warnings stay
            // non-fatal because each flag is false.
            get
            {
              // 2868 for Arizona Central, though Arizona East below passes the lower 2867. As in
              // the class above, entries follow their names, not their numbers.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2868);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneArizonaEastFIPS0201IntlFeet
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneArizonaEastFIPS0201IntlFeet instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneArizonaEastFIPS0201FeetIntl
          {
            get
            {
              // 2867 is the lowest literal in this class, even though this property is declared
              // second.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2867);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneArizonaWestFIPS0203IntlFeet
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneArizonaWestFIPS0203IntlFeet instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneArizonaWestFIPS0203FeetIntl
          {
            get
            {
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2869);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.
          /// </summary>
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneArkansasNorthFIPS0301USFeet
          {
            // The other members here each name a specific replacement property, but the two
            // Arkansas entries name only the NAD1983HARNUSFeet class. The migration target must
            // therefore be found there by zone name.
            get
            {
              // 3441 and the 3442 below lie far from the 2867 to 2874 range of the other
              // properties in this class. The USFeet suffix in these names also differs from the
              // Feet and FeetIntl suffixes around them.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3441);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.
          /// </summary>
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneArkansasSouthFIPS0302USFeet
          {
            get
            {
              // 3442 for Arkansas South, one above North's 3441.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3442);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneCaliforniaIFIPS0401USFeet
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneCaliforniaIFIPS0401USFeet instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaIFIPS0401Feet
          {
            get
            {
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2870);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneCaliforniaIIFIPS0402USFeet
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneCaliforniaIIFIPS0402USFeet instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaIIFIPS0402Feet
          {
            get
            {
              // 2871 for California II. The Obsolete message points to a member ending in USFeet,
              // while this name ends only in Feet.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2871);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneCaliforniaIIIFIPS0403USFeet
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneCaliforniaIIIFIPS0403USFeet instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaIIIFIPS0403Feet
          {
            get
            {
              // 2872 for California III. Like every getter here, it takes no arguments, so the
              // coordinate system it requests is fixed at compile time by this literal.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2872);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneCaliforniaIVFIPS0404USFeet
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneCaliforniaIVFIPS0404USFeet instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaIVFIPS0404Feet
          {
            get
            {
              // 2873 for California IV. This class keeps no reference to what it returns, so any
              // cleanup of the instance is left to code outside this getter.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2873);
              return cs;
            }
          }

          /// <summary>
          /// Deprecated.  Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneCaliforniaVFIPS0405USFeet
          /// </summary>
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneCaliforniaVFIPS0405USFeet instead.", false)]
          [EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaVFIPS0405Feet
          {
            get
            {
              // 2874 for California V, the last property in the file and the highest value in this
              // class's 28xx range.
              CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2874);
              return cs;
            }
          }
        }
      }
    }
  }
}
