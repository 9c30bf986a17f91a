using System;
using System.ComponentModel;

namespace ESRI.ArcGISExplorer.Geometry
{
  /// <summary>
  /// Describes a single two dimensional coordinate system as described by the Open GIS Spatial Reference model.
  /// </summary>
  public sealed partial class CoordinateSystem : Internal.IDisposableWrapper, System.Xml.Serialization.IXmlSerializable
  {
    /// <summary>
    /// Contains all Projected Coordinate Systems supported by ArcGIS Explorer, organized in nested classes.
    /// </summary>
    public static partial class ProjectedCoordinateSystems
    {
      /// <summary>
      /// Contains well-known Universal Transverse Mercator (UTM) coordinate systems supported by ArcGIS Explorer, organized in nested classes.
      /// </summary>
      public static partial class UTM
      {
        /// <summary>
        /// Systems that do not fit well in any other subclass are placed here.
        /// </summary>
        public static partial class OtherGCS
        {
          /// <summary>
          /// 29850, "Timbalai_1948_UTM_Zone_50N" <br/>
          /// Authority: EPSG, Code: 29850
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Malaysia.", false)]
          public static CoordinateSystem Timbalai1948UTMZone50N  //29850, EPSG
          {
            // The Obsolete flag is false, so old callers get a compiler warning, not an error.
            // EditorBrowsable Never only hides the name from IntelliSense, and the property stays
            // callable, so its behaviour must not change.
            get
            {
              // Every read calls CreateLightWeightInstance again, so two reads of this property
              // are two separate calls, with no cached result shared between them in this file.
              // This entry is obsolete and points to UTM.Malaysia. It must keep passing 29850, the
              // code in its own summary, so that callers who still use the old name get the same
              // system as the new location.
              CoordinateSystem CoordSys = CreateLightWeightInstance(29850);
              return CoordSys;
            }
          }

          /// <summary>
          /// 3092, "Tokyo_UTM_Zone_51N" <br/>
          /// Authority: EPSG, Code: 3092
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.", false)]
          public static CoordinateSystem TokyoUTMZone51N  //3092, EPSG
          {
            get
            {
              // Tokyo zones 51N to 55N use the consecutive EPSG codes 3092 to 3096, so code = 3041
              // + zone. For example, 51 gives 3092 and 55 gives 3096.
              CoordinateSystem CoordSys = CreateLightWeightInstance(3092);
              return CoordSys;
            }
          }

          /// <summary>
          /// 3093, "Tokyo_UTM_Zone_52N" <br/>
          /// Authority: EPSG, Code: 3093
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.", false)]
          public static CoordinateSystem TokyoUTMZone52N  //3093, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(3093);
              return CoordSys;
            }
          }

          /// <summary>
          /// 3094, "Tokyo_UTM_Zone_53N" <br/>
          /// Authority: EPSG, Code: 3094
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.", false)]
          public static CoordinateSystem TokyoUTMZone53N  //3094, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(3094);
              return CoordSys;
            }
          }

          /// <summary>
          /// 3095, "Tokyo_UTM_Zone_54N" <br/>
          /// Authority: EPSG, Code: 3095
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.", false)]
          public static CoordinateSystem TokyoUTMZone54N  //3095, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(3095);
              return CoordSys;
            }
          }

          /// <summary>
          /// 3096, "Tokyo_UTM_Zone_55N" <br/>
          /// Authority: EPSG, Code: 3096
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.", false)]
          public static CoordinateSystem TokyoUTMZone55N  //3096, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(3096);
              return CoordSys;
            }
          }

          /// <summary>
          /// 102156, "Tokyo_UTM_Zone_56N" <br/>
          /// Authority: ESRI, Code: 102156
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.", false)]
          public static CoordinateSystem TokyoUTMZone56N  //102156, ESRI
          {
            get
            {
              // Zone 56N breaks that run. It uses ESRI code 102156, not 3097, as its summary and
              // trailing comment record. Don't extend the EPSG formula to this entry.
              CoordinateSystem CoordSys = CreateLightWeightInstance(102156);
              return CoordSys;
            }
          }

          /// <summary>
          /// 30339, "Trucial_Coast_1948_UTM_Zone_39N" <br/>
          /// Authority: EPSG, Code: 30339
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.", false)]
          public static CoordinateSystem TrucialCoast1948UTMZone39N  //30339, EPSG
          {
            get
            {
              // Trucial Coast zones 39N and 40N are 30339 and 30340, so the last two digits repeat
              // the zone number.
              CoordinateSystem CoordSys = CreateLightWeightInstance(30339);
              return CoordSys;
            }
          }

          /// <summary>
          /// 30340, "Trucial_Coast_1948_UTM_Zone_40N" <br/>
          /// Authority: EPSG, Code: 30340
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.", false)]
          public static CoordinateSystem TrucialCoast1948UTMZone40N  //30340, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(30340);
              return CoordSys;
            }
          }

          /// <summary>
          /// 3405, "VN_2000_UTM_Zone_48N" <br/>
          /// Authority: EPSG, Code: 3405
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.", false)]
          public static CoordinateSystem VN2000UTMZone48N  //3405, EPSG
          {
            get
            {
              // This one entry combines EditorBrowsable and Obsolete in a single attribute list.
              // That changes nothing compared with its neighbours.
              CoordinateSystem CoordSys = CreateLightWeightInstance(3405);
              return CoordSys;
            }
          }

          /// <summary>
          /// 3406, "VN_2000_UTM_Zone_49N" <br/>
          /// Authority: EPSG, Code: 3406
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.", false)]
          public static CoordinateSystem VN2000UTMZone49N  //3406, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(3406);
              return CoordSys;
            }
          }

          /// <summary>
          /// 2089, "Yemen_NGN_1996_UTM_Zone_38N" <br/>
          /// Authority: EPSG, Code: 2089
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.", false)]
          public static CoordinateSystem YemenNGN1996UTMZone38N  //2089, EPSG
          {
            get
            {
              // Yemen zones 38N and 39N are 2089 and 2090, which is code = 2051 + zone.
              CoordinateSystem CoordSys = CreateLightWeightInstance(2089);
              return CoordSys;
            }
          }

          /// <summary>
          /// 2090, "Yemen_NGN_1996_UTM_Zone_39N" <br/>
          /// Authority: EPSG, Code: 2090
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.", false)]
          public static CoordinateSystem YemenNGN1996UTMZone39N  //2090, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(2090);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31028, "Yoff_1972_UTM_Zone_28N" <br/>
          /// Authority: EPSG, Code: 31028
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.", false)]
          public static CoordinateSystem Yoff1972UTMZone28N  //31028, EPSG
          {
            get
            {
              // Unlike most of its neighbours, this entry's Obsolete message points to UTM.Africa,
              // not UTM.Asia.
              CoordinateSystem CoordSys = CreateLightWeightInstance(31028);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31121, "Zanderij_1972_UTM_Zone_21N" <br/>
          /// Authority: EPSG, Code: 31121
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.SouthAmerica.", false)]
          public static CoordinateSystem Zanderij1972UTMZone21N  //31121, EPSG
          {
            get
            {
              // Code 31121 is also used by SouthAmerica.Zanderij1972UTMZone21N, the location named
              // in the Obsolete message. Both getters must keep the same code so the old and new
              // names keep returning the same system.
              CoordinateSystem CoordSys = CreateLightWeightInstance(31121);
              return CoordSys;
            }
          }
        }

        /// <summary>
        /// UTM systems for South America.
        /// </summary>
        public static class SouthAmerica
        {
          /// <summary>
          /// 20822, "Aratu_UTM_Zone_22S" <br/>
          /// Authority: EPSG, Code: 20822
          /// </summary>
          public static CoordinateSystem AratuUTMZone22S  //20822, EPSG
          {
            get
            {
              // Aratu zones 22S to 24S are 20822 to 20824, so the last two digits equal the zone.
              CoordinateSystem CoordSys = CreateLightWeightInstance(20822);
              return CoordSys;
            }
          }

          /// <summary>
          /// 20823, "Aratu_UTM_Zone_23S" <br/>
          /// Authority: EPSG, Code: 20823
          /// </summary>
          public static CoordinateSystem AratuUTMZone23S  //20823, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(20823);
              return CoordSys;
            }
          }

          /// <summary>
          /// 20824, "Aratu_UTM_Zone_24S" <br/>
          /// Authority: EPSG, Code: 20824
          /// </summary>
          public static CoordinateSystem AratuUTMZone24S  //20824, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(20824);
              return CoordSys;
            }
          }

          /// <summary>
          /// 21817, "Bogota_UTM_Zone_17N" <br/>
          /// Authority: EPSG, Code: 21817
          /// </summary>
          public static CoordinateSystem BogotaUTMZone17N  //21817, EPSG
          {
            get
            {
              // Bogota zones 17N and 18N are 21817 and 21818.
              CoordinateSystem CoordSys = CreateLightWeightInstance(21817);
              return CoordSys;
            }
          }

          /// <summary>
          /// 21818, "Bogota_UTM_Zone_18N" <br/>
          /// Authority: EPSG, Code: 21818
          /// </summary>
          public static CoordinateSystem BogotaUTMZone18N  //21818, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(21818);
              return CoordSys;
            }
          }

          /// <summary>
          /// 2315, "Campo_Inchauspe_UTM_19S" <br/>
          /// Authority: EPSG, Code: 2315
          /// </summary>
          public static CoordinateSystem CampoInchauspeUTM19S  //2315, EPSG
          {
            get
            {
              // Campo Inchauspe zones 19S and 20S are 2315 and 2316, which is code = 2296 + zone.
              CoordinateSystem CoordSys = CreateLightWeightInstance(2315);
              return CoordSys;
            }
          }

          /// <summary>
          /// 2316, "Campo_Inchauspe_UTM_20S" <br/>
          /// Authority: EPSG, Code: 2316
          /// </summary>
          public static CoordinateSystem CampoInchauspeUTM20S  //2316, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(2316);
              return CoordSys;
            }
          }

          /// <summary>
          /// 103213, "Chua_UTM_Zone_23S" <br/>
          /// Authority: ESRI, Code: 103213
          /// </summary>
          public static CoordinateSystem ChuaUTMZone23S  //103213, ESRI
          {
            get
            {
              // Chua uses ESRI authority code 103213, not an EPSG code, unlike the surrounding
              // entries.
              CoordinateSystem CoordSys = CreateLightWeightInstance(103213);
              return CoordSys;
            }
          }

          /// <summary>
          /// 22521, "Corrego_Alegre_UTM_Zone_21S" <br/>
          /// Authority: EPSG, Code: 22521
          /// </summary>
          public static CoordinateSystem CorregoAlegreUTMZone21S  //22521, EPSG
          {
            get
            {
              // Corrego Alegre zones 21S to 25S are 22521 to 22525, so the last two digits equal
              // the zone.
              CoordinateSystem CoordSys = CreateLightWeightInstance(22521);
              return CoordSys;
            }
          }

          /// <summary>
          /// 22522, "Corrego_Alegre_UTM_Zone_22S" <br/>
          /// Authority: EPSG, Code: 22522
          /// </summary>
          public static CoordinateSystem CorregoAlegreUTMZone22S  //22522, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(22522);
              return CoordSys;
            }
          }

          /// <summary>
          /// 22523, "Corrego_Alegre_UTM_Zone_23S" <br/>
          /// Authority: EPSG, Code: 22523
          /// </summary>
          public static CoordinateSystem CorregoAlegreUTMZone23S  //22523, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(22523);
              return CoordSys;
            }
          }

          /// <summary>
          /// 22524, "Corrego_Alegre_UTM_Zone_24S" <br/>
          /// Authority: EPSG, Code: 22524
          /// </summary>
          public static CoordinateSystem CorregoAlegreUTMZone24S  //22524, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(22524);
              return CoordSys;
            }
          }

          /// <summary>
          /// 22525, "Corrego_Alegre_UTM_Zone_25S" <br/>
          /// Authority: EPSG, Code: 22525
          /// </summary>
          public static CoordinateSystem CorregoAlegreUTMZone25S  //22525, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(22525);
              return CoordSys;
            }
          }

          /// <summary>
          /// 3312, "CSG_1967_UTM_Zone_21N" <br/>
          /// Authority: EPSG, Code: 3312
          /// </summary>
          public static CoordinateSystem CSG1967UTMZone21N  //3312, EPSG
          {
            get
            {
              // CSG 1967 zone 21N is 3312, but zone 22N is 2971. The two codes are not
              // consecutive, so neither can be derived from the other.
              CoordinateSystem CoordSys = CreateLightWeightInstance(3312);
              return CoordSys;
            }
          }

          /// <summary>
          /// 2971, "CSG_1967_UTM_Zone_22N" <br/>
          /// Authority: EPSG, Code: 2971
          /// </summary>
          public static CoordinateSystem CSG1967UTMZone22N  //2971, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(2971);
              return CoordSys;
            }
          }

          /// <summary>
          /// 2084, "Hito_XVIII_1963_UTM_Zone_19S" <br/>
          /// Authority: EPSG, Code: 2084
          /// </summary>
          public static CoordinateSystem HitoXVIII1963UTMZone19S  //2084, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(2084);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24718, "La_Canoa_UTM_Zone_18N" <br/>
          /// Authority: EPSG, Code: 24718
          /// </summary>
          public static CoordinateSystem LaCanoaUTMZone18N  //24718, EPSG
          {
            get
            {
              // La Canoa zones 18N to 21N are 24718 to 24721.
              CoordinateSystem CoordSys = CreateLightWeightInstance(24718);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24719, "La_Canoa_UTM_Zone_19N" <br/>
          /// Authority: EPSG, Code: 24719
          /// </summary>
          public static CoordinateSystem LaCanoaUTMZone19N  //24719, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(24719);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24720, "La_Canoa_UTM_Zone_20N" <br/>
          /// Authority: EPSG, Code: 24720
          /// </summary>
          public static CoordinateSystem LaCanoaUTMZone20N  //24720, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(24720);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24721, "La_Canoa_UTM_Zone_21N" <br/>
          /// Authority: EPSG, Code: 24721
          /// </summary>
          public static CoordinateSystem LaCanoaUTMZone21N  //24721, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(24721);
              return CoordSys;
            }
          }

          /// <summary>
          /// 2067, "Naparima_1955_UTM_Zone_20N" <br/>
          /// Authority: EPSG, Code: 2067
          /// </summary>
          public static CoordinateSystem Naparima1955UTMZone20N  //2067, EPSG
          {
            get
            {
              // Naparima 1955 (2067) and Naparima 1972 (27120) share zone 20N but are separate
              // systems with separate codes.
              CoordinateSystem CoordSys = CreateLightWeightInstance(2067);
              return CoordSys;
            }
          }

          /// <summary>
          /// 27120, "Naparima_1972_UTM_Zone_20N" <br/>
          /// Authority: EPSG, Code: 27120
          /// </summary>
          public static CoordinateSystem Naparima1972UTMZone20N  //27120, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(27120);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24817, "PSAD_1956_UTM_Zone_17N" <br/>
          /// Authority: EPSG, Code: 24817
          /// </summary>
          public static CoordinateSystem ProvisionalSouthAmericanDatum1956UTMZone17N  //WKID: 24817, Authority: EPSG
          {
            get
            {
              // This getter returns the call directly, without the local variable the other
              // entries use. The result is the same. The obsolete alias PSAD1956UTMZone17N must
              // keep the same code, 24817.
              return CreateLightWeightInstance(24817);
            }
          }

          /// <summary>
          /// 24881, "PSAD_1956_UTM_Zone_21S" <br/>
          /// Authority: EPSG, Code: 24881
          /// </summary>
          public static CoordinateSystem ProvisionalSouthAmericanDatum1956UTMZone21S  //WKID: 24881, Authority: EPSG
          {
            get
            {
              // The obsolete alias PSAD1956UTMZone21S must stay on this same code, 24881.
              return CreateLightWeightInstance(24881);
            }
          }

          /// <summary>
          /// 24877, "Provisional_South_American_Datum_UTM_Zone_17S" or formerly "ProvSAmerDatumUTMZone17s" <br/>
          /// Authority: EPSG, Code: 24877
          /// </summary>
          public static CoordinateSystem ProvisionalSouthAmericanDatumUTMZone17S  //24877, EPSG
          {
            get
            {
              // PSAD southern zones 17S to 22S run 24877 to 24882, which is code = 24860 + zone.
              // Zone 21S (24881) sits in this run but is exposed as
              // ProvisionalSouthAmericanDatum1956UTMZone21S. The obsolete alias
              // ProvSAmerDatumUTMZone17s must keep this code.
              CoordinateSystem CoordSys = CreateLightWeightInstance(24877);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24818, "Provisional_South_American_Datum_UTM_Zone_18N" or formerly "ProvSAmerDatumUTMZone18N" <br/>
          /// Authority: EPSG, Code: 24818
          /// </summary>
          public static CoordinateSystem ProvisionalSouthAmericanDatumUTMZone18N  //24818, EPSG
          {
            get
            {
              // PSAD northern zones 17N to 21N run 24817 to 24821, which is code = 24800 + zone.
              // Zone 17N (24817) is exposed under the 1956 name.
              CoordinateSystem CoordSys = CreateLightWeightInstance(24818);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24878, "Provisional_South_American_Datum_UTM_Zone_18S" or formerly "ProvSAmerDatumUTMZone18S" <br/>
          /// Authority: EPSG, Code: 24878
          /// </summary>
          public static CoordinateSystem ProvisionalSouthAmericanDatumUTMZone18S  //24878, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(24878);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24819, "Provisional_South_American_Datum_UTM_Zone_19N" or formerly "ProvSAmerDatumUTMZone19N" <br/>
          /// Authority: EPSG, Code: 24819
          /// </summary>
          public static CoordinateSystem ProvisionalSouthAmericanDatumUTMZone19N  //24819, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(24819);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24879, "Provisional_South_American_Datum_UTM_Zone_19S" or formerly "ProvSAmerDatumUTMZone19S" <br/>
          /// Authority: EPSG, Code: 24879
          /// </summary>
          public static CoordinateSystem ProvisionalSouthAmericanDatumUTMZone19S  //24879, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(24879);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24820, "Provisional_South_American_Datum_UTM_Zone_20N" or formerly "ProvSAmerDatumUTMZone20N" <br/>
          /// Authority: EPSG, Code: 24820
          /// </summary>
          public static CoordinateSystem ProvisionalSouthAmericanDatumUTMZone20N  //24820, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(24820);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24880, "Provisional_South_American_Datum_UTM_Zone_20S" or formerly "ProvSAmerDatumUTMZone20S" <br/>
          /// Authority: EPSG, Code: 24880
          /// </summary>
          public static CoordinateSystem ProvisionalSouthAmericanDatumUTMZone20S  //24880, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(24880);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24821, "Provisional_South_American_Datum_UTM_Zone_21N" or formerly "ProvSAmerDatumUTMZone21N" <br/>
          /// Authority: EPSG, Code: 24821
          /// </summary>
          public static CoordinateSystem ProvisionalSouthAmericanDatumUTMZone21N  //24821, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(24821);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24882, "Provisional_South_American_Datum_UTM_Zone_22S" or formerly "ProvSAmerDatumUTMZone22S" <br/>
          /// Authority: EPSG, Code: 24882
          /// </summary>
          public static CoordinateSystem ProvisionalSouthAmericanDatumUTMZone22S  //24882, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(24882);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24877, "Provisional_South_American_Datum_UTM_Zone_17S" or formerly "ProvSAmerDatumUTMZone17s" <br/>
          /// Authority: EPSG, Code: 24877
          /// </summary>
          [Obsolete("Use ProvisionalSouthAmericanDatumUTMZone17S instead.", false), EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem ProvSAmerDatumUTMZone17s  //24877, EPSG
          {
            get
            {
              // This obsolete alias repeats the code of ProvisionalSouthAmericanDatumUTMZone17S,
              // 24877. If one changes, the other must change too, or the two names will diverge.
              CoordinateSystem CoordSys = CreateLightWeightInstance(24877);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24818, "Provisional_South_American_Datum_UTM_Zone_18N" or alias "ProvSAmerDatumUTMZone18N" <br/>
          /// Authority: EPSG, Code: 24818
          /// </summary>
          [Obsolete("Use ProvisionalSouthAmericanDatumUTMZone18N instead.", false), EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem ProvSAmerDatumUTMZone18N  //24818, EPSG
          {
            get
            {
              // This alias must stay equal to ProvisionalSouthAmericanDatumUTMZone18N, 24818.
              CoordinateSystem CoordSys = CreateLightWeightInstance(24818);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24878, "Provisional_South_American_Datum_UTM_Zone_18S" or alias "ProvSAmerDatumUTMZone18S" <br/>
          /// Authority: EPSG, Code: 24878
          /// </summary>
          [Obsolete("Use ProvisionalSouthAmericanDatumUTMZone18S instead.", false), EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem ProvSAmerDatumUTMZone18S  //24878, EPSG
          {
            get
            {
              // This alias must stay equal to ProvisionalSouthAmericanDatumUTMZone18S, 24878.
              CoordinateSystem CoordSys = CreateLightWeightInstance(24878);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24819, "Provisional_South_American_Datum_UTM_Zone_19N" or alias "ProvSAmerDatumUTMZone19N" <br/>
          /// Authority: EPSG, Code: 24819
          /// </summary>
          [Obsolete("Use ProvisionalSouthAmericanDatumUTMZone19N instead.", false), EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem ProvSAmerDatumUTMZone19N  //24819, EPSG
          {
            get
            {
              // This alias must stay equal to ProvisionalSouthAmericanDatumUTMZone19N, 24819.
              CoordinateSystem CoordSys = CreateLightWeightInstance(24819);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24879, "Provisional_South_American_Datum_UTM_Zone_19S" or alias "ProvSAmerDatumUTMZone19S" <br/>
          /// Authority: EPSG, Code: 24879
          /// </summary>
          [Obsolete("Use ProvisionalSouthAmericanDatumUTMZone19S instead.", false), EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem ProvSAmerDatumUTMZone19S  //24879, EPSG
          {
            get
            {
              // This alias must stay equal to ProvisionalSouthAmericanDatumUTMZone19S, 24879.
              CoordinateSystem CoordSys = CreateLightWeightInstance(24879);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24820, "Provisional_South_American_Datum_UTM_Zone_20N" or alias "ProvSAmerDatumUTMZone20N" <br/>
          /// Authority: EPSG, Code: 24820
          /// </summary>
          [Obsolete("Use ProvisionalSouthAmericanDatumUTMZone20N instead.", false), EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem ProvSAmerDatumUTMZone20N  //24820, EPSG
          {
            get
            {
              // This alias must stay equal to ProvisionalSouthAmericanDatumUTMZone20N, 24820.
              CoordinateSystem CoordSys = CreateLightWeightInstance(24820);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24880, "Provisional_South_American_Datum_UTM_Zone_20S" or alias "ProvSAmerDatumUTMZone20S" <br/>
          /// Authority: EPSG, Code: 24880
          /// </summary>
          [Obsolete("Use ProvisionalSouthAmericanDatumUTMZone20S instead.", false), EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem ProvSAmerDatumUTMZone20S  //24880, EPSG
          {
            get
            {
              // This alias must stay equal to ProvisionalSouthAmericanDatumUTMZone20S, 24880.
              CoordinateSystem CoordSys = CreateLightWeightInstance(24880);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24821, "Provisional_South_American_Datum_UTM_Zone_21N" or alias "ProvSAmerDatumUTMZone21N" <br/>
          /// Authority: EPSG, Code: 24821
          /// </summary>
          [Obsolete("Use ProvisionalSouthAmericanDatumUTMZone21N instead.", false), EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem ProvSAmerDatumUTMZone21N  //24821, EPSG
          {
            get
            {
              // This alias must stay equal to ProvisionalSouthAmericanDatumUTMZone21N, 24821.
              CoordinateSystem CoordSys = CreateLightWeightInstance(24821);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24882, "Provisional_South_American_Datum_UTM_Zone_22S" or alias "ProvSAmerDatumUTMZone22S" <br/>
          /// Authority: EPSG, Code: 24882
          /// </summary>
          [Obsolete("Use ProvisionalSouthAmericanDatumUTMZone22S instead.", false), EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem ProvSAmerDatumUTMZone22S  //24882, EPSG
          {
            get
            {
              // This alias must stay equal to ProvisionalSouthAmericanDatumUTMZone22S, 24882.
              CoordinateSystem CoordSys = CreateLightWeightInstance(24882);
              return CoordSys;
            }
          }

          /// <summary>
          /// 24817, "PSAD_1956_UTM_Zone_17N" or alias "PSAD1956UTMZone17N" <br/>
          /// Authority: EPSG, Code: 24817
          /// </summary>
          [Obsolete("Use ProvisionalSouthAmericanDatum1956UTMZone17N instead.", false), EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem PSAD1956UTMZone17N  //WKID: 24817, Authority: EPSG
          {
            get
            {
              // This alias must stay equal to ProvisionalSouthAmericanDatum1956UTMZone17N, 24817.
              return CreateLightWeightInstance(24817);
            }
          }

          /// <summary>
          /// 24881, "PSAD_1956_UTM_Zone_21S" or alias "PSAD1956UTMZone21S" <br/>
          /// Authority: EPSG, Code: 24881
          /// </summary>
          [Obsolete("Use ProvisionalSouthAmericanDatum1956UTMZone21S instead.", false), EditorBrowsable(EditorBrowsableState.Never)]
          public static CoordinateSystem PSAD1956UTMZone21S  //WKID: 24881, Authority: EPSG
          {
            get
            {
              // This alias must stay equal to ProvisionalSouthAmericanDatum1956UTMZone21S, 24881.
              return CreateLightWeightInstance(24881);
            }
          }

          /// <summary>
          /// 2201, "REGVEN_UTM_Zone_18N" <br/>
          /// Authority: EPSG, Code: 2201
          /// </summary>
          public static CoordinateSystem REGVENUTMZone18N  //2201, EPSG
          {
            get
            {
              // REGVEN zones 18N to 20N are 2201 to 2203, which is code = 2183 + zone.
              CoordinateSystem CoordSys = CreateLightWeightInstance(2201);
              return CoordSys;
            }
          }

          /// <summary>
          /// 2202, "REGVEN_UTM_Zone_19N" <br/>
          /// Authority: EPSG, Code: 2202
          /// </summary>
          public static CoordinateSystem REGVENUTMZone19N  //2202, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(2202);
              return CoordSys;
            }
          }

          /// <summary>
          /// 2203, "REGVEN_UTM_Zone_20N" <br/>
          /// Authority: EPSG, Code: 2203
          /// </summary>
          public static CoordinateSystem REGVENUTMZone20N  //2203, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(2203);
              return CoordSys;
            }
          }

          /// <summary>
          /// 3313, "RGFG_1995_UTM_Zone_21N" <br/>
          /// Authority: EPSG, Code: 3313
          /// </summary>
          public static CoordinateSystem RGFG1995UTMZone21N  //3313, EPSG
          {
            get
            {
              // RGFG 1995 zone 21N is 3313 and zone 22N is 2972. As with CSG 1967, the codes are
              // not consecutive.
              CoordinateSystem CoordSys = CreateLightWeightInstance(3313);
              return CoordSys;
            }
          }

          /// <summary>
          /// 2972, "RGFG_1995_UTM_Zone_22N" <br/>
          /// Authority: EPSG, Code: 2972
          /// </summary>
          public static CoordinateSystem RGFG1995UTMZone22N  //2972, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(2972);
              return CoordSys;
            }
          }

          /// <summary>
          /// 29220, "Sapper_Hill_1943_UTM_Zone_20S" <br/>
          /// Authority: EPSG, Code: 29220
          /// </summary>
          public static CoordinateSystem SapperHill1943UTMZone20S  //29220, EPSG
          {
            get
            {
              // Sapper Hill zones 20S and 21S are 29220 and 29221.
              CoordinateSystem CoordSys = CreateLightWeightInstance(29220);
              return CoordSys;
            }
          }

          /// <summary>
          /// 29221, "Sapper_Hill_1943_UTM_Zone_21S" <br/>
          /// Authority: EPSG, Code: 29221
          /// </summary>
          public static CoordinateSystem SapperHill1943UTMZone21S  //29221, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(29221);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31965, "SIRGAS_2000_UTM_Zone_11N" <br/>
          /// Authority: EPSG, Code: 31965
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone11N  //31965, EPSG
          {
            get
            {
              // SIRGAS 2000 northern zones 11N to 22N run 31965 to 31976, which is code = 31954 +
              // zone. For example, zone 17 gives 31971.
              CoordinateSystem CoordSys = CreateLightWeightInstance(31965);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31966, "SIRGAS_2000_UTM_Zone_12N" <br/>
          /// Authority: EPSG, Code: 31966
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone12N  //31966, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31966);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31967, "SIRGAS_2000_UTM_Zone_13N" <br/>
          /// Authority: EPSG, Code: 31967
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone13N  //31967, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31967);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31968, "SIRGAS_2000_UTM_Zone_14N" <br/>
          /// Authority: EPSG, Code: 31968
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone14N  //31968, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31968);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31969, "SIRGAS_2000_UTM_Zone_15N" <br/>
          /// Authority: EPSG, Code: 31969
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone15N  //31969, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31969);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31970, "SIRGAS_2000_UTM_Zone_16N" <br/>
          /// Authority: EPSG, Code: 31970
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone16N  //31970, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31970);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31971, "SIRGAS_2000_UTM_Zone_17N" <br/>
          /// Authority: EPSG, Code: 31971
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone17N  //31971, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31971);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31977, "SIRGAS_2000_UTM_Zone_17S" <br/>
          /// Authority: EPSG, Code: 31977
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone17S  //31977, EPSG
          {
            get
            {
              // The SIRGAS 2000 southern codes start right after the northern run. Zones 17S to
              // 25S are 31977 to 31985, which is code = 31960 + zone. The getters are listed by
              // zone, so the codes here interleave rather than ascend.
              CoordinateSystem CoordSys = CreateLightWeightInstance(31977);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31972, "SIRGAS_2000_UTM_Zone_18N" <br/>
          /// Authority: EPSG, Code: 31972
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone18N  //31972, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31972);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31978, "SIRGAS_2000_UTM_Zone_18S" <br/>
          /// Authority: EPSG, Code: 31978
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone18S  //31978, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31978);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31973, "SIRGAS_2000_UTM_Zone_19N" <br/>
          /// Authority: EPSG, Code: 31973
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone19N  //31973, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31973);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31979, "SIRGAS_2000_UTM_Zone_19S" <br/>
          /// Authority: EPSG, Code: 31979
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone19S  //31979, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31979);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31974, "SIRGAS_2000_UTM_Zone_20N" <br/>
          /// Authority: EPSG, Code: 31974
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone20N  //31974, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31974);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31980, "SIRGAS_2000_UTM_Zone_20S" <br/>
          /// Authority: EPSG, Code: 31980
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone20S  //31980, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31980);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31975, "SIRGAS_2000_UTM_Zone_21N" <br/>
          /// Authority: EPSG, Code: 31975
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone21N  //31975, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31975);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31981, "SIRGAS_2000_UTM_Zone_21S" <br/>
          /// Authority: EPSG, Code: 31981
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone21S  //31981, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31981);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31976, "SIRGAS_2000_UTM_Zone_22N" <br/>
          /// Authority: EPSG, Code: 31976
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone22N  //31976, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31976);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31982, "SIRGAS_2000_UTM_Zone_22S" <br/>
          /// Authority: EPSG, Code: 31982
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone22S  //31982, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31982);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31983, "SIRGAS_2000_UTM_Zone_23S" <br/>
          /// Authority: EPSG, Code: 31983
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone23S  //31983, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31983);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31984, "SIRGAS_2000_UTM_Zone_24S" <br/>
          /// Authority: EPSG, Code: 31984
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone24S  //31984, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31984);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31985, "SIRGAS_2000_UTM_Zone_25S" <br/>
          /// Authority: EPSG, Code: 31985
          /// </summary>
          public static CoordinateSystem SIRGAS2000UTMZone25S  //31985, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31985);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31986, "SIRGAS_UTM_Zone_17N" <br/>
          /// Authority: EPSG, Code: 31986
          /// </summary>
          public static CoordinateSystem SIRGASUTMZone17N  //31986, EPSG
          {
            get
            {
              // SIRGAS (without 2000) northern zones 17N to 22N are 31986 to 31991, which is code
              // = 31969 + zone.
              CoordinateSystem CoordSys = CreateLightWeightInstance(31986);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31992, "SIRGAS_UTM_Zone_17S" <br/>
          /// Authority: EPSG, Code: 31992
          /// </summary>
          public static CoordinateSystem SIRGASUTMZone17S  //31992, EPSG
          {
            get
            {
              // SIRGAS southern zones 17S to 25S are 31992 to 32000, which is code = 31975 + zone.
              // For example, zone 25 gives 32000.
              CoordinateSystem CoordSys = CreateLightWeightInstance(31992);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31987, "SIRGAS_UTM_Zone_18N" <br/>
          /// Authority: EPSG, Code: 31987
          /// </summary>
          public static CoordinateSystem SIRGASUTMZone18N  //31987, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31987);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31993, "SIRGAS_UTM_Zone_18S" <br/>
          /// Authority: EPSG, Code: 31993
          /// </summary>
          public static CoordinateSystem SIRGASUTMZone18S  //31993, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31993);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31988, "SIRGAS_UTM_Zone_19N" <br/>
          /// Authority: EPSG, Code: 31988
          /// </summary>
          public static CoordinateSystem SIRGASUTMZone19N  //31988, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31988);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31994, "SIRGAS_UTM_Zone_19S" <br/>
          /// Authority: EPSG, Code: 31994
          /// </summary>
          public static CoordinateSystem SIRGASUTMZone19S  //31994, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31994);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31989, "SIRGAS_UTM_Zone_20N" <br/>
          /// Authority: EPSG, Code: 31989
          /// </summary>
          public static CoordinateSystem SIRGASUTMZone20N  //31989, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31989);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31995, "SIRGAS_UTM_Zone_20S" <br/>
          /// Authority: EPSG, Code: 31995
          /// </summary>
          public static CoordinateSystem SIRGASUTMZone20S  //31995, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31995);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31990, "SIRGAS_UTM_Zone_21N" <br/>
          /// Authority: EPSG, Code: 31990
          /// </summary>
          public static CoordinateSystem SIRGASUTMZone21N  //31990, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31990);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31996, "SIRGAS_UTM_Zone_21S" <br/>
          /// Authority: EPSG, Code: 31996
          /// </summary>
          public static CoordinateSystem SIRGASUTMZone21S  //31996, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31996);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31991, "SIRGAS_UTM_Zone_22N" <br/>
          /// Authority: EPSG, Code: 31991
          /// </summary>
          public static CoordinateSystem SIRGASUTMZone22N  //31991, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31991);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31997, "SIRGAS_UTM_Zone_22S" <br/>
          /// Authority: EPSG, Code: 31997
          /// </summary>
          public static CoordinateSystem SIRGASUTMZone22S  //31997, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31997);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31998, "SIRGAS_UTM_Zone_23S" <br/>
          /// Authority: EPSG, Code: 31998
          /// </summary>
          public static CoordinateSystem SIRGASUTMZone23S  //31998, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31998);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31999, "SIRGAS_UTM_Zone_24S" <br/>
          /// Authority: EPSG, Code: 31999
          /// </summary>
          public static CoordinateSystem SIRGASUTMZone24S  //31999, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(31999);
              return CoordSys;
            }
          }

          /// <summary>
          /// 32000, "SIRGAS_UTM_Zone_25S" <br/>
          /// Authority: EPSG, Code: 32000
          /// </summary>
          public static CoordinateSystem SIRGASUTMZone25S  //32000, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(32000);
              return CoordSys;
            }
          }

          /// <summary>
          /// 29187, "South_American_1969_UTM_Zone_17S" <br/>
          /// Authority: EPSG, Code: 29187
          /// </summary>
          public static CoordinateSystem SouthAmerican1969UTMZone17S  //29187, EPSG
          {
            get
            {
              // South American 1969 southern zones 17S to 25S are 29187 to 29195, which is code =
              // 29170 + zone.
              CoordinateSystem CoordSys = CreateLightWeightInstance(29187);
              return CoordSys;
            }
          }

          /// <summary>
          /// 29168, "South_American_1969_UTM_Zone_18N" <br/>
          /// Authority: EPSG, Code: 29168
          /// </summary>
          public static CoordinateSystem SouthAmerican1969UTMZone18N  //29168, EPSG
          {
            get
            {
              // South American 1969 northern zones 18N to 22N are 29168 to 29172, which is code =
              // 29150 + zone.
              CoordinateSystem CoordSys = CreateLightWeightInstance(29168);
              return CoordSys;
            }
          }

          /// <summary>
          /// 29188, "South_American_1969_UTM_Zone_18S" <br/>
          /// Authority: EPSG, Code: 29188
          /// </summary>
          public static CoordinateSystem SouthAmerican1969UTMZone18S  //29188, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(29188);
              return CoordSys;
            }
          }

          /// <summary>
          /// 29169, "South_American_1969_UTM_Zone_19N" <br/>
          /// Authority: EPSG, Code: 29169
          /// </summary>
          public static CoordinateSystem SouthAmerican1969UTMZone19N  //29169, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(29169);
              return CoordSys;
            }
          }

          /// <summary>
          /// 29189, "South_American_1969_UTM_Zone_19S" <br/>
          /// Authority: EPSG, Code: 29189
          /// </summary>
          public static CoordinateSystem SouthAmerican1969UTMZone19S  //29189, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(29189);
              return CoordSys;
            }
          }

          /// <summary>
          /// 29170, "South_American_1969_UTM_Zone_20N" <br/>
          /// Authority: EPSG, Code: 29170
          /// </summary>
          public static CoordinateSystem SouthAmerican1969UTMZone20N  //29170, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(29170);
              return CoordSys;
            }
          }

          /// <summary>
          /// 29190, "South_American_1969_UTM_Zone_20S" <br/>
          /// Authority: EPSG, Code: 29190
          /// </summary>
          public static CoordinateSystem SouthAmerican1969UTMZone20S  //29190, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(29190);
              return CoordSys;
            }
          }

          /// <summary>
          /// 29171, "South_American_1969_UTM_Zone_21N" <br/>
          /// Authority: EPSG, Code: 29171
          /// </summary>
          public static CoordinateSystem SouthAmerican1969UTMZone21N  //29171, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(29171);
              return CoordSys;
            }
          }

          /// <summary>
          /// 29191, "South_American_1969_UTM_Zone_21S" <br/>
          /// Authority: EPSG, Code: 29191
          /// </summary>
          public static CoordinateSystem SouthAmerican1969UTMZone21S  //29191, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(29191);
              return CoordSys;
            }
          }

          /// <summary>
          /// 29172, "South_American_1969_UTM_Zone_22N" <br/>
          /// Authority: EPSG, Code: 29172
          /// </summary>
          public static CoordinateSystem SouthAmerican1969UTMZone22N  //29172, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(29172);
              return CoordSys;
            }
          }

          /// <summary>
          /// 29192, "South_American_1969_UTM_Zone_22S" <br/>
          /// Authority: EPSG, Code: 29192
          /// </summary>
          public static CoordinateSystem SouthAmerican1969UTMZone22S  //29192, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(29192);
              return CoordSys;
            }
          }

          /// <summary>
          /// 29193, "South_American_1969_UTM_Zone_23S" <br/>
          /// Authority: EPSG, Code: 29193
          /// </summary>
          public static CoordinateSystem SouthAmerican1969UTMZone23S  //29193, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(29193);
              return CoordSys;
            }
          }

          /// <summary>
          /// 29194, "South_American_1969_UTM_Zone_24S" <br/>
          /// Authority: EPSG, Code: 29194
          /// </summary>
          public static CoordinateSystem SouthAmerican1969UTMZone24S  //29194, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(29194);
              return CoordSys;
            }
          }

          /// <summary>
          /// 29195, "South_American_1969_UTM_Zone_25S" <br/>
          /// Authority: EPSG, Code: 29195
          /// </summary>
          public static CoordinateSystem SouthAmerican1969UTMZone25S  //29195, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(29195);
              return CoordSys;
            }
          }

          /// <summary>
          /// 31121, "Zanderij_1972_UTM_Zone_21N" <br/>
          /// Authority: EPSG, Code: 31121
          /// </summary>
          public static CoordinateSystem Zanderij1972UTMZone21N  //31121, EPSG
          {
            get
            {
              // This is the current home of code 31121. OtherGCS.Zanderij1972UTMZone21N is
              // obsolete and must keep matching it.
              CoordinateSystem CoordSys = CreateLightWeightInstance(31121);
              return CoordSys;
            }
          }
        }

        /// <summary>
        /// UTM systems based on the WGS 1972 datum.
        /// </summary>
        public static partial class WGS1972
        {
#if false // repeat: the same properties are built from CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.cs
          /// <summary>
          /// 32210, "WGS_1972_UTM_Zone_10N" <br/>
          /// Authority: EPSG, Code: 32210
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.", false)]
          public static CoordinateSystem WGS1972UTMZone10N  //32210, EPSG
          {
            // Each obsolete WGS 1972 entry names the hemisphere class that matches its N or S
            // suffix.
            get
            {
              // WGS 1972 northern zones use 32200 + zone. For example, zone 10 gives 32210 and
              // zone 11 gives 32211.
              CoordinateSystem CoordSys = CreateLightWeightInstance(32210);
              return CoordSys;
            }
          }

          /// <summary>
          /// 32310, "WGS_1972_UTM_Zone_10S" <br/>
          /// Authority: EPSG, Code: 32310
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.SouthernHemisphere.", false)]
          public static CoordinateSystem WGS1972UTMZone10S  //32310, EPSG
          {
            get
            {
              // WGS 1972 southern zones use 32300 + zone, so zone 10 gives 32310. Its Obsolete
              // message points to SouthernHemisphere, not NorthernHemisphere.
              CoordinateSystem CoordSys = CreateLightWeightInstance(32310);
              return CoordSys;
            }
          }

          /// <summary>
          /// 32211, "WGS_1972_UTM_Zone_11N" <br/>
          /// Authority: EPSG, Code: 32211
          /// </summary>
          [EditorBrowsable(EditorBrowsableState.Never)]
          [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1972.NorthernHemisphere.", false)]
          public static CoordinateSystem WGS1972UTMZone11N  //32211, EPSG
          {
            get
            {
              CoordinateSystem CoordSys = CreateLightWeightInstance(32211);
              return CoordSys;
            }
          }
#endif
        }
      }
    }
  }
}
