using System;
using System.ComponentModel;

namespace ESRI.ArcGISExplorer.Geometry
{
  /// <summary>
  /// Defines a coordinate system
  /// </summary>
  public sealed partial class CoordinateSystem : Internal.IDisposableWrapper, System.Xml.Serialization.IXmlSerializable
  {
    /// <summary>
    /// Provides a set of predefined projected coordinate systems.
    /// </summary>
    public static partial class ProjectedCoordinateSystems
    {
      /// <summary>
      /// Provides a set of predefined County coordinate systems
      /// </summary>
      public static partial class CountySystems
      {
        /// <summary>
        /// Provides a set of predefined Wisconsin county coordinate systems
        /// </summary>
        public static partial class WisconsinCRS
        {
          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Trempealeau US Feet
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSTrempealeauUSFeet instead.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSTrempealeauUSfeet
          {
            // This legacy spelling ends in a lowercase "feet", and that casing is the only
            // difference from the replacement named in the attribute. It returns 103461, which is
            // the Trempealeau meter code 103361 plus 100, the numbering the USFeet class uses.
            // Obsolete is set without the error flag, so existing callers still compile with only
            // a warning. EditorBrowsable Never keeps the member out of completion lists in
            // referencing projects.
            get { return CreateLightWeightInstance(103461); }
          }

          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Vernon Meters
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSVernonMeters
          {
            // The same name now also lives in the Meters class, and this getter returns 103362,
            // the same code Meters.NAD1983HARNWisconsinCRSVernonMeters returns. If either code
            // changes alone, code using the old path gets a different system from code using the
            // new one.
            get { return CreateLightWeightInstance(103362); }
          }

          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Vernon US Feet
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSVernonUSFeet instead.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSVernonUSfeet
          {
            // 103462 is the Vernon meter code 103362 plus 100. The lowercase "USfeet" is all that
            // marks this as the legacy name.
            get { return CreateLightWeightInstance(103462); }
          }

          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Vilas Meters
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSVilasMeters
          {
            // Returns 103363, as Meters.NAD1983HARNWisconsinCRSVilasMeters does, so the two must
            // change together.
            get { return CreateLightWeightInstance(103363); }
          }

          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Vilas US Feet
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSVilasUSFeet instead.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSVilasUSfeet
          {
            // The Vilas meter code 103363 plus 100 gives 103463.
            get { return CreateLightWeightInstance(103463); }
          }

          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Walworth Meters
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSWalworthMeters
          {
            // Shares its code with Meters.NAD1983HARNWisconsinCRSWalworthMeters. Walworth is
            // offset 64 from the meter base 103300.
            get { return CreateLightWeightInstance(103364); }
          }

          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Walworth US Feet
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSWalworthUSFeet instead.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSWalworthUSfeet
          {
            // The Walworth meter code 103364 plus 100.
            get { return CreateLightWeightInstance(103464); }
          }

          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Washburn Meters
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSWashburnMeters
          {
            // Matches Meters.NAD1983HARNWisconsinCRSWashburnMeters, at offset 65 from 103300.
            get { return CreateLightWeightInstance(103365); }
          }

          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Washburn US Feet
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSWashburnUSFeet instead.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSWashburnUSfeet
          {
            // The Washburn meter code 103365 plus 100.
            get { return CreateLightWeightInstance(103465); }
          }

          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Washington Meters
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSWashingtonMeters
          {
            // Shares 103366 with Meters.NAD1983HARNWisconsinCRSWashingtonMeters, so both paths
            // yield one system.
            get { return CreateLightWeightInstance(103366); }
          }

          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Washington US Feet
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSWashingtonUSFeet instead.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSWashingtonUSfeet
          {
            // The Washington meter code 103366 plus 100. Renaming or removing this member would
            // break callers compiled against the old spelling.
            get { return CreateLightWeightInstance(103466); }
          }

          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Waukesha Meters
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSWaukeshaMeters
          {
            // Same code as Meters.NAD1983HARNWisconsinCRSWaukeshaMeters. Waukesha is offset 67.
            get { return CreateLightWeightInstance(103367); }
          }

          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Waukesha US Feet
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSWaukeshaUSFeet instead.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSWaukeshaUSfeet
          {
            // Worked pairing: the Waukesha meter code 103367 plus 100 gives 103467.
            get { return CreateLightWeightInstance(103467); }
          }

          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Waupaca Meters
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSWaupacaMeters
          {
            // Equal to Meters.NAD1983HARNWisconsinCRSWaupacaMeters, at offset 68.
            get { return CreateLightWeightInstance(103368); }
          }

          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Waupaca US Feet
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSWaupacaUSFeet instead.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSWaupacaUSfeet
          {
            // The Waupaca meter code 103368 plus 100.
            get { return CreateLightWeightInstance(103468); }
          }

          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Waushara Meters
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSWausharaMeters
          {
            // Equal to Meters.NAD1983HARNWisconsinCRSWausharaMeters, at offset 69.
            get { return CreateLightWeightInstance(103369); }
          }

          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Waushara US Feet
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSWausharaUSFeet instead.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSWausharaUSfeet
          {
            // The Waushara meter code 103369 plus 100.
            get { return CreateLightWeightInstance(103469); }
          }

          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Winnebago Meters
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSWinnebagoMeters
          {
            // Equal to Meters.NAD1983HARNWisconsinCRSWinnebagoMeters, at offset 70.
            get { return CreateLightWeightInstance(103370); }
          }

          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Winnebago US Feet
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSWinnebagoUSFeet instead.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSWinnebagoUSfeet
          {
            // The Winnebago meter code 103370 plus 100.
            get { return CreateLightWeightInstance(103470); }
          }

          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Wood Meters
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSWoodMeters
          {
            // Equal to Meters.NAD1983HARNWisconsinCRSWoodMeters, at offset 71, the last county in
            // the meter run.
            get { return CreateLightWeightInstance(103371); }
          }

          /// <summary>
          /// NAD 1983 (HARN) Wisconsin CRS Wood US Feet
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.USFeet.NAD1983HARNWisconsinCRSWoodUSFeet instead.")]
          public static CoordinateSystem NAD1983HARNWisconsinCRSWoodUSfeet
          {
            // The Wood meter code 103371 plus 100.
            get { return CreateLightWeightInstance(103471); }
          }

          /// <summary>
          /// Provides a set of predefined Wisconsin county meter-based coordinate systems
          /// </summary>
          public static class Meters
          {
            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Adams Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSAdamsMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSAdamsMeters
            {
              // Meter codes run from 103300 for Adams, rising by one per county in alphabetical
              // order, to 103371 for Wood. A county's offset is therefore its place in that list:
              // Adams 0, Dane 12, Wood 71. The integer alone picks the system. Nothing is stored
              // here, so every read calls the factory again.
              get { return CreateLightWeightInstance(103300); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Ashland Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSAshlandMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSAshlandMeters
            {
              // Offset 1, with US-foot twin 103401.
              get { return CreateLightWeightInstance(103301); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Barron Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSBarronMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSBarronMeters
            {
              // Offset 2, with US-foot twin 103402.
              get { return CreateLightWeightInstance(103302); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Bayfield Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSBayfieldMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSBayfieldMeters
            {
              // Offset 3, with US-foot twin 103403.
              get { return CreateLightWeightInstance(103303); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Brown Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSBrownMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSBrownMeters
            {
              // Offset 4, with US-foot twin 103404.
              get { return CreateLightWeightInstance(103304); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Buffalo Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSBuffaloMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSBuffaloMeters
            {
              // Offset 5, with US-foot twin 103405.
              get { return CreateLightWeightInstance(103305); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Burnett Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSBurnettMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSBurnettMeters
            {
              // Offset 6, with US-foot twin 103406.
              get { return CreateLightWeightInstance(103306); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Calumet Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSCalumetMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSCalumetMeters
            {
              // Offset 7, with US-foot twin 103407.
              get { return CreateLightWeightInstance(103307); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Chippewa Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSChippewaMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSChippewaMeters
            {
              // Offset 8, with US-foot twin 103408.
              get { return CreateLightWeightInstance(103308); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Clark Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSClarkMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSClarkMeters
            {
              // Offset 9, with US-foot twin 103409.
              get { return CreateLightWeightInstance(103309); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Columbia Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSColumbiaMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSColumbiaMeters
            {
              // Offset 10, with US-foot twin 103410.
              get { return CreateLightWeightInstance(103310); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Crawford Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSCrawfordMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSCrawfordMeters
            {
              // Offset 11, with US-foot twin 103411.
              get { return CreateLightWeightInstance(103311); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Dane Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSDaneMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSDaneMeters
            {
              // Offset 12, with US-foot twin 103412.
              get { return CreateLightWeightInstance(103312); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Dodge Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSDodgeMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSDodgeMeters
            {
              // Offset 13, with US-foot twin 103413.
              get { return CreateLightWeightInstance(103313); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Door Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSDoorMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSDoorMeters
            {
              // Offset 14, with US-foot twin 103414.
              get { return CreateLightWeightInstance(103314); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Douglas Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSDouglasMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSDouglasMeters
            {
              // Offset 15, with US-foot twin 103415.
              get { return CreateLightWeightInstance(103315); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Dunn Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSDunnMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSDunnMeters
            {
              // Offset 16, with US-foot twin 103416.
              get { return CreateLightWeightInstance(103316); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Eau-Claire Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSEauClaireMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSEauClaireMeters
            {
              // The identifier drops the hyphen shown in the summary, giving EauClaire. Offset 17,
              // with US-foot twin 103417.
              get { return CreateLightWeightInstance(103317); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Florence Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSFlorenceMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSFlorenceMeters
            {
              // Offset 18, with US-foot twin 103418.
              get { return CreateLightWeightInstance(103318); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Fond-du-Lac Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSFondduLacMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSFondduLacMeters
            {
              // The hyphens are dropped and the inner casing is kept, giving "FondduLac". Offset
              // 19.
              get { return CreateLightWeightInstance(103319); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Forest Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSForestMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSForestMeters
            {
              get { return CreateLightWeightInstance(103320); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Grant Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSGrantMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSGrantMeters
            {
              get { return CreateLightWeightInstance(103321); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Green Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSGreenMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSGreenMeters
            {
              get { return CreateLightWeightInstance(103322); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Green-Lake Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSGreenLakeMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSGreenLakeMeters
            {
              // The hyphen is dropped, giving GreenLake. Offset 23, right after Green at 22.
              get { return CreateLightWeightInstance(103323); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Iowa Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSIowaMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSIowaMeters
            {
              get { return CreateLightWeightInstance(103324); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Iron Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSIronMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSIronMeters
            {
              get { return CreateLightWeightInstance(103325); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Jackson Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSJacksonMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSJacksonMeters
            {
              get { return CreateLightWeightInstance(103326); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Jefferson Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSJeffersonMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSJeffersonMeters
            {
              get { return CreateLightWeightInstance(103327); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Juneau Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSJuneauMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSJuneauMeters
            {
              get { return CreateLightWeightInstance(103328); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Kenosha Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSKenoshaMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSKenoshaMeters
            {
              get { return CreateLightWeightInstance(103329); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Kewaunee Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSKewauneeMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSKewauneeMeters
            {
              get { return CreateLightWeightInstance(103330); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS La-Crosse Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSLaCrosseMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSLaCrosseMeters
            {
              // The hyphen is dropped, giving LaCrosse. Offset 31.
              get { return CreateLightWeightInstance(103331); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Lafayette Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSLafayetteMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSLafayetteMeters
            {
              get { return CreateLightWeightInstance(103332); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Langlade Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSLangladeMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSLangladeMeters
            {
              get { return CreateLightWeightInstance(103333); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Lincoln Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSLincolnMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSLincolnMeters
            {
              get { return CreateLightWeightInstance(103334); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Manitowoc Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSManitowocMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSManitowocMeters
            {
              get { return CreateLightWeightInstance(103335); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Marathon Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSMarathonMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSMarathonMeters
            {
              get { return CreateLightWeightInstance(103336); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Marinette Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSMarinetteMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSMarinetteMeters
            {
              get { return CreateLightWeightInstance(103337); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Marquette Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSMarquetteMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSMarquetteMeters
            {
              get { return CreateLightWeightInstance(103338); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Menominee Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSMenomineeMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSMenomineeMeters
            {
              get { return CreateLightWeightInstance(103339); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Milwaukee Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSMilwaukeeMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSMilwaukeeMeters
            {
              get { return CreateLightWeightInstance(103340); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Monroe Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSMonroeMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSMonroeMeters
            {
              get { return CreateLightWeightInstance(103341); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Oconto Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSOcontoMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSOcontoMeters
            {
              get { return CreateLightWeightInstance(103342); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Oneida Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSOneidaMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSOneidaMeters
            {
              get { return CreateLightWeightInstance(103343); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Outagamie Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSOutagamieMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSOutagamieMeters
            {
              get { return CreateLightWeightInstance(103344); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Ozaukee Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSOzaukeeMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSOzaukeeMeters
            {
              get { return CreateLightWeightInstance(103345); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Pepin Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSPepinMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSPepinMeters
            {
              get { return CreateLightWeightInstance(103346); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Pierce Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSPierceMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSPierceMeters
            {
              get { return CreateLightWeightInstance(103347); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Polk Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSPolkMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSPolkMeters
            {
              get { return CreateLightWeightInstance(103348); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Portage Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSPortageMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSPortageMeters
            {
              get { return CreateLightWeightInstance(103349); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Price Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSPriceMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSPriceMeters
            {
              get { return CreateLightWeightInstance(103350); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Racine Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSRacineMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSRacineMeters
            {
              get { return CreateLightWeightInstance(103351); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Richland Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSRichlandMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSRichlandMeters
            {
              get { return CreateLightWeightInstance(103352); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Rock Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSRockMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSRockMeters
            {
              get { return CreateLightWeightInstance(103353); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Rusk Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSRuskMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSRuskMeters
            {
              get { return CreateLightWeightInstance(103354); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Sauk Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSSaukMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSSaukMeters
            {
              get { return CreateLightWeightInstance(103355); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Sawyer Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSSawyerMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSSawyerMeters
            {
              get { return CreateLightWeightInstance(103356); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Shawano Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSShawanoMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSShawanoMeters
            {
              get { return CreateLightWeightInstance(103357); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Sheboygan Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSSheboyganMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSSheboyganMeters
            {
              get { return CreateLightWeightInstance(103358); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS St.-Croix Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSStCroixMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSStCroixMeters
            {
              // Both the period and the hyphen are dropped, giving StCroix. Offset 59.
              get { return CreateLightWeightInstance(103359); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Taylor Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSTaylorMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSTaylorMeters
            {
              get { return CreateLightWeightInstance(103360); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Trempealeau Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSTrempealeauMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSTrempealeauMeters
            {
              // Offset 61. The obsolete Trempealeau "USfeet" name returns this code plus 100,
              // which is 103461.
              get { return CreateLightWeightInstance(103361); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Vernon Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSVernonMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSVernonMeters
            {
              // The obsolete WisconsinCRS.NAD1983HARNWisconsinCRSVernonMeters returns this same
              // 103362, so the two must stay equal.
              get { return CreateLightWeightInstance(103362); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Vilas Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSVilasMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSVilasMeters
            {
              // The obsolete Vilas meter alias in the outer class returns this same 103363.
              get { return CreateLightWeightInstance(103363); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Walworth Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSWalworthMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSWalworthMeters
            {
              // The obsolete Walworth meter alias returns this same 103364. Walworth is offset 64.
              get { return CreateLightWeightInstance(103364); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Washburn Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSWashburnMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSWashburnMeters
            {
              // The obsolete Washburn meter alias returns this same 103365.
              get { return CreateLightWeightInstance(103365); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Washington Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSWashingtonMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSWashingtonMeters
            {
              // The obsolete Washington meter alias returns this same 103366.
              get { return CreateLightWeightInstance(103366); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Waukesha Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSWaukeshaMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSWaukeshaMeters
            {
              // The obsolete Waukesha meter alias returns this same 103367, and the old Waukesha
              // "USfeet" name returns 103467, one hundred higher.
              get { return CreateLightWeightInstance(103367); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Waupaca Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSWaupacaMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSWaupacaMeters
            {
              // The obsolete Waupaca meter alias returns this same 103368.
              get { return CreateLightWeightInstance(103368); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Waushara Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSWausharaMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSWausharaMeters
            {
              // The obsolete Waushara meter alias returns this same 103369.
              get { return CreateLightWeightInstance(103369); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Winnebago Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSWinnebagoMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSWinnebagoMeters
            {
              // The obsolete Winnebago meter alias returns this same 103370.
              get { return CreateLightWeightInstance(103370); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Wood Meters
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSWoodMeters</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSWoodMeters
            {
              // The last meter code, at offset 71. The obsolete Wood meter alias returns this same
              // 103371.
              get { return CreateLightWeightInstance(103371); }
            }
          }
          /// <summary>
          /// Provides a set of predefined Wisconsin county US foot-based coordinate systems
          /// </summary>
          public static partial class USFeet
          {
            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Adams US Feet
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSAdamsUSFeet</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSAdamsUSFeet
            {
              // A US-foot code is the meter code plus 100, so Adams 103300 becomes 103400 and
              // Florence 103318 becomes 103418. The meter and foot properties of one county must
              // keep this pairing, and the obsolete "USfeet" members above follow it too.
              get { return CreateLightWeightInstance(103400); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Ashland US Feet
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSAshlandUSFeet</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSAshlandUSFeet
            {
              // The Ashland meter code 103301 plus 100.
              get { return CreateLightWeightInstance(103401); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Barron US Feet
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSBarronUSFeet</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSBarronUSFeet
            {
              // The Barron meter code 103302 plus 100.
              get { return CreateLightWeightInstance(103402); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Bayfield US Feet
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSBayfieldUSFeet</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSBayfieldUSFeet
            {
              // The Bayfield meter code 103303 plus 100.
              get { return CreateLightWeightInstance(103403); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Brown US Feet
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSBrownUSFeet</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSBrownUSFeet
            {
              // The Brown meter code 103304 plus 100.
              get { return CreateLightWeightInstance(103404); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Buffalo US Feet
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSBuffaloUSFeet</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSBuffaloUSFeet
            {
              // The Buffalo meter code 103305 plus 100.
              get { return CreateLightWeightInstance(103405); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Burnett US Feet
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSBurnettUSFeet</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSBurnettUSFeet
            {
              // The Burnett meter code 103306 plus 100.
              get { return CreateLightWeightInstance(103406); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Calumet US Feet
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSCalumetUSFeet</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSCalumetUSFeet
            {
              // The Calumet meter code 103307 plus 100.
              get { return CreateLightWeightInstance(103407); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Chippewa US Feet
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSChippewaUSFeet</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSChippewaUSFeet
            {
              // The Chippewa meter code 103308 plus 100.
              get { return CreateLightWeightInstance(103408); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Clark US Feet
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSClarkUSFeet</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSClarkUSFeet
            {
              // The Clark meter code 103309 plus 100.
              get { return CreateLightWeightInstance(103409); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Columbia US Feet
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSColumbiaUSFeet</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSColumbiaUSFeet
            {
              // The Columbia meter code 103310 plus 100.
              get { return CreateLightWeightInstance(103410); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Crawford US Feet
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSCrawfordUSFeet</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSCrawfordUSFeet
            {
              // The Crawford meter code 103311 plus 100.
              get { return CreateLightWeightInstance(103411); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Dane US Feet
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSDaneUSFeet</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSDaneUSFeet
            {
              // The Dane meter code 103312 plus 100.
              get { return CreateLightWeightInstance(103412); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Dodge US Feet
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSDodgeUSFeet</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSDodgeUSFeet
            {
              // The Dodge meter code 103313 plus 100.
              get { return CreateLightWeightInstance(103413); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Door US Feet
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSDoorUSFeet</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSDoorUSFeet
            {
              // The Door meter code 103314 plus 100.
              get { return CreateLightWeightInstance(103414); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Douglas US Feet
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSDouglasUSFeet</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSDouglasUSFeet
            {
              // The Douglas meter code 103315 plus 100.
              get { return CreateLightWeightInstance(103415); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Dunn US Feet
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSDunnUSFeet</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSDunnUSFeet
            {
              // The Dunn meter code 103316 plus 100.
              get { return CreateLightWeightInstance(103416); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Eau-Claire US Feet
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSEauClaireUSFeet</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSEauClaireUSFeet
            {
              // The EauClaire meter code 103317 plus 100. The hyphen is dropped here as in Meters.
              get { return CreateLightWeightInstance(103417); }
            }

            /// <summary>
            /// NAD 1983 (HARN) Wisconsin CRS Florence US Feet
            /// </summary>
            /// <value>The NAD1983HARNWisconsinCRSFlorenceUSFeet</value>
            public static CoordinateSystem NAD1983HARNWisconsinCRSFlorenceUSFeet
            {
              // The Florence meter code 103318 plus 100.
              get { return CreateLightWeightInstance(103418); }
            }
          }
        }
      }
    }
  }
}
