/*
 * Exposes, as static getter-only properties, the projected coordinate systems in
 * CoordinateSystem.ProjectedCoordinateSystems.StatePlane.OtherGCS, each getter passing a fixed
 * integer to CreateLightWeightInstance and returning the result. Most entries come in pairs: an
 * older name marked Obsolete and hidden from editor completion by EditorBrowsable(Never), and a
 * current name. Both members of a pair pass the same integer, so moving a caller from one to the
 * other does not change which code the factory receives. Every entry except NAD1983HARNUTMZone2S
 * belongs to such a pair. No field is shared and nothing is cached, so each read calls the factory
 * again.
 */
using System;
using System.ComponentModel;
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
               public static partial class StatePlane
               {
                   /// <summary>
                   /// Provides CoordinateSystem constants for projected state plane and regional coordinate systems on other geographic coordinate systems that are supported by ESRI.
                   /// </summary>
                   public static partial class OtherGCS
                   {
                      #region CoordinateSystem constants

                      /// <summary>
                      /// Gets CoordinateSystem named American Samoa 1962 / StatePlane American Samoa (FIPS 5300) (ftUS)
                      /// </summary>
                      [Obsolete("Use AmericanSamoa1962StatePlaneAmerSamoaFIPS5300USFeet instead.")]
                      [EditorBrowsable(EditorBrowsableState.Never)]
                      public static CoordinateSystem AmericanSamoa1962StatePlaneAmericanSamoaFIPS5300
                      {
                         // EditorBrowsable(Never) only hides this member from completion lists,
                         // and Obsolete only raises a compile-time warning. Code that names the
                         // property still compiles, and this getter still runs normally.
                         get 
                         {
                            // Returns the same code, 65062, as
                            // AmericanSamoa1962StatePlaneAmerSamoaFIPS5300USFeet below, so the two
                            // properties differ only in name and in the warning callers see.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(65062);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named American Samoa 1962 / StatePlane American Samoa (FIPS 5300) (ftUS)
                      /// </summary>
                      public static CoordinateSystem AmericanSamoa1962StatePlaneAmerSamoaFIPS5300USFeet
                      {
                         // The current name adds a unit suffix and shortens part of the area name.
                         // The summary is identical to the obsolete entry's, as both pass the same
                         // integer.
                         get 
                         {
                            // Keep this integer equal to the one in the obsolete American Samoa
                            // getter above. If only one is changed, old and new callers would get
                            // different systems without any warning.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(65062);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named Guam Geodetic Network / UTM Zone 55N.
                      /// </summary>
                      [Obsolete("Use GuamGeodeticNetwork1993Meters instead.")]
                      [EditorBrowsable(EditorBrowsableState.Never)]
                      public static CoordinateSystem GuamGeodeticNetwork1993
                      {
                         get 
                         {
                            // Same code, 102240, as GuamGeodeticNetwork1993Meters. The only
                            // difference between the two names is the unit suffix on the
                            // replacement.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102240);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named Guam Geodetic Network / UTM Zone 55N.
                      /// </summary>
                      public static CoordinateSystem GuamGeodeticNetwork1993Meters
                      {
                         get 
                         {
                            // Current name for 102240. Old callers reach the same code through
                            // GuamGeodeticNetwork1993, so both getters must change together.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102240);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named Guam Geodetic Triangulation Network (1963) / UTM Zone 55N.
                      /// </summary>
                      [Obsolete("Use GuamGeodeticTriangulationNetwork1963Meters instead.")]
                      [EditorBrowsable(EditorBrowsableState.Never)]
                      public static CoordinateSystem GuamGeodeticTriangulationNetwork1963
                      {
                         get 
                         {
                            // The obsolete 1963 Guam entry and its Meters replacement both pass
                            // 102239, one below the other Guam network's 102240. The two Guam
                            // systems stay distinct.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102239);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named Guam Geodetic Triangulation Network (1963) / UTM Zone 55N.
                      /// </summary>
                      public static CoordinateSystem GuamGeodeticTriangulationNetwork1963Meters
                      {
                         get 
                         {
                            // Replacement named in the Obsolete message above. The message is a
                            // plain string, so renaming this property would leave the warning
                            // pointing at a name that no longer exists, and the compiler would not
                            // notice.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102239);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD_1983_HARN_Guam_Map_Grid_meters
                      /// </summary>
                      [Obsolete("Use NAD1983HARNGuamMapGridMeters instead.")]
                      [EditorBrowsable(EditorBrowsableState.Never)]
                      public static CoordinateSystem NAD1983HARNGuamMapGrid
                      {
                         get 
                         {
                            // Paired with NAD1983HARNGuamMapGridMeters, which also passes 102201.
                            // The summary name already ends in meters, and only the property name
                            // gained the suffix.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102201);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD_1983_HARN_Guam_Map_Grid_meters
                      /// </summary>
                      public static CoordinateSystem NAD1983HARNGuamMapGridMeters
                      {
                         get 
                         {
                            // Current property for 102201. It carries no attributes, so it appears
                            // in completion lists and raises no warning.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(102201);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD_1983_HARN_UTM_Zone_2S.
                      /// </summary>
                      [EditorBrowsable(EditorBrowsableState.Never)]
                      [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
                      public static CoordinateSystem NAD1983HARNUTMZone2S
                      {
                         // This getter has no partner in this class. Its Obsolete message names
                         // CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica rather
                         // than a member, so the warning gives callers a class, not a single
                         // property name.
                         get 
                         {
                            // Passes 2195. This is the only entry in OtherGCS whose integer
                            // appears just once in the class.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(2195);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD_1927_StatePlane_Michigan_Cent_Old_FIPS_2102_USFeet.
                      /// </summary>
                      public static CoordinateSystem NADMichiganStatePlaneMichiganCentOldFIPS2102USFeet
                      {
                         get 
                         {
                            // Current name for 26802. The obsolete
                            // NADMichiganStatePlaneMichiganCentralOldFIPS2102 further down passes
                            // the same integer, and its Obsolete message names this property with
                            // the short form CentOld.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(26802);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD_1927_StatePlane_Michigan_Central_FIPS_2112_USFeet.
                      /// </summary>
                      [Obsolete("Use NADMichiganStatePlaneMichiganCentralFIPS2112USFeet instead.")]
                      [EditorBrowsable(EditorBrowsableState.Never)]
                      public static CoordinateSystem NADMichiganStatePlaneMichiganCentralFIPS2112
                      {
                         get 
                         {
                            // Listed before its replacement only because of name order: the
                            // shorter name without USFeet sorts first. The integer 26812 is the
                            // same in both.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(26812);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD_1927_StatePlane_Michigan_Central_FIPS_2112_USFeet.
                      /// </summary>
                      public static CoordinateSystem NADMichiganStatePlaneMichiganCentralFIPS2112USFeet
                      {
                         get 
                         {
                            // Current property for 26812. It and the obsolete getter above must
                            // stay in step, as each pair here is held together only by matching
                            // literals.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(26812);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD_1927_StatePlane_Michigan_Central_Old_FIPS_2102_USFeet.
                      /// </summary>
                      [EditorBrowsable(EditorBrowsableState.Never)]
                      [Obsolete("Use NADMichiganStatePlaneMichiganCentOldFIPS2102USFeet instead.")]
                      public static CoordinateSystem NADMichiganStatePlaneMichiganCentralOldFIPS2102
                      {
                         get 
                         {
                            // Obsolete alias for 26802, placed after its replacement because
                            // CentralOld sorts after CentOld and CentralFIPS. Its placement has no
                            // effect on what it returns.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(26802);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD_1927_StatePlane_Michigan_East_Old_FIPS_2101_USFeet.
                      /// </summary>
                      [EditorBrowsable(EditorBrowsableState.Never)]
                      [Obsolete("Use NADMichiganStatePlaneMichiganEastOldFIPS2101USFeet instead.")]
                      public static CoordinateSystem NADMichiganStatePlaneMichiganEastOldFIPS2101
                      {
                         get 
                         {
                            // The EastOld pair passes 26801, the WestOld pair 26803 and the
                            // CentOld pair 26802, so the three Old Michigan zones use consecutive
                            // codes.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(26801);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD_1927_StatePlane_Michigan_East_Old_FIPS_2101_USFeet.
                      /// </summary>
                      public static CoordinateSystem NADMichiganStatePlaneMichiganEastOldFIPS2101USFeet
                      {
                         get 
                         {
                            // Current property for 26801. It is the name the obsolete getter above
                            // points callers to.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(26801);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD_1927_StatePlane_Michigan_North_FIPS_2111_USFeet.
                      /// </summary>
                      [EditorBrowsable(EditorBrowsableState.Never)]
                      [Obsolete("Use NADMichiganStatePlaneMichiganNorthFIPS2111USFeet instead.")]
                      public static CoordinateSystem NADMichiganStatePlaneMichiganNorthFIPS2111
                      {
                         get 
                         {
                            // Michigan North uses 26811, and Central and South follow at 26812 and
                            // 26813. This second group is separate from the Old group at 26801 to
                            // 26803.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(26811);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD_1927_StatePlane_Michigan_North_FIPS_2111_USFeet.
                      /// </summary>
                      public static CoordinateSystem NADMichiganStatePlaneMichiganNorthFIPS2111USFeet
                      {
                         get 
                         {
                            // Current property for 26811. It carries the same summary as its
                            // obsolete twin.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(26811);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD_1927_StatePlane_Michigan_South_FIPS_2113_USFeet.
                      /// </summary>
                      [Obsolete("Use NADMichiganStatePlaneMichiganSouthFIPS2113USFeet instead.")]
                      [EditorBrowsable(EditorBrowsableState.Never)]
                      public static CoordinateSystem NADMichiganStatePlaneMichiganSouthFIPS2113
                      {
                         get 
                         {
                            // Obsolete alias for 26813. The attribute order differs from some
                            // neighbouring entries, which does not change how either attribute
                            // behaves.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(26813);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD_1927_StatePlane_Michigan_South_FIPS_2113_USFeet.
                      /// </summary>
                      public static CoordinateSystem NADMichiganStatePlaneMichiganSouthFIPS2113USFeet
                      {
                         get 
                         {
                            // Current property for 26813, the last of the newer Michigan group.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(26813);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD_1927_StatePlane_Michigan_West_Old_FIPS_2103_USFeet.
                      /// </summary>
                      [EditorBrowsable(EditorBrowsableState.Never)]
                      [Obsolete("Use NADMichiganStatePlaneMichiganWestOldFIPS2103USFeet instead.")]
                      public static CoordinateSystem NADMichiganStatePlaneMichiganWestOldFIPS2103
                      {
                         get 
                         {
                            // Obsolete alias for 26803. Callers switching to the USFeet name
                            // receive the same code, so the switch cannot change results.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(26803);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named NAD_1927_StatePlane_Michigan_West_Old_FIPS_2103_USFeet.
                      /// </summary>
                      public static CoordinateSystem NADMichiganStatePlaneMichiganWestOldFIPS2103USFeet
                      {
                         get 
                         {
                            // Current property for 26803, completing the Old Michigan set.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(26803);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named Old_Hawaiian_StatePlane_Hawaii_1_FIPS_5101_USFeet.
                      /// </summary>
                      [EditorBrowsable(EditorBrowsableState.Never)]
                      [Obsolete("Use OldHawaiianStatePlaneHawaii1FIPS5101USFeet instead.")]
                      public static CoordinateSystem OldHawaiianStatePlaneHawaii1FIPS5101
                      {
                         get 
                         {
                            // The five Old Hawaiian pairs use 3561 to 3565 in zone order, one code
                            // per pair. Zone 1 starts the run here.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3561);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named Old_Hawaiian_StatePlane_Hawaii_1_FIPS_5101_USFeet.
                      /// </summary>
                      public static CoordinateSystem OldHawaiianStatePlaneHawaii1FIPS5101USFeet
                      {
                         get 
                         {
                            // Current property for 3561. The obsolete getter above exists so code
                            // written against the shorter name keeps compiling.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3561);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named Old_Hawaiian_StatePlane_Hawaii_2_FIPS_5102_USFeet.
                      /// </summary>
                      [EditorBrowsable(EditorBrowsableState.Never)]
                      [Obsolete("Use OldHawaiianStatePlaneHawaii2FIPS5102USFeet instead.")]
                      public static CoordinateSystem OldHawaiianStatePlaneHawaii2FIPS5102
                      {
                         get 
                         {
                            // Zone 2 pair, code 3562. It follows the same obsolete-then-current
                            // layout as the other Hawaiian zones.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3562);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named Old_Hawaiian_StatePlane_Hawaii_2_FIPS_5102_USFeet.
                      /// </summary>
                      public static CoordinateSystem OldHawaiianStatePlaneHawaii2FIPS5102USFeet
                      {
                         get 
                         {
                            // Current property for 3562.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3562);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named Old_Hawaiian_StatePlane_Hawaii_3_FIPS_5103_USFeet.
                      /// </summary>
                      [Obsolete("Use OldHawaiianStatePlaneHawaii3FIPS5103USFeet instead.")]
                      [EditorBrowsable(EditorBrowsableState.Never)]
                      public static CoordinateSystem OldHawaiianStatePlaneHawaii3FIPS5103
                      {
                         get 
                         {
                            // Zone 3 pair, code 3563. This obsolete entry lists Obsolete before
                            // EditorBrowsable, and attribute order has no effect.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3563);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named Old_Hawaiian_StatePlane_Hawaii_3_FIPS_5103_USFeet.
                      /// </summary>
                      public static CoordinateSystem OldHawaiianStatePlaneHawaii3FIPS5103USFeet
                      {
                         get 
                         {
                            // Current property for 3563.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3563);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named Old_Hawaiian_StatePlane_Hawaii_4_FIPS_5104_USFeet.
                      /// </summary>
                      [EditorBrowsable(EditorBrowsableState.Never)]
                      [Obsolete("Use OldHawaiianStatePlaneHawaii4FIPS5104USFeet instead.")]
                      public static CoordinateSystem OldHawaiianStatePlaneHawaii4FIPS5104
                      {
                         get 
                         {
                            // Zone 4 pair, code 3564.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3564);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named Old_Hawaiian_StatePlane_Hawaii_4_FIPS_5104_USFeet.
                      /// </summary>
                      public static CoordinateSystem OldHawaiianStatePlaneHawaii4FIPS5104USFeet
                      {
                         get 
                         {
                            // Current property for 3564.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3564);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named Old_Hawaiian_StatePlane_Hawaii_5_FIPS_5105_USFeet.
                      /// </summary>
                      [EditorBrowsable(EditorBrowsableState.Never)]
                      [Obsolete("Use OldHawaiianStatePlaneHawaii5FIPS5105USFeet instead.")]
                      public static CoordinateSystem OldHawaiianStatePlaneHawaii5FIPS5105
                      {
                         get 
                         {
                            // Zone 5 pair, code 3565, the last of the Hawaiian run.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3565);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named Old_Hawaiian_StatePlane_Hawaii_5_FIPS_5105_USFeet.
                      /// </summary>
                      public static CoordinateSystem OldHawaiianStatePlaneHawaii5FIPS5105USFeet
                      {
                         get 
                         {
                            // Current property for 3565. Adding another Hawaiian zone would need a
                            // new pair with its own shared integer.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3565);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named Puerto_Rico_StatePlane_Puerto_Rico_FIPS_5201_USFeet.
                      /// </summary>
                      [EditorBrowsable(EditorBrowsableState.Never)]
                      [Obsolete("Use PuertoRicoStatePlanePuertoRicoFIPS5201USFeet instead.")]
                      public static CoordinateSystem PuertoRicoStatePlanePuertoRicoFIPS5201
                      {
                         get 
                         {
                            // Puerto Rico pair, code 3991. This is distinct from the Puerto Rico
                            // Virgin Isl entry in NAD1983USFeet, which passes 102761, so the two
                            // classes return different systems for similarly named areas.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3991);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named Puerto_Rico_StatePlane_Puerto_Rico_FIPS_5201_USFeet.
                      /// </summary>
                      public static CoordinateSystem PuertoRicoStatePlanePuertoRicoFIPS5201USFeet
                      {
                         get 
                         {
                            // Current property for 3991.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3991);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named Puerto_Rico_StatePlane_Virgin_Islands_StCroix_FIPS_5202_USFeet.
                      /// </summary>
                      [Obsolete("Use PuertoRicoStatePlaneVirginIslStCroixFIPS5202USFeet instead.")]
                      [EditorBrowsable(EditorBrowsableState.Never)]
                      public static CoordinateSystem PuertoRicoStatePlaneVirginIslandsStCroixFIPS5202
                      {
                         get 
                         {
                            // The obsolete name uses VirginIslands, while the replacement and its
                            // summary use VirginIsl. Both pass 3992, so the naming difference does
                            // not affect the result.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3992);
                            return csObj;
                         }
                      }

                      /// <summary>
                      /// Gets CoordinateSystem named Puerto_Rico_StatePlane_Virgin_Isl_StCroix_FIPS_5202_USFeet.
                      /// </summary>
                      public static CoordinateSystem PuertoRicoStatePlaneVirginIslStCroixFIPS5202USFeet
                      {
                         get 
                         {
                            // Current property for 3992 and the last constant in the region. Its
                            // integer must match the obsolete getter above.
                            CoordinateSystem csObj = CoordinateSystem.CreateLightWeightInstance(3992);
                            return csObj;
                         }
                      }

                      #endregion
                   }
               }
        }
    }
}
