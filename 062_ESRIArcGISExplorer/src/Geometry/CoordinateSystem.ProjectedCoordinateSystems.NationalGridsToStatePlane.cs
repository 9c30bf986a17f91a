using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class CoordinateSystem : Internal.IDisposableWrapper, IXmlSerializable
    {
        public static partial class ProjectedCoordinateSystems
        {
            /// <summary>
            /// 	<para>This class contains only national grids, which are also SquareGrids.</para>
            /// </summary>
            /// <remarks>
            /// 	<para>This class contains only national grids, which are also SquareGrids.</para>
            /// </remarks>
            public static partial class NationalGrids
            {
                /// <summary>
                /// 	<para>This class contains only national grids, which are also SquareGrids.</para>
                /// </summary>
                /// <remarks>
                /// 	<para>This class contains only national grids, which are also SquareGrids.</para>
                /// </remarks>
                public static partial class Oceans
                {
                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102237 Authority EPSG Well Known Name Pohnpei_AzEq_1971</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102237 Authority EPSG Well Known Name Pohnpei_AzEq_1971</para>
                    /// </remarks>
                    public static CoordinateSystem PohnpeiAzEq1971 { get { return CoordinateSystem.CreateLightWeightInstance(102237); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3727 Authority EPSG Well Known Name Reunion_1947_TM_Reunion</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3727 Authority EPSG Well Known Name Reunion_1947_TM_Reunion</para>
                    /// </remarks>
                    public static CoordinateSystem Reunion1947TMReunion { get { return CoordinateSystem.CreateLightWeightInstance(3727); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3163 Authority EPSG Well Known Name RGNC_1993_Lambert_New_Caledonia</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3163 Authority EPSG Well Known Name RGNC_1993_Lambert_New_Caledonia</para>
                    /// </remarks>
                    public static CoordinateSystem RGNC199193LambertNewCaledonia { get { return CoordinateSystem.CreateLightWeightInstance(3163); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 2984 Authority EPSG Well Known Name RGNC91_Lambert_New_Caledonia</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 2984 Authority EPSG Well Known Name RGNC91_Lambert_New_Caledonia</para>
                    /// </remarks>
                    public static CoordinateSystem RGNC1991LambertNewCaledonia { get { return CoordinateSystem.CreateLightWeightInstance(2984); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102238 Authority EPSG Well Known Name Saipan_AzEq_1969</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102238 Authority EPSG Well Known Name Saipan_AzEq_1969</para>
                    /// </remarks>
                    public static CoordinateSystem SaipanAzEq1969 { get { return CoordinateSystem.CreateLightWeightInstance(102238); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 2005 Authority EPSG Well Known Name St_Kitts_1955_British_West_Indies_Grid</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 2005 Authority EPSG Well Known Name St_Kitts_1955_British_West_Indies_Grid</para>
                    /// </remarks>
                    public static CoordinateSystem StKitts1955BritishWestIndiesGrid { get { return CoordinateSystem.CreateLightWeightInstance(2005); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 2006 Authority EPSG Well Known Name St_Lucia_1955_British_West_Indies_Grid</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 2006 Authority EPSG Well Known Name St_Lucia_1955_British_West_Indies_Grid</para>
                    /// </remarks>
                    public static CoordinateSystem StLucia1955BritishWestIndiesGrid { get { return CoordinateSystem.CreateLightWeightInstance(2006); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 2007 Authority EPSG Well Known Name St_Vincent_1945_British_West_Indies_Grid</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 2007 Authority EPSG Well Known Name St_Vincent_1945_British_West_Indies_Grid</para>
                    /// </remarks>
                    public static CoordinateSystem StVincent1945BritishWestIndiesGrid { get { return CoordinateSystem.CreateLightWeightInstance(2007); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102214 Authority EPSG Well Known Name WGS_1984_Cape_Verde_Grid</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102214 Authority EPSG Well Known Name WGS_1984_Cape_Verde_Grid</para>
                    /// </remarks>
                    public static CoordinateSystem WGS1984CapeVerdeGrid { get { return CoordinateSystem.CreateLightWeightInstance(102214); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3762 Authority EPSG Well Known Name WGS_1984_South_Georgia_Lambert</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3762 Authority EPSG Well Known Name WGS_1984_South_Georgia_Lambert</para>
                    /// </remarks>
                    public static CoordinateSystem WGS1984SouthGeorgiaLambert { get { return CoordinateSystem.CreateLightWeightInstance(3762); } }

                } // EndGroup.CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans


                /// <summary>
                /// <para>This class contains only national grids, which are also SquareGrids.</para>
                /// </summary>
                /// <remarks>
                /// <para>This class contains only national grids, which are also SquareGrids.</para>
                /// </remarks>
                public static class SouthAfrica
                {
                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102470 Authority EPSG Well Known Name Cape_Lo15</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102470 Authority EPSG Well Known Name Cape_Lo15</para>
                    /// </remarks>
                    public static CoordinateSystem CapeLo15 { get { return CoordinateSystem.CreateLightWeightInstance(102470); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102471 Authority EPSG Well Known Name Cape_Lo17</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102471 Authority EPSG Well Known Name Cape_Lo17</para>
                    /// </remarks>
                    public static CoordinateSystem CapeLo17 { get { return CoordinateSystem.CreateLightWeightInstance(102471); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102472 Authority EPSG Well Known Name Cape_Lo19</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102472 Authority EPSG Well Known Name Cape_Lo19</para>
                    /// </remarks>
                    public static CoordinateSystem CapeLo19 { get { return CoordinateSystem.CreateLightWeightInstance(102472); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102473 Authority EPSG Well Known Name Cape_Lo21</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102473 Authority EPSG Well Known Name Cape_Lo21</para>
                    /// </remarks>
                    public static CoordinateSystem CapeLo21 { get { return CoordinateSystem.CreateLightWeightInstance(102473); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102474 Authority EPSG Well Known Name Cape_Lo23</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102474 Authority EPSG Well Known Name Cape_Lo23</para>
                    /// </remarks>
                    public static CoordinateSystem CapeLo23 { get { return CoordinateSystem.CreateLightWeightInstance(102474); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102475 Authority EPSG Well Known Name Cape_Lo25</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102475 Authority EPSG Well Known Name Cape_Lo25</para>
                    /// </remarks>
                    public static CoordinateSystem CapeLo25 { get { return CoordinateSystem.CreateLightWeightInstance(102475); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102476 Authority EPSG Well Known Name Cape_Lo27</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102476 Authority EPSG Well Known Name Cape_Lo27</para>
                    /// </remarks>
                    public static CoordinateSystem CapeLo27 { get { return CoordinateSystem.CreateLightWeightInstance(102476); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102477 Authority EPSG Well Known Name Cape_Lo29</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102477 Authority EPSG Well Known Name Cape_Lo29</para>
                    /// </remarks>
                    public static CoordinateSystem CapeLo29 { get { return CoordinateSystem.CreateLightWeightInstance(102477); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102478 Authority EPSG Well Known Name Cape_Lo31</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102478 Authority EPSG Well Known Name Cape_Lo31</para>
                    /// </remarks>
                    public static CoordinateSystem CapeLo31 { get { return CoordinateSystem.CreateLightWeightInstance(102478); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102479 Authority EPSG Well Known Name Cape_Lo33</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102479 Authority EPSG Well Known Name Cape_Lo33</para>
                    /// </remarks>
                    public static CoordinateSystem CapeLo33 { get { return CoordinateSystem.CreateLightWeightInstance(102479); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102480 Authority EPSG Well Known Name Hartebeesthoek94_Lo15</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102480 Authority EPSG Well Known Name Hartebeesthoek94_Lo15</para>
                    /// </remarks>
                    public static CoordinateSystem Hartebeesthoek94Lo15 { get { return CoordinateSystem.CreateLightWeightInstance(102480); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102481 Authority EPSG Well Known Name Hartebeesthoek94_Lo17</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102481 Authority EPSG Well Known Name Hartebeesthoek94_Lo17</para>
                    /// </remarks>
                    public static CoordinateSystem Hartebeesthoek94Lo17 { get { return CoordinateSystem.CreateLightWeightInstance(102481); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102482 Authority EPSG Well Known Name Hartebeesthoek94_Lo19</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102482 Authority EPSG Well Known Name Hartebeesthoek94_Lo19</para>
                    /// </remarks>
                    public static CoordinateSystem Hartebeesthoek94Lo19 { get { return CoordinateSystem.CreateLightWeightInstance(102482); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102483 Authority EPSG Well Known Name Hartebeesthoek94_Lo21</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102483 Authority EPSG Well Known Name Hartebeesthoek94_Lo21</para>
                    /// </remarks>
                    public static CoordinateSystem Hartebeesthoek94Lo21 { get { return CoordinateSystem.CreateLightWeightInstance(102483); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102484 Authority EPSG Well Known Name Hartebeesthoek94_Lo23</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102484 Authority EPSG Well Known Name Hartebeesthoek94_Lo23</para>
                    /// </remarks>
                    public static CoordinateSystem Hartebeesthoek94Lo23 { get { return CoordinateSystem.CreateLightWeightInstance(102484); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102485 Authority EPSG Well Known Name Hartebeesthoek94_Lo25</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102485 Authority EPSG Well Known Name Hartebeesthoek94_Lo25</para>
                    /// </remarks>
                    public static CoordinateSystem Hartebeesthoek94Lo25 { get { return CoordinateSystem.CreateLightWeightInstance(102485); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102486 Authority EPSG Well Known Name Hartebeesthoek94_Lo27</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102486 Authority EPSG Well Known Name Hartebeesthoek94_Lo27</para>
                    /// </remarks>
                    public static CoordinateSystem Hartebeesthoek94Lo27 { get { return CoordinateSystem.CreateLightWeightInstance(102486); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102487 Authority EPSG Well Known Name Hartebeesthoek94_Lo29</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102487 Authority EPSG Well Known Name Hartebeesthoek94_Lo29</para>
                    /// </remarks>
                    public static CoordinateSystem Hartebeesthoek94Lo29 { get { return CoordinateSystem.CreateLightWeightInstance(102487); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102488 Authority EPSG Well Known Name Hartebeesthoek94_Lo31</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102488 Authority EPSG Well Known Name Hartebeesthoek94_Lo31</para>
                    /// </remarks>
                    public static CoordinateSystem Hartebeesthoek94Lo31 { get { return CoordinateSystem.CreateLightWeightInstance(102488); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102489 Authority EPSG Well Known Name Hartebeesthoek94_Lo33</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102489 Authority EPSG Well Known Name Hartebeesthoek94_Lo33</para>
                    /// </remarks>
                    public static CoordinateSystem Hartebeesthoek94Lo33 { get { return CoordinateSystem.CreateLightWeightInstance(102489); } }

                } // EndGroup.CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAfrica


                /// <summary>
                /// <para>This class contains only national grids, which are also SquareGrids.</para>
                /// </summary>
                /// <remarks>
                /// <para>This class contains only national grids, which are also SquareGrids.</para>
                /// </remarks>
                public static class SouthAmerica
                {
                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102232 Authority EPSG Well Known Name Bogota_Ciudad_Bogota</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102232 Authority EPSG Well Known Name Bogota_Ciudad_Bogota</para>
                    /// </remarks>
                    public static CoordinateSystem BogotaCiudadBogota { get { return CoordinateSystem.CreateLightWeightInstance(102232); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 21897 Authority EPSG Well Known Name Colombia_Bogota_zone</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 21897 Authority EPSG Well Known Name Colombia_Bogota_zone</para>
                    /// </remarks>
                    public static CoordinateSystem ColombiaBogotaZone { get { return CoordinateSystem.CreateLightWeightInstance(21897); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 21899 Authority EPSG Well Known Name Colombia_East_zone</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 21899 Authority EPSG Well Known Name Colombia_East_zone</para>
                    /// </remarks>
                    public static CoordinateSystem ColombiaEastZone { get { return CoordinateSystem.CreateLightWeightInstance(21899); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 21898 Authority EPSG Well Known Name Colombia_East_Central_zone</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 21898 Authority EPSG Well Known Name Colombia_East_Central_zone</para>
                    /// </remarks>
                    public static CoordinateSystem ColombiaECentralZone { get { return CoordinateSystem.CreateLightWeightInstance(21898); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102231 Authority EPSG Well Known Name Colombia_West_West_zone</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102231 Authority EPSG Well Known Name Colombia_West_West_zone</para>
                    /// </remarks>
                    public static CoordinateSystem ColombiaWestWestZone { get { return CoordinateSystem.CreateLightWeightInstance(102231); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 21896 Authority EPSG Well Known Name Colombia_West_zone</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 21896 Authority EPSG Well Known Name Colombia_West_zone</para>
                    /// </remarks>
                    public static CoordinateSystem ColombiaWestZone { get { return CoordinateSystem.CreateLightWeightInstance(21896); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 2102 Authority EPSG Well Known Name Lake_Maracaibo_Grid</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 2102 Authority EPSG Well Known Name Lake_Maracaibo_Grid</para>
                    /// </remarks>
                    public static CoordinateSystem LakeMaracaiboGrid { get { return CoordinateSystem.CreateLightWeightInstance(2102); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 2101 Authority EPSG Well Known Name Lake_Maracaibo_Grid_M1</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 2101 Authority EPSG Well Known Name Lake_Maracaibo_Grid_M1</para>
                    /// </remarks>
                    public static CoordinateSystem LakeMaracaiboGridM1 { get { return CoordinateSystem.CreateLightWeightInstance(2101); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 2103 Authority EPSG Well Known Name Lake_Maracaibo_Grid_M3</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 2103 Authority EPSG Well Known Name Lake_Maracaibo_Grid_M3</para>
                    /// </remarks>
                    public static CoordinateSystem LakeMaracaiboGridM3 { get { return CoordinateSystem.CreateLightWeightInstance(2103); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 2104 Authority EPSG Well Known Name Lake_Maracaibo_La_Rosa_Grid</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 2104 Authority EPSG Well Known Name Lake_Maracaibo_La_Rosa_Grid</para>
                    /// </remarks>
                    public static CoordinateSystem LakeMaracaiboLaRosaGrid { get { return CoordinateSystem.CreateLightWeightInstance(2104); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 102233 Authority EPSG Well Known Name MAGNA_Ciudad_Bogota</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 102233 Authority EPSG Well Known Name MAGNA_Ciudad_Bogota</para>
                    /// </remarks>
                    public static CoordinateSystem MAGNACiudadBogota { get { return CoordinateSystem.CreateLightWeightInstance(102233); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3116 Authority EPSG Well Known Name MAGNA_Colombia_Bogota</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3116 Authority EPSG Well Known Name MAGNA_Colombia_Bogota</para>
                    /// </remarks>
                    public static CoordinateSystem MAGNAColombiaBogota { get { return CoordinateSystem.CreateLightWeightInstance(3116); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3117 Authority EPSG Well Known Name MAGNA_Colombia_East</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3117 Authority EPSG Well Known Name MAGNA_Colombia_East</para>
                    /// </remarks>
                    public static CoordinateSystem MAGNAColombiaEste { get { return CoordinateSystem.CreateLightWeightInstance(3117); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3118 Authority EPSG Well Known Name MAGNA_Colombia_East_East</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3118 Authority EPSG Well Known Name MAGNA_Colombia_East_East</para>
                    /// </remarks>
                    public static CoordinateSystem MAGNAColombiaEsteEste { get { return CoordinateSystem.CreateLightWeightInstance(3118); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3115 Authority EPSG Well Known Name MAGNA_Colombia_West</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3115 Authority EPSG Well Known Name MAGNA_Colombia_West</para>
                    /// </remarks>
                    public static CoordinateSystem MAGNAColombiaOeste { get { return CoordinateSystem.CreateLightWeightInstance(3115); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3114 Authority EPSG Well Known Name MAGNA_Colombia_West_West</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3114 Authority EPSG Well Known Name MAGNA_Colombia_West_West</para>
                    /// </remarks>
                    public static CoordinateSystem MAGNAColombiaOesteOeste { get { return CoordinateSystem.CreateLightWeightInstance(3114); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 24892 Authority EPSG Well Known Name Peru_Central_Zone</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 24892 Authority EPSG Well Known Name Peru_Central_Zone</para>
                    /// </remarks>
                    public static CoordinateSystem PeruCentralZone { get { return CoordinateSystem.CreateLightWeightInstance(24892); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 24893 Authority EPSG Well Known Name Peru_East_Zone</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 24893 Authority EPSG Well Known Name Peru_East_Zone</para>
                    /// </remarks>
                    public static CoordinateSystem PeruEastZone { get { return CoordinateSystem.CreateLightWeightInstance(24893); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 24891 Authority EPSG Well Known Name Peru_West_Zone</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 24891 Authority EPSG Well Known Name Peru_West_Zone</para>
                    /// </remarks>
                    public static CoordinateSystem PeruWestZone { get { return CoordinateSystem.CreateLightWeightInstance(24891); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 2317 Authority EPSG Well Known Name Provisional_S_American_1956_ICN_Regional</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 2317 Authority EPSG Well Known Name Provisional_S_American_1956_ICN_Regional</para>
                    /// </remarks>
                    public static CoordinateSystem ProvisionalSouthAmericanDatum1956ICNRegional { get { return CoordinateSystem.CreateLightWeightInstance(2317); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 29101 Authority EPSG Well Known Name SAD_1969_Brazil_Polyconic</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 29101 Authority EPSG Well Known Name SAD_1969_Brazil_Polyconic</para>
                    /// </remarks>
                    public static CoordinateSystem SAD1969BrazilPolyconic { get { return CoordinateSystem.CreateLightWeightInstance(29101); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 2314 Authority EPSG Well Known Name Trinidad_1903_Trinidad_Grid</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 2314 Authority EPSG Well Known Name Trinidad_1903_Trinidad_Grid</para>
                    /// </remarks>
                    public static CoordinateSystem Trinidad1903TrinidadGridClarkeFeet { get { return CoordinateSystem.CreateLightWeightInstance(2314); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 30200 Authority EPSG Well Known Name Trinidad_1903_Trinidad_Grid_Links_Clarke</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 30200 Authority EPSG Well Known Name Trinidad_1903_Trinidad_Grid_Links_Clarke</para>
                    /// </remarks>
                    public static CoordinateSystem Trinidad1903TrinidadGridLinksClarke { get { return CoordinateSystem.CreateLightWeightInstance(30200); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 31170 Authority EPSG Well Known Name Zanderij_Suriname_Old_TM</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 31170 Authority EPSG Well Known Name Zanderij_Suriname_Old_TM</para>
                    /// </remarks>
                    public static CoordinateSystem ZanderijSurinameOldTM { get { return CoordinateSystem.CreateLightWeightInstance(31170); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 31171 Authority EPSG Well Known Name Zanderij_Suriname_TM</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 31171 Authority EPSG Well Known Name Zanderij_Suriname_TM</para>
                    /// </remarks>
                    public static CoordinateSystem ZanderijSurinameTM { get { return CoordinateSystem.CreateLightWeightInstance(31171); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 31154 Authority EPSG Well Known Name Zanderij_TM_54_NW</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 31154 Authority EPSG Well Known Name Zanderij_TM_54_NW</para>
                    /// </remarks>
                    public static CoordinateSystem ZanderijTM54NW { get { return CoordinateSystem.CreateLightWeightInstance(31154); } }

                } // EndGroup.CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica


                /// <summary>
                /// <para>This class contains only national grids, which are also SquareGrids.</para>
                /// </summary>
                /// <remarks>
                /// <para>This class contains only national grids, which are also SquareGrids.</para>
                /// </remarks>
                public static class Sweden
                {
                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3028 Authority EPSG Well Known Name RT38_gon</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3028 Authority EPSG Well Known Name RT38_gon</para>
                    /// </remarks>
                    public static CoordinateSystem RT380gon { get { return CoordinateSystem.CreateLightWeightInstance(3028); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3029 Authority EPSG Well Known Name RT38_2_5_gon_O</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3029 Authority EPSG Well Known Name RT38_2_5_gon_O</para>
                    /// </remarks>
                    public static CoordinateSystem RT3825gonO { get { return CoordinateSystem.CreateLightWeightInstance(3029); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3027 Authority EPSG Well Known Name RT38_2_5_gon_V</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3027 Authority EPSG Well Known Name RT38_2_5_gon_V</para>
                    /// </remarks>
                    public static CoordinateSystem RT3825gonV { get { return CoordinateSystem.CreateLightWeightInstance(3027); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3030 Authority EPSG Well Known Name RT38_5_gon_O</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3030 Authority EPSG Well Known Name RT38_5_gon_O</para>
                    /// </remarks>
                    public static CoordinateSystem RT385gonO { get { return CoordinateSystem.CreateLightWeightInstance(3030); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3026 Authority EPSG Well Known Name RT38_5_gon_V</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3026 Authority EPSG Well Known Name RT38_5_gon_V</para>
                    /// </remarks>
                    public static CoordinateSystem RT385gonV { get { return CoordinateSystem.CreateLightWeightInstance(3026); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3025 Authority EPSG Well Known Name RT38_7_5_gon_V</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3025 Authority EPSG Well Known Name RT38_7_5_gon_V</para>
                    /// </remarks>
                    public static CoordinateSystem RT3875gonV { get { return CoordinateSystem.CreateLightWeightInstance(3025); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3022 Authority EPSG Well Known Name RT90_gon</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3022 Authority EPSG Well Known Name RT90_gon</para>
                    /// </remarks>
                    public static CoordinateSystem RT900gon { get { return CoordinateSystem.CreateLightWeightInstance(3022); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3023 Authority EPSG Well Known Name RT90_2_5_gon_O</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3023 Authority EPSG Well Known Name RT90_2_5_gon_O</para>
                    /// </remarks>
                    public static CoordinateSystem RT9025gonO { get { return CoordinateSystem.CreateLightWeightInstance(3023); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3021 Authority EPSG Well Known Name RT90_2_5_gon_V</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3021 Authority EPSG Well Known Name RT90_2_5_gon_V</para>
                    /// </remarks>
                    public static CoordinateSystem RT9025gonV { get { return CoordinateSystem.CreateLightWeightInstance(3021); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3024 Authority EPSG Well Known Name RT90_5_gon_O</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3024 Authority EPSG Well Known Name RT90_5_gon_O</para>
                    /// </remarks>
                    public static CoordinateSystem RT905gonO { get { return CoordinateSystem.CreateLightWeightInstance(3024); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3020 Authority EPSG Well Known Name RT90_5_gon_V</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3020 Authority EPSG Well Known Name RT90_5_gon_V</para>
                    /// </remarks>
                    public static CoordinateSystem RT905gonV { get { return CoordinateSystem.CreateLightWeightInstance(3020); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3019 Authority EPSG Well Known Name RT90_7_5_gon_V</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3019 Authority EPSG Well Known Name RT90_7_5_gon_V</para>
                    /// </remarks>
                    public static CoordinateSystem RT9075gonV { get { return CoordinateSystem.CreateLightWeightInstance(3019); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3007 Authority EPSG Well Known Name SWEREF99_12_00</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3007 Authority EPSG Well Known Name SWEREF99_12_00</para>
                    /// </remarks>
                    public static CoordinateSystem SWEREF991200 { get { return CoordinateSystem.CreateLightWeightInstance(3007); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3008 Authority EPSG Well Known Name SWEREF99_13_30</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3008 Authority EPSG Well Known Name SWEREF99_13_30</para>
                    /// </remarks>
                    public static CoordinateSystem SWEREF991330 { get { return CoordinateSystem.CreateLightWeightInstance(3008); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3012 Authority EPSG Well Known Name SWEREF99_14_15</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3012 Authority EPSG Well Known Name SWEREF99_14_15</para>
                    /// </remarks>
                    public static CoordinateSystem SWEREF991415 { get { return CoordinateSystem.CreateLightWeightInstance(3012); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3009 Authority EPSG Well Known Name SWEREF99_15_00</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3009 Authority EPSG Well Known Name SWEREF99_15_00</para>
                    /// </remarks>
                    public static CoordinateSystem SWEREF991500 { get { return CoordinateSystem.CreateLightWeightInstance(3009); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3013 Authority EPSG Well Known Name SWEREF99_15_45</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3013 Authority EPSG Well Known Name SWEREF99_15_45</para>
                    /// </remarks>
                    public static CoordinateSystem SWEREF991545 { get { return CoordinateSystem.CreateLightWeightInstance(3013); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3010 Authority EPSG Well Known Name SWEREF99_16_30</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3010 Authority EPSG Well Known Name SWEREF99_16_30</para>
                    /// </remarks>
                    public static CoordinateSystem SWEREF991630 { get { return CoordinateSystem.CreateLightWeightInstance(3010); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3014 Authority EPSG Well Known Name SWEREF99_17_15</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3014 Authority EPSG Well Known Name SWEREF99_17_15</para>
                    /// </remarks>
                    public static CoordinateSystem SWEREF991715 { get { return CoordinateSystem.CreateLightWeightInstance(3014); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3011 Authority EPSG Well Known Name SWEREF99_18_00</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3011 Authority EPSG Well Known Name SWEREF99_18_00</para>
                    /// </remarks>
                    public static CoordinateSystem SWEREF991800 { get { return CoordinateSystem.CreateLightWeightInstance(3011); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3015 Authority EPSG Well Known Name SWEREF99_18_45</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3015 Authority EPSG Well Known Name SWEREF99_18_45</para>
                    /// </remarks>
                    public static CoordinateSystem SWEREF991845 { get { return CoordinateSystem.CreateLightWeightInstance(3015); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3016 Authority EPSG Well Known Name SWEREF99_20_15</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3016 Authority EPSG Well Known Name SWEREF99_20_15</para>
                    /// </remarks>
                    public static CoordinateSystem SWEREF992015 { get { return CoordinateSystem.CreateLightWeightInstance(3016); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3017 Authority EPSG Well Known Name SWEREF99_21_45</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3017 Authority EPSG Well Known Name SWEREF99_21_45</para>
                    /// </remarks>
                    public static CoordinateSystem SWEREF992145 { get { return CoordinateSystem.CreateLightWeightInstance(3017); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3018 Authority EPSG Well Known Name SWEREF99_23_15</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3018 Authority EPSG Well Known Name SWEREF99_23_15</para>
                    /// </remarks>
                    public static CoordinateSystem SWEREF992315 { get { return CoordinateSystem.CreateLightWeightInstance(3018); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 3006 Authority EPSG Well Known Name SWEREF99_TM</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 3006 Authority EPSG Well Known Name SWEREF99_TM</para>
                    /// </remarks>
                    public static CoordinateSystem SWEREF99TM { get { return CoordinateSystem.CreateLightWeightInstance(3006); } }

                } // EndGroup.CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Sweden

            } // EndGroup.CoordinateSystem.ProjectedCoordinateSystems.NationalGrids


            /// <summary>
            /// <para>This class contains only polar grids, which are also SquareGrids.</para>
            /// </summary>
            /// <remarks>
            /// <para>This class contains only polar grids, which are also SquareGrids.</para>
            /// </remarks>
            public static class Polar
            {
                /// <summary>
                /// <para>Projected CoordinateSystem WKID 102016 Authority ESRI Well Known Name North_Pole_Azimuthal_Equidistant</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 102016 Authority ESRI Well Known Name North_Pole_Azimuthal_Equidistant</para>
                /// </remarks>
                public static CoordinateSystem NorthPoleAzimuthalEquidistant { get { return CoordinateSystem.CreateLightWeightInstance(102016); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 102034 Authority ESRI Well Known Name North_Pole_Gnomonic</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 102034 Authority ESRI Well Known Name North_Pole_Gnomonic</para>
                /// </remarks>
                public static CoordinateSystem NorthPoleGnomonic { get { return CoordinateSystem.CreateLightWeightInstance(102034); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 102017 Authority ESRI Well Known Name North_Pole_Lambert_Azimuthal_Equal_Area</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 102017 Authority ESRI Well Known Name North_Pole_Lambert_Azimuthal_Equal_Area</para>
                /// </remarks>
                public static CoordinateSystem NorthPoleLambertAzimuthalEqualArea { get { return CoordinateSystem.CreateLightWeightInstance(102017); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 102035 Authority ESRI Well Known Name North_Pole_Orthographic</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 102035 Authority ESRI Well Known Name North_Pole_Orthographic</para>
                /// </remarks>
                public static CoordinateSystem NorthPoleOrthographic { get { return CoordinateSystem.CreateLightWeightInstance(102035); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 102018 Authority ESRI Well Known Name North_Pole_Stereographic</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 102018 Authority ESRI Well Known Name North_Pole_Stereographic</para>
                /// </remarks>
                public static CoordinateSystem NorthPoleStereographic { get { return CoordinateSystem.CreateLightWeightInstance(102018); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3410 Authority EPSG Well Known Name Global_EASE_Grid</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3410 Authority EPSG Well Known Name Global_EASE_Grid</para>
                /// </remarks>
                public static CoordinateSystem NSIDCEASEGridGlobal { get { return CoordinateSystem.CreateLightWeightInstance(3410); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3408 Authority EPSG Well Known Name NSIDC_EASE_Grid_North</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3408 Authority EPSG Well Known Name NSIDC_EASE_Grid_North</para>
                /// </remarks>
                public static CoordinateSystem NSIDCEASEGridNorth { get { return CoordinateSystem.CreateLightWeightInstance(3408); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3409 Authority EPSG Well Known Name NSIDC_EASE_Grid_South</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3409 Authority EPSG Well Known Name NSIDC_EASE_Grid_South</para>
                /// </remarks>
                public static CoordinateSystem NSIDCEASEGridSouth { get { return CoordinateSystem.CreateLightWeightInstance(3409); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3411 Authority EPSG Well Known Name NSIDC_Sea_Ice_Polar_Stereographic_North</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3411 Authority EPSG Well Known Name NSIDC_Sea_Ice_Polar_Stereographic_North</para>
                /// </remarks>
                public static CoordinateSystem NSIDCSeaIcePolarStereographicNorth { get { return CoordinateSystem.CreateLightWeightInstance(3411); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3412 Authority EPSG Well Known Name NSIDC_Sea_Ice_Polar_Stereographic_South</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3412 Authority EPSG Well Known Name NSIDC_Sea_Ice_Polar_Stereographic_South</para>
                /// </remarks>
                public static CoordinateSystem NSIDCSeaIcePolarStereographicSouth { get { return CoordinateSystem.CreateLightWeightInstance(3412); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 2986 Authority IGNF Well Known Name Perroud1950_TerreAdelie_Stereographique_Polaire</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 2986 Authority IGNF Well Known Name Perroud1950_TerreAdelie_Stereographique_Polaire</para>
                /// </remarks>
                public static CoordinateSystem Perroud1950TerreAdeliePolarStereographic { get { return CoordinateSystem.CreateLightWeightInstance(2986); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 2985 Authority IGNF Well Known Name Petrels1972_TerreAdelie_Stereographique_Polaire</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 2985 Authority IGNF Well Known Name Petrels1972_TerreAdelie_Stereographique_Polaire</para>
                /// </remarks>
                public static CoordinateSystem Petrels1972TerreAdeliePolarStereographic { get { return CoordinateSystem.CreateLightWeightInstance(2985); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3852 Authority EPSG Well Known Name RSRGD_2000_DarwinGlacierLC2000</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3852 Authority EPSG Well Known Name RSRGD_2000_DarwinGlacierLC2000</para>
                /// </remarks>
                public static CoordinateSystem RSRGD2000DarwinGlacierLC2000 { get { return CoordinateSystem.CreateLightWeightInstance(3852); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 102019 Authority ESRI Well Known Name South_Pole_Azimuthal_Equidistant</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 102019 Authority ESRI Well Known Name South_Pole_Azimuthal_Equidistant</para>
                /// </remarks>
                public static CoordinateSystem SouthPoleAzimuthalEquidistant { get { return CoordinateSystem.CreateLightWeightInstance(102019); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 102036 Authority ESRI Well Known Name South_Pole_Gnomonic</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 102036 Authority ESRI Well Known Name South_Pole_Gnomonic</para>
                /// </remarks>
                public static CoordinateSystem SouthPoleGnomonic { get { return CoordinateSystem.CreateLightWeightInstance(102036); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 102020 Authority ESRI Well Known Name South_Pole_Lambert_Azimuthal_Equal_Area</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 102020 Authority ESRI Well Known Name South_Pole_Lambert_Azimuthal_Equal_Area</para>
                /// </remarks>
                public static CoordinateSystem SouthPoleLambertAzimuthalEqualArea { get { return CoordinateSystem.CreateLightWeightInstance(102020); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 102037 Authority ESRI Well Known Name South_Pole_Orthographic</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 102037 Authority ESRI Well Known Name South_Pole_Orthographic</para>
                /// </remarks>
                public static CoordinateSystem SouthPoleOrthographic { get { return CoordinateSystem.CreateLightWeightInstance(102037); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 102021 Authority ESRI Well Known Name South_Pole_Stereographic</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 102021 Authority ESRI Well Known Name South_Pole_Stereographic</para>
                /// </remarks>
                public static CoordinateSystem SouthPoleStereographic { get { return CoordinateSystem.CreateLightWeightInstance(102021); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 32661 Authority EPSG Well Known Name WGS_1984_UPS_North</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 32661 Authority EPSG Well Known Name WGS_1984_UPS_North</para>
                /// </remarks>
                public static CoordinateSystem UPSNorth { get { return CoordinateSystem.CreateLightWeightInstance(32661); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 32761 Authority EPSG Well Known Name WGS_1984_UPS_South</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 32761 Authority EPSG Well Known Name WGS_1984_UPS_South</para>
                /// </remarks>
                public static CoordinateSystem UPSSouth { get { return CoordinateSystem.CreateLightWeightInstance(32761); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3031 Authority EPSG Well Known Name WGS_1984_Antarctic_Polar_Stereographic</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3031 Authority EPSG Well Known Name WGS_1984_Antarctic_Polar_Stereographic</para>
                /// </remarks>
                public static CoordinateSystem WGS1984AntarcticPolarStereographic { get { return CoordinateSystem.CreateLightWeightInstance(3031); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3995 Authority EPSG Well Known Name WGS_1984_Arctic_Polar_Stereographic</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3995 Authority EPSG Well Known Name WGS_1984_Arctic_Polar_Stereographic</para>
                /// </remarks>
                public static CoordinateSystem WGS1984ArcticPolarStereographic { get { return CoordinateSystem.CreateLightWeightInstance(3995); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3033 Authority EPSG Well Known Name WGS_1984_Australian_Antarctic_Lambert</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3033 Authority EPSG Well Known Name WGS_1984_Australian_Antarctic_Lambert</para>
                /// </remarks>
                public static CoordinateSystem WGS1984AustralianAntarcticLambert { get { return CoordinateSystem.CreateLightWeightInstance(3033); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3032 Authority EPSG Well Known Name WGS_1984_Australian_Antarctic_Polar_Stereographic</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3032 Authority EPSG Well Known Name WGS_1984_Australian_Antarctic_Polar_Stereographic</para>
                /// </remarks>
                public static CoordinateSystem WGS1984AustralianAntarcticPolarStereographic { get { return CoordinateSystem.CreateLightWeightInstance(3032); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3973 Authority EPSG Well Known Name WGS_1984_EASE_Grid_North</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3973 Authority EPSG Well Known Name WGS_1984_EASE_Grid_North</para>
                /// </remarks>
                public static CoordinateSystem WGS1984EASEGridNorth { get { return CoordinateSystem.CreateLightWeightInstance(3973); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3974 Authority EPSG Well Known Name WGS_1984_EASE_Grid_South</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3974 Authority EPSG Well Known Name WGS_1984_EASE_Grid_South</para>
                /// </remarks>
                public static CoordinateSystem WGS1984EASEGridSouth { get { return CoordinateSystem.CreateLightWeightInstance(3974); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3996 Authority EPSG Well Known Name WGS_1984_IBCAO_Polar_Stereographic</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3996 Authority EPSG Well Known Name WGS_1984_IBCAO_Polar_Stereographic</para>
                /// </remarks>
                public static CoordinateSystem WGS1984IBCAOPolarStereographic { get { return CoordinateSystem.CreateLightWeightInstance(3996); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3572 Authority EPSG Well Known Name WGS_1984_North_Pole_LAEA_Alaska</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3572 Authority EPSG Well Known Name WGS_1984_North_Pole_LAEA_Alaska</para>
                /// </remarks>
                public static CoordinateSystem WGS1984NorthPoleLAEAAlaska { get { return CoordinateSystem.CreateLightWeightInstance(3572); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3574 Authority EPSG Well Known Name WGS_1984_North_Pole_LAEA_Atlantic</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3574 Authority EPSG Well Known Name WGS_1984_North_Pole_LAEA_Atlantic</para>
                /// </remarks>
                public static CoordinateSystem WGS1984NorthPoleLAEAAtlantic { get { return CoordinateSystem.CreateLightWeightInstance(3574); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3571 Authority EPSG Well Known Name WGS_1984_North_Pole_LAEA_Bering_Sea</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3571 Authority EPSG Well Known Name WGS_1984_North_Pole_LAEA_Bering_Sea</para>
                /// </remarks>
                public static CoordinateSystem WGS1984NorthPoleLAEABeringSea { get { return CoordinateSystem.CreateLightWeightInstance(3571); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3573 Authority EPSG Well Known Name WGS_1984_North_Pole_LAEA_Canada</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3573 Authority EPSG Well Known Name WGS_1984_North_Pole_LAEA_Canada</para>
                /// </remarks>
                public static CoordinateSystem WGS1984NorthPoleLAEACanada { get { return CoordinateSystem.CreateLightWeightInstance(3573); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3575 Authority EPSG Well Known Name WGS_1984_North_Pole_LAEA_Europe</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3575 Authority EPSG Well Known Name WGS_1984_North_Pole_LAEA_Europe</para>
                /// </remarks>
                public static CoordinateSystem WGS1984NorthPoleLAEAEurope { get { return CoordinateSystem.CreateLightWeightInstance(3575); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3576 Authority EPSG Well Known Name WGS_1984_North_Pole_LAEA_Russia</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3576 Authority EPSG Well Known Name WGS_1984_North_Pole_LAEA_Russia</para>
                /// </remarks>
                public static CoordinateSystem WGS1984NorthPoleLAEARussia { get { return CoordinateSystem.CreateLightWeightInstance(3576); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3413 Authority EPSG Well Known Name WGS_1984_NSIDC_Sea_Ice_Polar_Stereographic_North</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3413 Authority EPSG Well Known Name WGS_1984_NSIDC_Sea_Ice_Polar_Stereographic_North</para>
                /// </remarks>
                public static CoordinateSystem WGS1984NSIDCSeaIcePolarStereographicNorth { get { return CoordinateSystem.CreateLightWeightInstance(3413); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3976 Authority EPSG Well Known Name WGS_1984_NSIDC_Sea_Ice_Polar_Stereographic_South</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3976 Authority EPSG Well Known Name WGS_1984_NSIDC_Sea_Ice_Polar_Stereographic_South</para>
                /// </remarks>
                public static CoordinateSystem WGS1984NSIDCSeaIcePolarStereographicSouth { get { return CoordinateSystem.CreateLightWeightInstance(3976); } }

                /// <summary>
                /// <para>Projected CoordinateSystem WKID 3294 Authority EPSG Well Known Name WGS_1984_USGS_Transantarctic_Mountains</para>
                /// </summary>
                /// <remarks>
                /// <para>Projected CoordinateSystem WKID 3294 Authority EPSG Well Known Name WGS_1984_USGS_Transantarctic_Mountains</para>
                /// </remarks>
                public static CoordinateSystem WGS1984USGSTransantarcticMountains { get { return CoordinateSystem.CreateLightWeightInstance(3294); } }

            } // EndGroup.CoordinateSystem.ProjectedCoordinateSystems.Polar


            public static partial class StatePlane
            {
                [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                [Obsolete("This class contains only obsolete CoordinateSystems, and/or obsolete nested classes.")]
                public static partial class NAD1927
                {
                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 26729 Authority EPSG Well Known Name NAD_1927_StatePlane_Alabama_East_FIPS_0101</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 26729 Authority EPSG Well Known Name NAD_1927_StatePlane_Alabama_East_FIPS_0101</para>
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneAlabamaEastFIPS0101 { get { return CoordinateSystem.CreateLightWeightInstance(26729); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 26730 Authority EPSG Well Known Name NAD_1927_StatePlane_Alabama_West_FIPS_0102</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 26730 Authority EPSG Well Known Name NAD_1927_StatePlane_Alabama_West_FIPS_0102</para>
                    /// </remarks>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneAlabamaWestFIPS0102 { get { return CoordinateSystem.CreateLightWeightInstance(26730); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 26740 Authority EPSG Well Known Name NAD_1927_StatePlane_Alaska_10_FIPS_5010</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 26740 Authority EPSG Well Known Name NAD_1927_StatePlane_Alaska_10_FIPS_5010</para>
                    /// </remarks>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneAlaska10FIPS5010 { get { return CoordinateSystem.CreateLightWeightInstance(26740); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 26731 Authority EPSG Well Known Name NAD_1927_StatePlane_Alaska_1_FIPS_5001</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 26731 Authority EPSG Well Known Name NAD_1927_StatePlane_Alaska_1_FIPS_5001</para>
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneAlaska1FIPS5001 { get { return CoordinateSystem.CreateLightWeightInstance(26731); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 26732 Authority EPSG Well Known Name NAD_1927_StatePlane_Alaska_2_FIPS_5002</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 26732 Authority EPSG Well Known Name NAD_1927_StatePlane_Alaska_2_FIPS_5002</para>
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneAlaska2FIPS5002 { get { return CoordinateSystem.CreateLightWeightInstance(26732); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 26733 Authority EPSG Well Known Name NAD_1927_StatePlane_Alaska_3_FIPS_5003</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 26733 Authority EPSG Well Known Name NAD_1927_StatePlane_Alaska_3_FIPS_5003</para>
                    /// </remarks>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneAlaska3FIPS5003 { get { return CoordinateSystem.CreateLightWeightInstance(26733); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 26734 Authority EPSG Well Known Name NAD_1927_StatePlane_Alaska_4_FIPS_5004</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 26734 Authority EPSG Well Known Name NAD_1927_StatePlane_Alaska_4_FIPS_5004</para>
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneAlaska4FIPS5004 { get { return CoordinateSystem.CreateLightWeightInstance(26734); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 26735 Authority EPSG Well Known Name NAD_1927_StatePlane_Alaska_5_FIPS_5005</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 26735 Authority EPSG Well Known Name NAD_1927_StatePlane_Alaska_5_FIPS_5005</para>
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneAlaska5FIPS5005 { get { return CoordinateSystem.CreateLightWeightInstance(26735); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 26736 Authority EPSG Well Known Name NAD_1927_StatePlane_Alaska_6_FIPS_5006</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 26736 Authority EPSG Well Known Name NAD_1927_StatePlane_Alaska_6_FIPS_5006</para>
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneAlaska6FIPS5006 { get { return CoordinateSystem.CreateLightWeightInstance(26736); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 26737 Authority EPSG Well Known Name NAD_1927_StatePlane_Alaska_7_FIPS_5007</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 26737 Authority EPSG Well Known Name NAD_1927_StatePlane_Alaska_7_FIPS_5007</para>
                    /// </remarks>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneAlaska7FIPS5007 { get { return CoordinateSystem.CreateLightWeightInstance(26737); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 26738 Authority EPSG Well Known Name NAD_1927_StatePlane_Alaska_8_FIPS_5008</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 26738 Authority EPSG Well Known Name NAD_1927_StatePlane_Alaska_8_FIPS_5008</para>
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneAlaska8FIPS5008 { get { return CoordinateSystem.CreateLightWeightInstance(26738); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 26739 Authority EPSG Well Known Name NAD_1927_StatePlane_Alaska_9_FIPS_5009</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 26739 Authority EPSG Well Known Name NAD_1927_StatePlane_Alaska_9_FIPS_5009</para>
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneAlaska9FIPS5009 { get { return CoordinateSystem.CreateLightWeightInstance(26739); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 26749 Authority EPSG Well Known Name NAD_1927_StatePlane_Arizona_Central_FIPS_0202</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 26749 Authority EPSG Well Known Name NAD_1927_StatePlane_Arizona_Central_FIPS_0202</para>
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneArizonaCentralFIPS0202 { get { return CoordinateSystem.CreateLightWeightInstance(26749); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 26748 Authority EPSG Well Known Name NAD_1927_StatePlane_Arizona_East_FIPS_0201</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 26748 Authority EPSG Well Known Name NAD_1927_StatePlane_Arizona_East_FIPS_0201</para>
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneArizonaEastFIPS0201 { get { return CoordinateSystem.CreateLightWeightInstance(26748); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 26750 Authority EPSG Well Known Name NAD_1927_StatePlane_Arizona_West_FIPS_0203</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 26750 Authority EPSG Well Known Name NAD_1927_StatePlane_Arizona_West_FIPS_0203</para>
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneArizonaWestFIPS0203 { get { return CoordinateSystem.CreateLightWeightInstance(26750); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 26751 Authority EPSG Well Known Name NAD_1927_StatePlane_Arkansas_North_FIPS_0301</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 26751 Authority EPSG Well Known Name NAD_1927_StatePlane_Arkansas_North_FIPS_0301</para>
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneArkansasNorthFIPS0301 { get { return CoordinateSystem.CreateLightWeightInstance(26751); } }

                    /// <summary>
                    /// <para>Projected CoordinateSystem WKID 26752 Authority EPSG Well Known Name NAD_1927_StatePlane_Arkansas_South_FIPS_0302</para>
                    /// </summary>
                    /// <remarks>
                    /// <para>Projected CoordinateSystem WKID 26752 Authority EPSG Well Known Name NAD_1927_StatePlane_Arkansas_South_FIPS_0302</para>
                    /// </remarks>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneArkansasSouthFIPS0302 { get { return CoordinateSystem.CreateLightWeightInstance(26752); } }

                } // EndGroup.CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927
            } // EndGroup.CoordinateSystem.ProjectedCoordinateSystems.StatePlane

        } // EndGroup.CoordinateSystem.ProjectedCoordinateSystems
    }
}
