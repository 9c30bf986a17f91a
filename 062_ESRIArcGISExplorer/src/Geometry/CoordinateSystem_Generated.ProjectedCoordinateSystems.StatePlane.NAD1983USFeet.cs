/*
 * Exposes a fixed set of projected coordinate systems as static, getter-only properties nested
 * inside CoordinateSystem, ProjectedCoordinateSystems, StatePlane and NAD1983USFeet, so each is
 * reached as one dotted path from CoordinateSystem. Every getter hands one hard-coded integer to
 * CoordinateSystem.CreateLightWeightInstance and returns the result unchanged. There are no
 * fields, so no state is shared, nothing is cached, and properties may be read in any order. Each
 * read makes a fresh factory call. All nested classes are declared partial, so more members of the
 * same classes can be added in other files without editing this one.
 */
using System;
using System.Xml.Serialization;

using ESRI.ArcGISExplorer.Internal;
using IFormat = System.IFormatProvider;

namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
    {
        /// <summary>
        /// Provides CoordinateSystem constants for ESRI supported predefined projected coordinate systems.
        /// </summary>
        
        public static partial class ProjectedCoordinateSystems
        {
            /// <summary>
            /// Provides CoordinateSystem constants for projected state plane coordinate systems supported by ESRI.
            /// </summary>
            
               public static partial class StatePlane
               {
                   /// <summary>
                   /// Provides CoordinateSystem constants for projected NAD_1983 coordinate systems with measurement units US Feet, that are supported by ESRI in the StatePlane area.
                   /// </summary>
                   public static partial class NAD1983USFeet
                   {
                      #region CoordinateSystem constants

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Missouri_East_FIPS_2401_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneMissouriEastFIPS2401USFeet
                      {
                         // There is no backing field, so this getter runs on every access. A
                         // caller that reads the property twice gets the results of two separate
                         // factory calls, so keep the returned reference when one object is needed
                         // throughout.
                         get 
                         {
                            // This integer is the only thing tying the property to a coordinate
                            // system. The FIPS number in the property name (2401) is not what the
                            // factory receives, so neither value can be derived from the other
                            // when adding or editing an entry.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102696);
                            // The factory result is returned as is, with no null check or try
                            // block, so any exception thrown inside CreateLightWeightInstance
                            // reaches the caller of the property unchanged.
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Missouri_West_FIPS_2403_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneMissouriWestFIPS2403USFeet
                      {
                         // Static property on a static class: NAD1983USFeet can never be
                         // instantiated, and callers read this value straight from the type.
                         get 
                         {
                            // Differs from the Missouri East getter only in this integer. The two
                            // Missouri codes, 102696 and 102698, are not consecutive, so codes for
                            // neighbouring zones cannot be filled in by counting.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102698);
                            // This class keeps no reference to the object it returns, so holding
                            // and releasing it is up to the caller.
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Montana_FIPS_2500_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneMontanaFIPS2500USFeet
                      {
                         get 
                         {
                            // Montana has one zone in this class, so one property covers the whole
                            // state. Changing this integer changes what every caller of the public
                            // property receives, and the compiler gives no signal.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102700);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Nebraska_FIPS_2600_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneNebraskaFIPS2600USFeet
                      {
                         get 
                         {
                            // Codes here come from several numeric ranges, for example 26852 here
                            // against 102700 just above, so the size of a value says nothing about
                            // which state it belongs to.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(26852);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Nevada_Central_FIPS_2702_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneNevadaCentralFIPS2702USFeet
                      {
                         // The getter reads no shared state, so concurrent reads from several
                         // threads do not touch any common data in this class. Any locking the
                         // factory needs happens inside it.
                         get 
                         {
                            // Properties are listed alphabetically by name, not by code. Central
                            // comes before East and West even though its code, 3422, lies between
                            // East's 3421 and West's 3423.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3422);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Nevada_East_FIPS_2701_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneNevadaEastFIPS2701USFeet
                      {
                         get 
                         {
                            // Nevada East passes 3421, one below Central. Adjacency holds for this
                            // state but not in general, as the Missouri entries show.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3421);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Nevada_West_FIPS_2703_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneNevadaWestFIPS2703USFeet
                      {
                         get 
                         {
                            // The three Nevada codes, 3421, 3422 and 3423, are all distinct. No
                            // two properties in this class pass the same integer, so each name
                            // selects its own system.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3423);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_New_Hampshire_FIPS_2800_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneNewHampshireFIPS2800USFeet
                      {
                         get 
                         {
                            // Nothing is assigned to csObj between creation and return, so the
                            // returned object's state is entirely whatever
                            // CreateLightWeightInstance set up.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3437);
                            // csObj only holds the value between the call and the return.
                            // Returning the call directly would behave the same.
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_New_Jersey_FIPS_2900_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneNewJerseyFIPS2900USFeet
                      {
                         get 
                         {
                            // New Jersey is a single-zone entry like New Hampshire above. Its
                            // code, 3424, sits next to the Nevada block numerically, although the
                            // two are far apart in the listing.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3424);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_New_Mexico_Central_FIPS_3002_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneNewMexicoCentralFIPS3002USFeet
                      {
                         get 
                         {
                            // Same ordering rule as Nevada: Central (2258) comes before East
                            // (2257) and West (2259) because of name order, so the codes in the
                            // listing run out of sequence.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2258);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_New_Mexico_East_FIPS_3001_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneNewMexicoEastFIPS3001USFeet
                      {
                         get 
                         {
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2257);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_New_Mexico_West_FIPS_3003_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneNewMexicoWestFIPS3003USFeet
                      {
                         get 
                         {
                            // New Mexico West closes the 2257 to 2259 group. A fourth New Mexico
                            // entry would need its own code, because none of these three may be
                            // reused without making two properties return the same system.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2259);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_New_York_Central_FIPS_3102_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneNewYorkCentralFIPS3102USFeet
                      {
                         get 
                         {
                            // New York has four zones here, Central, East, Long_Isl and West, read
                            // in name order. Their codes are 2261, 2260, 2263 and 2262, each used
                            // once.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2261);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_New_York_East_FIPS_3101_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneNewYorkEastFIPS3101USFeet
                      {
                         get 
                         {
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2260);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_New_York_Long_Isl_FIPS_3104_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneNewYorkLongIslFIPS3104USFeet
                      {
                         get 
                         {
                            // Long_Isl keeps the short form from the underscored name in its
                            // summary. The property name copies that form letter for letter,
                            // without underscores.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2263);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_New_York_West_FIPS_3103_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneNewYorkWestFIPS3103USFeet
                      {
                         get 
                         {
                            // New York West passes 2262 and Long_Isl above passes 2263, another
                            // place where listing order and numeric order swap.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2262);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_North_Carolina_FIPS_3200_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneNorthCarolinaFIPS3200USFeet
                      {
                         get 
                         {
                            // The underscored name in the summary and the property name have to be
                            // edited together. The property name is the public identifier, and the
                            // summary is the only place that names the system it returns.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2264);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_North_Dakota_N_FIPS_3301_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneNorthDakotaNFIPS3301USFeet
                      {
                         get 
                         {
                            // North Dakota zones carry N and S in the name and get 102720 and
                            // 102721. The single letter is kept as is in the property name.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102720);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_North_Dakota_S_FIPS_3302_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneNorthDakotaSFIPS3302USFeet
                      {
                         get 
                         {
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102721);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Ohio_North_FIPS_3401_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneOhioNorthFIPS3401USFeet
                      {
                         get 
                         {
                            // Ohio North and South use 3734 and 3735. The Wyoming entries further
                            // down continue from 3736, but in this file nothing depends on that
                            // closeness.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3734);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Ohio_South_FIPS_3402_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneOhioSouthFIPS3402USFeet
                      {
                         get 
                         {
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3735);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Oklahoma_North_FIPS_3501_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneOklahomaNorthFIPS3501USFeet
                      {
                         get 
                         {
                            // Oklahoma North passes 2267 and South passes 2268, so within this
                            // state name order and code order agree.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2267);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Oklahoma_South_FIPS_3502_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneOklahomaSouthFIPS3502USFeet
                      {
                         get 
                         {
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2268);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Oregon_North_FIPS_3601_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneOregonNorthFIPS3601USFeet
                      {
                         get 
                         {
                            // Oregon North and South use 102726 and 102727, in the upper range
                            // like the Dakotas and Missouri.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102726);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Oregon_South_FIPS_3602_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneOregonSouthFIPS3602USFeet
                      {
                         get 
                         {
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102727);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Pennsylvania_North_FIPS_3701_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlanePennsylvaniaNorthFIPS3701USFeet
                      {
                         get 
                         {
                            // Pennsylvania North passes 2271 and South passes 2272. A caller
                            // switching zones only has to choose the other property.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2271);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Pennsylvania_South_FIPS_3702_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlanePennsylvaniaSouthFIPS3702USFeet
                      {
                         get 
                         {
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2272);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Puerto_Rico_Virgin_Isl_FIPS_5200_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlanePuertoRicoVirginIslFIPS5200USFeet
                      {
                         get 
                         {
                            // This one name covers two areas under one FIPS number, but it is
                            // still one property with one integer, 102761. The separate Puerto
                            // Rico and St Croix entries in OtherGCS use 3991 and 3992, so they
                            // return different systems from this one.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102761);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Rhode_Island_FIPS_3800_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneRhodeIslandFIPS3800USFeet
                      {
                         get 
                         {
                            // Rhode Island passes 3438, one above New Hampshire's 3437, even
                            // though the two are listed far apart.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3438);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_South_Carolina_FIPS_3900_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneSouthCarolinaFIPS3900USFeet
                      {
                         get 
                         {
                            // South Carolina is a single-zone entry with an upper-range code,
                            // 102733.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102733);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_South_Dakota_N_FIPS_4001_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneSouthDakotaNFIPS4001USFeet
                      {
                         get 
                         {
                            // South Dakota N and S use 3454 and 3455, while North Dakota above
                            // uses 102720 and 102721. Similar names do not imply codes from the
                            // same range.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3454);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_South_Dakota_S_FIPS_4002_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneSouthDakotaSFIPS4002USFeet
                      {
                         get 
                         {
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3455);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Tennessee_FIPS_4100_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneTennesseeFIPS4100USFeet
                      {
                         get 
                         {
                            // Tennessee is a single zone, passing 2274, just below the first Texas
                            // code.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2274);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Texas_Central_FIPS_4203_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneTexasCentralFIPS4203USFeet
                      {
                         get 
                         {
                            // Texas has five zones here. In name order, Central, NCentral, North,
                            // SCentral and South get 2277, 2276, 2275, 2278 and 2279, so listing
                            // order and code order disagree at the start of the group.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2277);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Texas_NCentral_FIPS_4202_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneTexasNCentralFIPS4202USFeet
                      {
                         get 
                         {
                            // NCentral is compared as written, so it sorts before North and after
                            // Central. That placement follows from name order alone.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2276);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Texas_North_FIPS_4201_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneTexasNorthFIPS4201USFeet
                      {
                         get 
                         {
                            // Texas North passes the lowest Texas code, 2275, even though it is
                            // listed third.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2275);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Texas_SCentral_FIPS_4204_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneTexasSCentralFIPS4204USFeet
                      {
                         get 
                         {
                            // SCentral and South return 2278 and 2279, in listing order, unlike
                            // the first three Texas entries.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2278);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Texas_South_FIPS_4205_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneTexasSouthFIPS4205USFeet
                      {
                         get 
                         {
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2279);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Utah_Central_FIPS_4302_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneUtahCentralFIPS4302USFeet
                      {
                         get 
                         {
                            // The Utah codes are not contiguous: Central 3566 and South 3567 sit
                            // together, while North uses 3560. The right integer for any new Utah
                            // entry cannot be worked out from its neighbours.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3566);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Utah_North_FIPS_4301_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneUtahNorthFIPS4301USFeet
                      {
                         get 
                         {
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3560);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Utah_South_FIPS_4303_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneUtahSouthFIPS4303USFeet
                      {
                         get 
                         {
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3567);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Vermont_FIPS_4400_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneVermontFIPS4400USFeet
                      {
                         get 
                         {
                            // Vermont is a single zone using 102745. As with every getter here,
                            // the integer is fixed at compile time and cannot be changed by
                            // callers.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102745);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Virginia_North_FIPS_4501_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneVirginiaNorthFIPS4501USFeet
                      {
                         get 
                         {
                            // Virginia North and South use 2283 and 2284. They follow the same
                            // two-zone pattern as Pennsylvania and Washington.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2283);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Virginia_South_FIPS_4502_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneVirginiaSouthFIPS4502USFeet
                      {
                         get 
                         {
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2284);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Washington_North_FIPS_4601_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneWashingtonNorthFIPS4601USFeet
                      {
                         get 
                         {
                            // Washington North and South pass 2285 and 2286, directly after the
                            // Virginia pair numerically.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2285);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Washington_South_FIPS_4602_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneWashingtonSouthFIPS4602USFeet
                      {
                         get 
                         {
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2286);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_West_Virginia_N_FIPS_4701_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneWestVirginiaNFIPS4701USFeet
                      {
                         get 
                         {
                            // West Virginia N and S use 26853 and 26854, numerically next to
                            // Nebraska's 26852 though far apart in the listing.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(26853);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_West_Virginia_S_FIPS_4702_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneWestVirginiaSFIPS4702USFeet
                      {
                         get 
                         {
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(26854);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Wisconsin_Central_FIPS_4802_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneWisconsinCentralFIPS4802USFeet
                      {
                         get 
                         {
                            // Wisconsin Central (2288) is listed before North (2287) and South
                            // (2289), again because of name order rather than code order.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2288);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Wisconsin_North_FIPS_4801_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneWisconsinNorthFIPS4801USFeet
                      {
                         get 
                         {
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2287);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Wisconsin_South_FIPS_4803_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneWisconsinSouthFIPS4803USFeet
                      {
                         get 
                         {
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2289);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Wyoming_East_FIPS_4901_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneWyomingEastFIPS4901USFeet
                      {
                         get 
                         {
                            // Wyoming zones sort by name without regard to case: East before
                            // ECentral, and WCentral before West. Codes 3736 to 3739 happen to
                            // follow that same order.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3736);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Wyoming_ECentral_FIPS_4902_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneWyomingECentralFIPS4902USFeet
                      {
                         get 
                         {
                            // ECentral passes 3737. The property name joins the zone letters to
                            // the word with no separator, as in the summary.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3737);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Wyoming_WCentral_FIPS_4903_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneWyomingWCentralFIPS4903USFeet
                      {
                         get 
                         {
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3738);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD1983_StatePlane_Wyoming_West_FIPS_4904_USFeet.
                      /// </summary>
                      public static CoordinateSystem NAD1983StatePlaneWyomingWestFIPS4904USFeet
                      {
                         get 
                         {
                            // Last constant in the region. A new entry belongs at its alphabetical
                            // place with the same getter shape, and nothing here detects a
                            // repeated integer; only a repeated property name is rejected by the
                            // compiler.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3739);
                            return csObj;
                         }
                      }

                      #endregion
                   }
               }
        }
    }
}
