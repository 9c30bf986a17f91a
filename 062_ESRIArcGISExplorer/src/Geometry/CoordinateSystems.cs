/*
 * Exposes NAD1983CORS96 State Plane projected coordinate systems as static read-only properties,
 * nested under CoordinateSystem.ProjectedCoordinateSystems.StatePlane in a US-feet group and a
 * meters group. Every getter passes one fixed integer literal to
 * CoordinateSystem.CreateLightWeightInstance, keeps the result in a local named cs and returns it.
 * The properties share no state and cache nothing, so every read makes a new factory call and the
 * getters can be read in any order. The literal is the only thing that tells one entry from
 * another, so the property name and its code must be edited together.
 */
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
   public sealed partial class CoordinateSystem
      : IDisposableWrapper, IXmlSerializable
   {
      #region ProjectedCoordinateSystems

      public static partial class ProjectedCoordinateSystems
      {
         public static partial class StatePlane
         {
            public static partial class NAD1983CORS96USFeet
            {
               /// <summary>
               /// First entry of the US-feet group: reading it calls
               /// CreateLightWeightInstance(103230), while the meters group's Arkansas North entry
               /// passes 103228, so the two units never share a code.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneArkansasNorthFIPS0301USFeet
               {
                  // Only a getter is declared, so callers can read this entry but never assign a
                  // replacement coordinate system to it.
                  get
                  {
                     // The getter neither checks nor keeps the factory's result, so whatever it
                     // returns, or any exception it throws, reaches the caller unchanged.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        103230);
                     // Returning through the local behaves the same as returning the call
                     // directly; every getter in both groups repeats this three-step shape.
                     return cs;
                  }
               }

               /// <summary>
               /// Arkansas South in US feet passes 103231, one above Arkansas North's 103230,
               /// matching the FIPS0301 then FIPS0302 order of the two zone suffixes.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneArkansasSouthFIPS0302USFeet
               {
                  // Read-only like its neighbours, so the code below is the only input and the
                  // result depends on nothing else in the class.
                  get
                  {
                     // The factory is called on every read, so two reads of this property are two
                     // separate calls with the same argument, 103231.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        103231);
                     return cs;
                  }
               }

               public static CoordinateSystem
                  NAD1983CORS96StatePlaneCaliforniaIFIPS0401USFeet
               {
                  // No setter exists, so nothing outside the getter body can change which code
                  // this entry hands to the factory.
                  get
                  {
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        103238);
                     return cs;
                  }
               }

               /// <summary>
               /// California zone II in US feet passes 103239, the next value after zone I's
               /// 103238.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneCaliforniaIIFIPS0402USFeet
               {
                  get
                  {
                     // Each read repeats the factory call with 103239; no earlier result is
                     // reused.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        103239);
                     return cs;
                  }
               }

               public static CoordinateSystem
                  NAD1983CORS96StatePlaneCaliforniaIIIFIPS0403USFeet
               {
                  get
                  {
                     // Argument 103240 sits between zone II's 103239 and zone IV's 103241.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        103240);
                     return cs;
                  }
               }

               /// <summary>
               /// California zone IV in US feet passes 103241.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneCaliforniaIVFIPS0404USFeet
               {
                  get
                  {
                     // The literal 103241 fixes the result; a change here changes what every
                     // caller of this property receives.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        103241);
                     return cs;
                  }
               }

               /// <summary>
               /// California zone V in US feet passes 103242, one below zone VI's 103243.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneCaliforniaVFIPS0405USFeet
               {
                  get
                  {
                     // Same shape as the other getters, with only 103242 differing.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        103242);
                     return cs;
                  }
               }

               /// <summary>
               /// California zone VI in US feet passes 103243, the last value of the California run
               /// in this group.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneCaliforniaVIFIPS0406USFeet
               {
                  get
                  {
                     // Argument 103243 ends the run 103238 to 103243 that the six California feet
                     // entries use.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        103243);
                     return cs;
                  }
               }

               /// <summary>
               /// Colorado Central in US feet, spelled with USFt instead of USFeet; it passes
               /// 103248, which sits between North's 103247 and South's 103249 although it is
               /// declared first.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneColoradoCentralFIPS0502USFt
               {
                  get
                  {
                     // The codes follow the zone suffixes FIPS0501, FIPS0502 and FIPS0503 rather
                     // than the alphabetical order in which the Colorado properties are declared.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        103248);
                     return cs;
                  }
               }

               /// <summary>
               /// Colorado North in US feet passes 103247, the lowest of the three Colorado feet
               /// codes because its suffix is FIPS0501.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneColoradoNorthFIPS0501USFeet
               {
                  get
                  {
                     // Argument 103247; the meters group's Colorado North passes 103244 instead.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        103247);
                     return cs;
                  }
               }

               /// <summary>
               /// Colorado South in US feet passes 103249, the highest Colorado feet code, matching
               /// suffix FIPS0503.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneColoradoSouthFIPS0503USFeet
               {
                  get
                  {
                     // Each read calls the factory again with 103249.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        103249);
                     return cs;
                  }
               }

               /// <summary>
               /// Connecticut has a single zone, FIPS0600; its US-feet entry passes 103251, one
               /// above the meters entry's 103250.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneConnecticutFIPS0600USFeet
               {
                  get
                  {
                     // Argument 103251 is the only input; the getter adds no state of its own.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        103251);
                     return cs;
                  }
               }

               /// <summary>
               /// Delaware has a single zone, FIPS0700; its US-feet entry passes 103253, one above
               /// the meters entry's 103252.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneDelawareFIPS0700USFeet
               {
                  get
                  {
                     // Argument 103253; the result is returned without any check.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        103253);
                     return cs;
                  }
               }

               /// <summary>
               /// Florida East in US feet passes 103257, the lowest of the three Florida feet
               /// codes, matching suffix FIPS0901.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneFloridaEastFIPS0901USFeet
               {
                  get
                  {
                     // The Florida feet codes run 103257 for East, 103258 for West and 103259 for
                     // North, following FIPS0901, 0902 and 0903.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        103257);
                     return cs;
                  }
               }

               /// <summary>
               /// Florida North in US feet passes 103259 and is declared before West even though
               /// West's 103258 is lower, because the declarations are alphabetical.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneFloridaNorthFIPS0903USFeet
               {
                  get
                  {
                     // Argument 103259, the highest Florida feet code, matching suffix FIPS0903.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        103259);
                     return cs;
                  }
               }

               /// <summary>
               /// Florida West in US feet passes 103258, between East and North, matching suffix
               /// FIPS0902.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneFloridaWestFIPS0902USFeet
               {
                  get
                  {
                     // Each read repeats the factory call with 103258.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        103258);
                     return cs;
                  }
               }

               /// <summary>
               /// Georgia East in US feet passes 103262, two above the meters group's Georgia East
               /// value of 103260.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneGeorgiaEastFIPS1001USFeet
               {
                  get
                  {
                     // Argument 103262, matching suffix FIPS1001.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        103262);
                     return cs;
                  }
               }

               /// <summary>
               /// Georgia West in US feet passes 103263, one above Georgia East, matching suffix
               /// FIPS1002.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneGeorgiaWestFIPS1002USFeet
               {
                  get
                  {
                     // Each read calls the factory again with 103263.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        103263);
                     return cs;
                  }
               }

               /// <summary>
               /// Idaho Central in US feet passes 103268 and is declared before East's 103267
               /// because the declarations are alphabetical.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneIdahoCentralFIPS1102USFeet
               {
                  get
                  {
                     // Argument 103268, matching suffix FIPS1102, the higher of the two Idaho feet
                     // codes.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        103268);
                     return cs;
                  }
               }

               /// <summary>
               /// Idaho East in US feet passes 103267 and is the last entry of the feet group; the
               /// group has no Idaho West entry, which the meters group does have.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneIdahoEastFIPS1101USFeet
               {
                  get
                  {
                     // Argument 103267, matching suffix FIPS1101; the meters Idaho East entry
                     // passes 103264.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        103267);
                     return cs;
                  }
               }
            }

            #region NAD1983CORS96Meters

            public static partial class NAD1983CORS96Meters
            {
               #region StatePlaneAlaska

               /// <summary>
               /// Meters group, in the same getter shape as the feet group. The four Alaska zones,
               /// 6 to 9, use 102371 to 102374, a lower range than the 1032xx to 1035xx values most
               /// other states here use.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneAlaska6FIPS5006Meters
               {
                  // Read-only; the only input to the result is the literal 102371.
                  get
                  {
                     // Argument 102371 is the lowest code in the meters group, and each read
                     // repeats the call.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        102371);
                     return cs;
                  }
               }

               /// <summary>
               /// Alaska zone 7 in meters passes 102372, one above zone 6.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneAlaska7FIPS5007Meters
               {
                  get
                  {
                     // The blank line after this call changes nothing; the local is returned
                     // exactly as in the other getters.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        102372);

                     return cs;
                  }
               }

               /// <summary>
               /// Alaska zone 8 in meters passes 102373.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneAlaska8FIPS5008Meters
               {
                  get
                  {
                     // Argument 102373 sits between zone 7's 102372 and zone 9's 102374.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        102373);
                     return cs;
                  }
               }

               /// <summary>
               /// Alaska zone 9 in meters passes 102374, the last of the Alaska run.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneAlaska9FIPS5009Meters
               {
                  get
                  {
                     // Each read calls the factory again with 102374.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(
                        102374);
                     return cs;
                  }
               }

               #endregion StatePlaneAlaska

               #region NAD1983CORS96StatePlaneArizona

               /// <summary>
               /// Arizona Central in meters passes 103223 and is declared before East's 103222, so
               /// declaration order is alphabetical while the codes follow the FIPS0201 to FIPS0203
               /// suffixes.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneArizonaCentralFIPS0202Meters
               {
                  get
                  {
                     // The argument sits on the same line as the call here; only the layout
                     // differs from other getters.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103223);

                     return cs;
                  }
               }

               /// <summary>
               /// Arizona East in meters passes 103222, the lowest Arizona code, matching suffix
               /// FIPS0201.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneArizonaEastFIPS0201Meters
               {
                  get
                  {
                     // Argument 103222; no other state affects the result.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103222);
                     return cs;
                  }
               }

               /// <summary>
               /// Arizona West in meters passes 103224, the highest Arizona code, matching suffix
               /// FIPS0203.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneArizonaWestFIPS0203Meters
               {
                  get
                  {
                     // Each read repeats the factory call with 103224.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103224);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneArizona

               #region NAD1983CORS96StatePlaneArkansas

               /// <summary>
               /// Arkansas North in meters passes 103228; the feet group's Arkansas North passes
               /// 103230.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneArkansasNorthFIPS0301Meters
               {
                  get
                  {
                     // Argument 103228, matching suffix FIPS0301.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103228);
                     return cs;
                  }
               }

               /// <summary>
               /// Arkansas South in meters passes 103229, one above North.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneArkansasSouthFIPS0302Meters
               {
                  get
                  {
                     // Each read calls the factory again with 103229.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103229);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneArkansas

               #region NAD1983CORS96StatePlaneCalifornia

               public static CoordinateSystem
                  NAD1983CORS96StatePlaneCaliforniaIFIPS0401Meters
               {
                  get
                  {
                     // Argument 103232; the blank line that follows has no effect.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103232);

                     return cs;
                  }
               }

               /// <summary>
               /// California zone II in meters passes 103233.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneCaliforniaIIFIPS0402Meters
               {
                  get
                  {
                     // Argument 103233, the next value after zone I.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103233);

                     return cs;
                  }
               }

               /// <summary>
               /// California zone III in meters passes 103234.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneCaliforniaIIIFIPS0403Meters
               {
                  get
                  {
                     // Argument 103234; each read repeats the call.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103234);

                     return cs;
                  }
               }

               /// <summary>
               /// California zone IV in meters passes 103235.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneCaliforniaIVFIPS0404Meters
               {
                  get
                  {
                     // Argument 103235 sits between zone III and zone V.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103235);

                     return cs;
                  }
               }

               /// <summary>
               /// California zone V in meters passes 103236.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneCaliforniaVFIPS0405Meters
               {
                  get
                  {
                     // Argument 103236; no state is kept between reads.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103236);

                     return cs;
                  }
               }

               /// <summary>
               /// California zone VI in meters passes 103237, the end of the California meters run.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneCaliforniaVIFIPS0406Meters
               {
                  get
                  {
                     // Argument 103237; the feet group's zone VI passes 103243.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103237);

                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneCalifornia

               #region NAD1983CORS96StatePlaneColorado

               /// <summary>
               /// Colorado Central in meters, named with Meter in the singular, passes 103245,
               /// between North's 103244 and South's 103246.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneColoradoCentralFIPS0502Meter
               {
                  get
                  {
                     // Argument 103245, matching suffix FIPS0502.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103245);
                     return cs;
                  }
               }

               /// <summary>
               /// Colorado North in meters passes 103244, the lowest Colorado meters code, matching
               /// FIPS0501.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneColoradoNorthFIPS0501Meters
               {
                  get
                  {
                     // Argument 103244; the feet group's Colorado North passes 103247.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103244);

                     return cs;
                  }
               }

               /// <summary>
               /// Colorado South in meters passes 103246, the highest Colorado meters code.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneColoradoSouthFIPS0503Meters
               {
                  get
                  {
                     // Each read calls the factory again with 103246.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103246);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneColorado

               #region NAD1983CORS96StatePlaneConnecticutFIPS0600Meters

               /// <summary>
               /// Connecticut's single zone in meters passes 103250.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneConnecticutFIPS0600Meters
               {
                  get
                  {
                     // Argument 103250, one below the feet entry's 103251.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103250);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneConnecticut

               #region NAD1983CORS96StatePlaneDelawareFIPS0700Meters

               /// <summary>
               /// Delaware's single zone in meters passes 103252.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneDelawareFIPS0700Meters
               {
                  get
                  {
                     // Argument 103252, one below the feet entry's 103253.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103252);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneDelaware

               #region NAD1983CORS96StatePlaneFlorida

               /// <summary>
               /// Florida East in meters passes 103254, the lowest Florida meters code, matching
               /// FIPS0901.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneFloridaEastFIPS0901Meters
               {
                  get
                  {
                     // Argument 103254; the blank line after the call has no effect.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103254);

                     return cs;
                  }
               }

               /// <summary>
               /// Florida North in meters passes 103256, the highest of the three, matching
               /// FIPS0903, although it is declared before West.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneFloridaNorthFIPS0903Meters
               {
                  get
                  {
                     // Argument 103256; each read repeats the call.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103256);
                     return cs;
                  }
               }

               /// <summary>
               /// Florida West in meters passes 103255, between East and North.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneFloridaWestFIPS0902Meters
               {
                  get
                  {
                     // Argument 103255, matching suffix FIPS0902.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103255);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneFlorida

               #region NAD1983CORS96StatePlaneGeorgia

               /// <summary>
               /// Georgia East in meters passes 103260.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneGeorgiaEastFIPS1001Meters
               {
                  get
                  {
                     // Argument 103260; the feet group's Georgia East passes 103262.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103260);
                     return cs;
                  }
               }

               /// <summary>
               /// Georgia West in meters passes 103261, one above East.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneGeorgiaWestFIPS1002Meters
               {
                  get
                  {
                     // Each read calls the factory again with 103261.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103261);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneGeorgia

               #region NAD1983CORS96StatePlaneIdaho

               /// <summary>
               /// Idaho Central in meters passes 103265, between East's 103264 and West's 103266.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneIdahoCentralFIPS1102Meters
               {
                  get
                  {
                     // Argument 103265, matching suffix FIPS1102.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103265);
                     return cs;
                  }
               }

               /// <summary>
               /// Idaho East in meters passes 103264, the lowest Idaho code, matching FIPS1101.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneIdahoEastFIPS1101Meters
               {
                  get
                  {
                     // Argument 103264; the feet group's Idaho East passes 103267.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103264);
                     return cs;
                  }
               }

               /// <summary>
               /// Idaho West in meters passes 103266, the highest Idaho code; this zone has no
               /// entry in the feet group.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneIdahoWestFIPS1103Meters
               {
                  get
                  {
                     // Argument 103266, matching suffix FIPS1103.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103266);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneIdaho

               #region NAD1983CORS96StatePlaneIllinois

               /// <summary>
               /// Illinois East in meters passes 103270.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneIllinoisEastFIPS1201Meters
               {
                  get
                  {
                     // Argument 103270, matching suffix FIPS1201.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103270);
                     return cs;
                  }
               }

               /// <summary>
               /// Illinois West in meters passes 103271, one above East.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneIllinoisWestFIPS1202Meters
               {
                  get
                  {
                     // Each read repeats the factory call with 103271.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103271);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneIllinois

               #region NAD1983CORS96StatePlaneIndiana

               /// <summary>
               /// Indiana East in meters passes 103274.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneIndianaEastFIPS1301Meters
               {
                  get
                  {
                     // Argument 103274, matching suffix FIPS1301.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103274);
                     return cs;
                  }
               }

               /// <summary>
               /// Indiana West in meters passes 103275.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneIndianaWestFIPS1302Meters
               {
                  get
                  {
                     // Argument 103275, one above East.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103275);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneIndiana

               #region NAD1983CORS96StatePlaneIowa

               /// <summary>
               /// Iowa North in meters passes 103278.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneIowaNorthFIPS1401Meters
               {
                  get
                  {
                     // Argument 103278, matching suffix FIPS1401.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103278);
                     return cs;
                  }
               }

               /// <summary>
               /// Iowa South in meters passes 103279.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneIowaSouthFIPS1402Meters
               {
                  get
                  {
                     // Each read calls the factory again with 103279.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103279);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneIowa

               #region NAD1983CORS96StatePlaneKansas

               /// <summary>
               /// Kansas North in meters passes 103282.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneKansasNorthFIPS1501Meters
               {
                  get
                  {
                     // Argument 103282; the blank line that follows has no effect.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103282);

                     return cs;
                  }
               }

               /// <summary>
               /// Kansas South in meters passes 103283, one above North.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneKansasSouthFIPS1502Meters
               {
                  get
                  {
                     // Argument 103283, matching suffix FIPS1502.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103283);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneKansas

               #region NAD1983CORS96StatePlaneKentucky

               /// <summary>
               /// Kentucky's FIPS1600 entry passes 103288, which lies between North's 103286 and
               /// South's 103290; the three Kentucky codes are not consecutive.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneKentuckyFIPS1600Meters
               {
                  get
                  {
                     // Argument 103288; it is the only literal that tells this entry apart from
                     // the two Kentucky zones below.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103288);
                     return cs;
                  }
               }

               /// <summary>
               /// Kentucky North in meters passes 103286, the lowest of the three Kentucky codes.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneKentuckyNorthFIPS1601Meters
               {
                  get
                  {
                     // Argument 103286, matching suffix FIPS1601.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103286);
                     return cs;
                  }
               }

               /// <summary>
               /// Kentucky South in meters passes 103290, the highest of the three Kentucky codes.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneKentuckySouthFIPS1602Meters
               {
                  get
                  {
                     // Argument 103290, two above the FIPS1600 entry's 103288.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103290);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneKentucky

               #region NAD1983CORS96StatePlaneLouisiana

               /// <summary>
               /// Louisiana North in meters passes 103292.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneLouisianaNorthFIPS1701Meters
               {
                  get
                  {
                     // Argument 103292, matching suffix FIPS1701.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103292);
                     return cs;
                  }
               }

               /// <summary>
               /// Louisiana South in meters passes 103293.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneLouisianaSouthFIPS1702Meters
               {
                  get
                  {
                     // Each read repeats the factory call with 103293.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103293);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneLouisiana

               #region NAD1983CORS96StatePlaneMaine

               /// <summary>
               /// Maine East in meters passes 103296.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneMaineEastFIPS1801Meters
               {
                  get
                  {
                     // Argument 103296, matching suffix FIPS1801.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103296);
                     return cs;
                  }
               }

               /// <summary>
               /// Maine West in meters passes 103297, one above East.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneMaineWestFIPS1802Meters
               {
                  get
                  {
                     // Argument 103297; nothing is cached between reads.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103297);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneMaine

               #region NAD1983CORS96StatePlaneMarylandFIPS1900Meters

               /// <summary>
               /// Maryland's single zone, FIPS1900, in meters passes 103375, well above Maine's
               /// 103297, so the codes are not continuous across states.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneMarylandFIPS1900Meters
               {
                  get
                  {
                     // Argument 103375.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103375);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneMaryland

               #region NAD1983CORS96StatePlaneMassachusetts

               /// <summary>
               /// Massachusetts FIPS2001 in meters passes 103377.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneMassachusettsFIPS2001Meters
               {
                  get
                  {
                     // Argument 103377; the island zone below passes 103378.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103377);
                     return cs;
                  }
               }

               /// <summary>
               /// Massachusetts island zone, named with Isl and a trailing M as they stand, passes
               /// 103378.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneMassachusettsIslFIPS2002M
               {
                  get
                  {
                     // Argument 103378, matching suffix FIPS2002.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103378);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneMassachusetts

               #region NAD1983CORS96StatePlaneMichigan

               /// <summary>
               /// Michigan Central in meters, with a trailing M, passes 103382, between North's
               /// 103381 and South's 103383.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneMichiganCentralFIPS2112M
               {
                  get
                  {
                     // Argument 103382, matching suffix FIPS2112.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103382);
                     return cs;
                  }
               }

               /// <summary>
               /// Michigan North in meters passes 103381, the lowest Michigan code, matching
               /// FIPS2111.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneMichiganNorthFIPS2111Meters
               {
                  get
                  {
                     // Each read calls the factory again with 103381.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103381);
                     return cs;
                  }
               }

               /// <summary>
               /// Michigan South in meters passes 103383, the highest Michigan code.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneMichiganSouthFIPS2113Meters
               {
                  get
                  {
                     // Argument 103383, matching suffix FIPS2113.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103383);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneMichigan

               #region NAD1983CORS96StatePlaneMinnesota

               /// <summary>
               /// Minnesota Central in meters, with a trailing M, passes 103388, between North and
               /// South.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneMinnesotaCentralFIPS2202M
               {
                  get
                  {
                     // Argument 103388, matching suffix FIPS2202.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103388);
                     return cs;
                  }
               }

               /// <summary>
               /// Minnesota North in meters passes 103387, the lowest Minnesota code.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneMinnesotaNorthFIPS2201Meters
               {
                  get
                  {
                     // Argument 103387, matching suffix FIPS2201.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103387);
                     return cs;
                  }
               }

               /// <summary>
               /// Minnesota South in meters passes 103389, the highest Minnesota code.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneMinnesotaSouthFIPS2203Meters
               {
                  get
                  {
                     // Each read repeats the call with 103389.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103389);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneMinnesota

               #region NAD1983CORS96StatePlaneMississippi

               /// <summary>
               /// Mississippi East in meters, with a trailing M, passes 103393.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneMississippiEastFIPS2301M
               {
                  get
                  {
                     // Argument 103393, matching suffix FIPS2301.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103393);
                     return cs;
                  }
               }

               /// <summary>
               /// Mississippi West in meters, with a trailing M, passes 103394.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneMississippiWestFIPS2302M
               {
                  get
                  {
                     // Argument 103394, one above East.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103394);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneMississippi

               #region NAD1983CORS96StatePlaneMissouri

               /// <summary>
               /// Missouri Central in meters, with a trailing M, passes 103398, between East's
               /// 103397 and West's 103399.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneMissouriCentralFIPS2402M
               {
                  get
                  {
                     // Argument 103398, matching suffix FIPS2402.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103398);
                     return cs;
                  }
               }

               /// <summary>
               /// Missouri East in meters passes 103397, the lowest Missouri code.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneMissouriEastFIPS2401Meters
               {
                  get
                  {
                     // Argument 103397, matching suffix FIPS2401.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103397);
                     return cs;
                  }
               }

               /// <summary>
               /// Missouri West in meters passes 103399, the highest Missouri code.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneMissouriWestFIPS2403Meters
               {
                  get
                  {
                     // Each read calls the factory again with 103399.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103399);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneMissouri

               #region NAD1983CORS96StatePlaneMontana

               /// <summary>
               /// Montana's single zone, FIPS2500, in meters passes 103472, far above Missouri's
               /// 103399.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneMontanaFIPS2500Meters
               {
                  get
                  {
                     // Argument 103472.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103472);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneMontana

               #region NAD1983CORS96StatePlaneNebraska

               /// <summary>
               /// Nebraska's single zone, FIPS2600, in meters passes 103474.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneNebraskaFIPS2600Meters
               {
                  get
                  {
                     // Argument 103474; each read repeats the call.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103474);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneNebraska

               #region NAD1983CORS96StatePlaneNevada

               /// <summary>
               /// Nevada Central in meters passes 103477, between East's 103476 and West's 103478.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneNevadaCentralFIPS2702Meters
               {
                  get
                  {
                     // Argument 103477, matching suffix FIPS2702.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103477);
                     return cs;
                  }
               }

               /// <summary>
               /// Nevada East in meters passes 103476, the lowest Nevada code.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneNevadaEastFIPS2701Meters
               {
                  get
                  {
                     // Argument 103476, matching suffix FIPS2701.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103476);
                     return cs;
                  }
               }

               /// <summary>
               /// Nevada West in meters passes 103478, the highest Nevada code.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneNevadaWestFIPS2703Meters
               {
                  get
                  {
                     // Each read calls the factory again with 103478.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103478);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneNevada

               #region NAD1983CORS96StatePlaneNewHampshire

               /// <summary>
               /// New Hampshire's single zone, FIPS2800, in meters passes 103482.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneNewHampshireFIPS2800Meters
               {
                  get
                  {
                     // Argument 103482.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103482);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneNewHampshire

               #region NAD1983CORS96StatePlaneNewJersey

               /// <summary>
               /// New Jersey's single zone, FIPS2900, in meters passes 103484.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneNewJerseyFIPS2900Meters
               {
                  get
                  {
                     // Argument 103484; no state is kept between reads.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103484);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneNewJersey

               #region NAD1983CORS96StatePlaneNewMexico

               /// <summary>
               /// New Mexico Central in meters, with a trailing M, passes 103487, between East and
               /// West.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneNewMexicoCentralFIPS3002M
               {
                  get
                  {
                     // Argument 103487, matching suffix FIPS3002.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103487);
                     return cs;
                  }
               }

               /// <summary>
               /// New Mexico East in meters passes 103486, the lowest New Mexico code.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneNewMexicoEastFIPS3001Meters
               {
                  get
                  {
                     // Argument 103486, matching suffix FIPS3001.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103486);
                     return cs;
                  }
               }

               /// <summary>
               /// New Mexico West in meters passes 103488, the highest New Mexico code.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneNewMexicoWestFIPS3003Meters
               {
                  get
                  {
                     // Each read repeats the call with 103488.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103488);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneNewMexico

               #region NAD1983CORS96StatePlaneNewYork

               /// <summary>
               /// New York Central in meters, with a trailing M, passes 103493.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneNewYorkCentralFIPS3102M
               {
                  get
                  {
                     // Argument 103493, matching suffix FIPS3102.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103493);
                     return cs;
                  }
               }

               /// <summary>
               /// New York East in meters passes 103492, the lowest New York code, matching
               /// FIPS3101.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneNewYorkEastFIPS3101Meters
               {
                  get
                  {
                     // Argument 103492.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103492);
                     return cs;
                  }
               }

               /// <summary>
               /// New York entry named LongIsl as it stands, with a trailing M; it passes 103495,
               /// the highest New York code, and is declared before West.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneNewYorkLongIslFIPS3104M
               {
                  get
                  {
                     // Argument 103495, matching suffix FIPS3104.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103495);
                     return cs;
                  }
               }

               /// <summary>
               /// New York West in meters passes 103494, one below the LongIsl entry.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneNewYorkWestFIPS3103Meters
               {
                  get
                  {
                     // Argument 103494, matching suffix FIPS3103.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103494);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneNewYork

               #region NAD1983CORS96StatePlaneNorthCarolina

               /// <summary>
               /// North Carolina's single zone, FIPS3200, in meters passes 103500.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneNorthCarolinaFIPS3200Meters
               {
                  get
                  {
                     // Argument 103500; each read repeats the call.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103500);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneNorthCarolina

               #region NAD1983CORS96StatePlaneNorthDakota

               /// <summary>
               /// North Dakota N zone in meters passes 103502.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneNorthDakotaNFIPS3301Meters
               {
                  get
                  {
                     // Argument 103502, matching suffix FIPS3301.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103502);
                     return cs;
                  }
               }

               /// <summary>
               /// North Dakota S zone in meters passes 103503.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneNorthDakotaSFIPS3302Meters
               {
                  get
                  {
                     // Argument 103503, one above the N zone.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103503);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneNorthDakota

               #region NAD1983CORS96StatePlaneOhio

               /// <summary>
               /// Ohio North in meters passes 103506.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneOhioNorthFIPS3401Meters
               {
                  get
                  {
                     // Argument 103506, matching suffix FIPS3401.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103506);
                     return cs;
                  }
               }

               /// <summary>
               /// Ohio South in meters passes 103507.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneOhioSouthFIPS3402Meters
               {
                  get
                  {
                     // Each read calls the factory again with 103507.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103507);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneOhio

               #region NAD1983CORS96StatePlaneOklahoma

               /// <summary>
               /// Oklahoma North in meters passes 103510.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneOklahomaNorthFIPS3501Meters
               {
                  get
                  {
                     // Argument 103510, matching suffix FIPS3501.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103510);
                     return cs;
                  }
               }

               /// <summary>
               /// Oklahoma South in meters passes 103511.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneOklahomaSouthFIPS3502Meters
               {
                  get
                  {
                     // Argument 103511, one above North.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103511);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneOklahoma

               #region NAD1983CORS96StatePlaneOregon

               /// <summary>
               /// Oregon North in meters passes 102376, in the same lower 1023xx range as the
               /// Alaska entries rather than beside its neighbours in this list.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneOregonNorthFIPS3601Meters
               {
                  get
                  {
                     // Argument 102376; the blank line after the call has no effect.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(102376);

                     return cs;
                  }
               }

               /// <summary>
               /// Oregon South in meters passes 102377, one above North.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneOregonSouthFIPS3602Meters
               {
                  get
                  {
                     // Argument 102377, matching suffix FIPS3602.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(102377);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneOregon

               #region NAD1983CORS96StatePlanePennsylvania

               /// <summary>
               /// Pennsylvania North in meters, with a trailing M, passes 103514.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlanePennsylvaniaNorthFIPS3701M
               {
                  get
                  {
                     // Argument 103514, matching suffix FIPS3701.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103514);
                     return cs;
                  }
               }

               /// <summary>
               /// Pennsylvania South in meters, with a trailing M, passes 103516, two above North
               /// rather than one.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlanePennsylvaniaSouthFIPS3702M
               {
                  get
                  {
                     // Argument 103516, matching suffix FIPS3702.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103516);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlanePennsylvania

               #region NAD1983CORS96StatePlaneRhodeIslandFIPS3800Meters

               /// <summary>
               /// Rhode Island's single zone, FIPS3800, in meters passes 103518.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneRhodeIslandFIPS3800Meters
               {
                  get
                  {
                     // Argument 103518.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103518);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneRhodeIsland

               #region NAD1983CORS96StatePlaneSouthCarolinaFIPS3900Meters

               /// <summary>
               /// South Carolina's single zone, FIPS3900, in meters passes 103520.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneSouthCarolinaFIPS3900Meters
               {
                  get
                  {
                     // Argument 103520; each read repeats the call.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103520);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneSouthCarolina

               #region NAD1983CORS96StatePlaneSouthDakota

               /// <summary>
               /// South Dakota N zone in meters passes 103522.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneSouthDakotaNFIPS4001Meters
               {
                  get
                  {
                     // Argument 103522, matching suffix FIPS4001.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103522);
                     return cs;
                  }
               }

               /// <summary>
               /// South Dakota S zone in meters passes 103523.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneSouthDakotaSFIPS4002Meters
               {
                  get
                  {
                     // Argument 103523, one above the N zone.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103523);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneSouthDakota

               #region NAD1983CORS96StatePlaneTennesseeFIPS4100Meters

               /// <summary>
               /// Tennessee's single zone, FIPS4100, in meters passes 103526.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneTennesseeFIPS4100Meters
               {
                  get
                  {
                     // Argument 103526.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103526);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneTennessee

               #region NAD1983CORS96StatePlaneTexas

               /// <summary>
               /// Texas Central in meters passes 103541; the five Texas codes run 103539 to 103543
               /// in FIPS4201 to FIPS4205 order, not in declaration order.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneTexasCentralFIPS4203Meters
               {
                  get
                  {
                     // Argument 103541, matching suffix FIPS4203.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103541);
                     return cs;
                  }
               }

               /// <summary>
               /// Texas NCentral in meters passes 103540, matching FIPS4202.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneTexasNCentralFIPS4202Meters
               {
                  get
                  {
                     // Argument 103540, one below Central.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103540);
                     return cs;
                  }
               }

               /// <summary>
               /// Texas North in meters passes 103539, the lowest Texas code, matching FIPS4201.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneTexasNorthFIPS4201Meters
               {
                  get
                  {
                     // Each read calls the factory again with 103539.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103539);
                     return cs;
                  }
               }

               /// <summary>
               /// Texas SCentral in meters passes 103542, matching FIPS4204.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneTexasSCentralFIPS4204Meters
               {
                  get
                  {
                     // Argument 103542, one above Central.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103542);
                     return cs;
                  }
               }

               /// <summary>
               /// Texas South in meters passes 103543, the highest Texas code, matching FIPS4205.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneTexasSouthFIPS4205Meters
               {
                  get
                  {
                     // Argument 103543.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103543);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneTexas

               #region NAD1983CORS96StatePlaneUtah

               /// <summary>
               /// Utah Central in meters passes 103550, between North's 103549 and South's 103551.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneUtahCentralFIPS4302Meters
               {
                  get
                  {
                     // Argument 103550, matching suffix FIPS4302.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103550);
                     return cs;
                  }
               }

               /// <summary>
               /// Utah North in meters passes 103549, the lowest Utah code.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneUtahNorthFIPS4301Meters
               {
                  get
                  {
                     // Argument 103549, matching suffix FIPS4301.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103549);
                     return cs;
                  }
               }

               /// <summary>
               /// Utah South in meters passes 103551, the highest Utah code.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneUtahSouthFIPS4303Meters
               {
                  get
                  {
                     // Each read repeats the call with 103551.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103551);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneUtah

               #region NAD1983CORS96StatePlaneVermont

               /// <summary>
               /// Vermont's single zone, FIPS4400, in meters passes 103558.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneVermontFIPS4400Meters
               {
                  get
                  {
                     // Argument 103558.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103558);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneVermont

               #region NAD1983CORS96StatePlaneVirginia

               /// <summary>
               /// Virginia North in meters passes 103559, one above Vermont's 103558.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneVirginiaNorthFIPS4501Meters
               {
                  get
                  {
                     // Argument 103559, matching suffix FIPS4501.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103559);
                     return cs;
                  }
               }

               /// <summary>
               /// Virginia South in meters passes 103560.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneVirginiaSouthFIPS4502Meters
               {
                  get
                  {
                     // Argument 103560, one above North.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103560);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneVirginia

               #region NAD1983CORS96StatePlaneWashington

               /// <summary>
               /// Washington North in meters, with a trailing M, passes 103563.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneWashingtonNorthFIPS4601M
               {
                  get
                  {
                     // Argument 103563, matching suffix FIPS4601.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103563);
                     return cs;
                  }
               }

               /// <summary>
               /// Washington South in meters, with a trailing M, passes 103564.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneWashingtonSouthFIPS4602M
               {
                  get
                  {
                     // Each read calls the factory again with 103564.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103564);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneWashington

               #region NAD1983CORS96StatePlaneWestVirginia

               /// <summary>
               /// West Virginia N zone in meters passes 103567.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneWestVirginiaNFIPS4701Meters
               {
                  get
                  {
                     // Argument 103567, matching suffix FIPS4701.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103567);
                     return cs;
                  }
               }

               /// <summary>
               /// West Virginia S zone in meters passes 103568.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneWestVirginiaSFIPS4702Meters
               {
                  get
                  {
                     // Argument 103568, one above the N zone.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103568);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneWestVirginia

               #region NAD1983CORS96StatePlaneWisconsin

               /// <summary>
               /// Wisconsin Central in meters, with a trailing M, passes 103572, between North's
               /// 103571 and South's 103573.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneWisconsinCentralFIPS4802M
               {
                  get
                  {
                     // Argument 103572, matching suffix FIPS4802.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103572);
                     return cs;
                  }
               }

               /// <summary>
               /// Wisconsin North in meters passes 103571, the lowest Wisconsin code.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneWisconsinNorthFIPS4801Meters
               {
                  get
                  {
                     // Argument 103571, matching suffix FIPS4801.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103571);
                     return cs;
                  }
               }

               /// <summary>
               /// Wisconsin South in meters passes 103573, the highest Wisconsin code.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneWisconsinSouthFIPS4803Meters
               {
                  get
                  {
                     // Each read repeats the call with 103573.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103573);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneWisconsin

               #region NAD1983CORS96StatePlaneWyoming

               /// <summary>
               /// Wyoming East in meters passes 103577; the four Wyoming zones run 103577 to 103580
               /// in FIPS4901 to FIPS4904 order.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneWyomingEastFIPS4901Meters
               {
                  get
                  {
                     // Argument 103577, the lowest Wyoming code.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103577);
                     return cs;
                  }
               }

               /// <summary>
               /// Wyoming ECentral in meters, with a trailing M, passes 103578, matching FIPS4902.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneWyomingECentralFIPS4902M
               {
                  get
                  {
                     // Argument 103578, one above East.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103578);
                     return cs;
                  }
               }

               /// <summary>
               /// Wyoming WCentral in meters, with a trailing M, passes 103579, matching FIPS4903.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneWyomingWCentralFIPS4903M
               {
                  get
                  {
                     // Argument 103579, one below West.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103579);
                     return cs;
                  }
               }

               /// <summary>
               /// Wyoming West in meters passes 103580, the highest Wyoming code and the last entry
               /// in the meters group.
               /// </summary>
               public static CoordinateSystem
                  NAD1983CORS96StatePlaneWyomingWestFIPS4904Meters
               {
                  get
                  {
                     // Argument 103580; like every getter here, each read makes a new factory call
                     // and nothing is cached.
                     CoordinateSystem cs =
                        CoordinateSystem.CreateLightWeightInstance(103580);
                     return cs;
                  }
               }

               #endregion NAD1983CORS96StatePlaneWyoming
            }

            #endregion NAD1983CORS96Meters
         }
      }

      #endregion ProjectedCoordinateSystems
   }
}
