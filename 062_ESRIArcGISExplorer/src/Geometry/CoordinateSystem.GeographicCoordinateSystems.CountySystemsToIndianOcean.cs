using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;

using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
/// <summary>
/// Represents a coordinate system, which provides a frame of reference for
/// describing geographic references such as the Earth's shape and location.
/// </summary>
/// <remarks>
/// <para>
/// The CoordinateSystem class includes nested static classes that represent
/// different regions of the world. Nested static classes use coordinate systems optimized
/// for those regions.
/// </para>
/// </remarks>
public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
{
    /// <summary>
    /// Nested class that contains static read-only properties that return geographic coordinate systems.
    /// </summary>
    public static partial class GeographicCoordinateSystems
    {
        /// <summary>
        /// Nested class that contains static read-only properties that return coordinate systems for individual counties.
        /// </summary>
        public static partial class CountySystems
        {
            /// <summary>
            /// Nested class that contains static read-only properties that return coordinate systems for Minnesota counties.
            /// </summary>
            public static partial class Minnesota
            {
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Goodhue County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNGoodhue { get { return CoordinateSystem.CreateLightWeightInstance(104724); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Grant County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNGrant { get { return CoordinateSystem.CreateLightWeightInstance(104725); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Hennepin County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNHennepin { get { return CoordinateSystem.CreateLightWeightInstance(104726); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Houston County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNHouston { get { return CoordinateSystem.CreateLightWeightInstance(104727); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Isanti County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNIsanti { get { return CoordinateSystem.CreateLightWeightInstance(104728); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Itasca North County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNItascaNorth { get { return CoordinateSystem.CreateLightWeightInstance(104729); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Itasca South County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNItascaSouth { get { return CoordinateSystem.CreateLightWeightInstance(104730); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Jackson County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNJackson { get { return CoordinateSystem.CreateLightWeightInstance(104731); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Kanabec County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNKanabec { get { return CoordinateSystem.CreateLightWeightInstance(104732); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Kandiyohi County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNKandiyohi { get { return CoordinateSystem.CreateLightWeightInstance(104733); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Kittson County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNKittson { get { return CoordinateSystem.CreateLightWeightInstance(104734); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Koochiching County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNKoochiching { get { return CoordinateSystem.CreateLightWeightInstance(104735); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Lac Qui Parle County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNLacQuiParle { get { return CoordinateSystem.CreateLightWeightInstance(104736); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Lake of the Woods North County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNLakeoftheWoodsNorth { get { return CoordinateSystem.CreateLightWeightInstance(104737); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Lake of the Woods South County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNLakeoftheWoodsSouth { get { return CoordinateSystem.CreateLightWeightInstance(104738); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Le Sueur County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNLeSueur { get { return CoordinateSystem.CreateLightWeightInstance(104739); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Lincoln County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNLincoln { get { return CoordinateSystem.CreateLightWeightInstance(104740); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Lyon County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNLyon { get { return CoordinateSystem.CreateLightWeightInstance(104741); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Mahnomen County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNMahnomen { get { return CoordinateSystem.CreateLightWeightInstance(104743); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Marshall County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNMarshall { get { return CoordinateSystem.CreateLightWeightInstance(104744); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Martin County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNMartin { get { return CoordinateSystem.CreateLightWeightInstance(104745); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN McLeod County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNMcLeod { get { return CoordinateSystem.CreateLightWeightInstance(104742); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Meeker County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNMeeker { get { return CoordinateSystem.CreateLightWeightInstance(104746); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Morrison County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNMorrison { get { return CoordinateSystem.CreateLightWeightInstance(104747); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Mower County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNMower { get { return CoordinateSystem.CreateLightWeightInstance(104748); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Murray County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNMurray { get { return CoordinateSystem.CreateLightWeightInstance(104749); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Nicollet County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNNicollet { get { return CoordinateSystem.CreateLightWeightInstance(104750); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Nobles County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNNobles { get { return CoordinateSystem.CreateLightWeightInstance(104751); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Norman County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNNorman { get { return CoordinateSystem.CreateLightWeightInstance(104752); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Olmsted County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNOlmsted { get { return CoordinateSystem.CreateLightWeightInstance(104753); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Ottertail County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNOttertail { get { return CoordinateSystem.CreateLightWeightInstance(104754); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Pennington County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNPennington { get { return CoordinateSystem.CreateLightWeightInstance(104755); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Pine County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNPine { get { return CoordinateSystem.CreateLightWeightInstance(104756); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Pipestone County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNPipestone { get { return CoordinateSystem.CreateLightWeightInstance(104757); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Polk County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNPolk { get { return CoordinateSystem.CreateLightWeightInstance(104758); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Pope County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNPope { get { return CoordinateSystem.CreateLightWeightInstance(104759); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Ramsey County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNRamsey { get { return CoordinateSystem.CreateLightWeightInstance(104760); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Red Lake County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNRedLake { get { return CoordinateSystem.CreateLightWeightInstance(104761); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Redwood County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNRedwood { get { return CoordinateSystem.CreateLightWeightInstance(104762); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Renville County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNRenville { get { return CoordinateSystem.CreateLightWeightInstance(104763); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Rice County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNRice { get { return CoordinateSystem.CreateLightWeightInstance(104764); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Rock County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNRock { get { return CoordinateSystem.CreateLightWeightInstance(104765); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Roseau County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNRoseau { get { return CoordinateSystem.CreateLightWeightInstance(104766); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Scott County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNScott { get { return CoordinateSystem.CreateLightWeightInstance(104770); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Sherburne County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNSherburne { get { return CoordinateSystem.CreateLightWeightInstance(104771); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Sibley County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNSibley { get { return CoordinateSystem.CreateLightWeightInstance(104772); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Stearns County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNStearns { get { return CoordinateSystem.CreateLightWeightInstance(104773); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Steele County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNSteele { get { return CoordinateSystem.CreateLightWeightInstance(104774); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Stevens County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNStevens { get { return CoordinateSystem.CreateLightWeightInstance(104775); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN St. Louis County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNStLouis { get { return CoordinateSystem.CreateLightWeightInstance(104786); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN St. Louis Central County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNStLouisCentral { get { return CoordinateSystem.CreateLightWeightInstance(104768); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN St. Louis North County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNStLouisNorth { get { return CoordinateSystem.CreateLightWeightInstance(104767); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN St. Louis South County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNStLouisSouth { get { return CoordinateSystem.CreateLightWeightInstance(104769); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Swift County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNSwift { get { return CoordinateSystem.CreateLightWeightInstance(104776); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Todd County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNTodd { get { return CoordinateSystem.CreateLightWeightInstance(104777); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Traverse County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNTraverse { get { return CoordinateSystem.CreateLightWeightInstance(104778); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Wabasha County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNWabasha { get { return CoordinateSystem.CreateLightWeightInstance(104779); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Wadena County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNWadena { get { return CoordinateSystem.CreateLightWeightInstance(104780); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Waseca County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNWaseca { get { return CoordinateSystem.CreateLightWeightInstance(104781); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Watonwan County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNWatonwan { get { return CoordinateSystem.CreateLightWeightInstance(104782); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Winona County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNWinona { get { return CoordinateSystem.CreateLightWeightInstance(104783); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Wright County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNWright { get { return CoordinateSystem.CreateLightWeightInstance(104784); } }
                /// <summary>
                /// Obtain the NAD 1983 HARN MN Yellow Medicine County coordinate system.
                /// </summary>
                /// <value>A new coordinate system.</value>
                public static CoordinateSystem NAD1983HARNAdjMNYellowMedicine { get { return CoordinateSystem.CreateLightWeightInstance(104785); } }
            }
        }
        /// <summary>
        /// Nested class that contains static read-only properties that return coordinate systems for the Europe region.
        /// </summary>
        public static class Europe
        {
            /// <summary>
            /// Obtain the Albanian 1987 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Albanian1987 { get { return CoordinateSystem.CreateLightWeightInstance(4191); } }
            /// <summary>
            /// Obtain the Amersfoort coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Amersfoort { get { return CoordinateSystem.CreateLightWeightInstance(4289); } }
            /// <summary>
            /// Obtain the ATF Paris coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem ATFParis { get { return CoordinateSystem.CreateLightWeightInstance(4901); } }
            /// <summary>
            /// Obtain the Belge 1950 Brussels coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Belge1950Brussels { get { return CoordinateSystem.CreateLightWeightInstance(4809); } }
            /// <summary>
            /// Obtain the Belge 1972 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Belge1972 { get { return CoordinateSystem.CreateLightWeightInstance(4313); } }
            /// <summary>
            /// Obtain the Bern 1898 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Bern1898 { get { return CoordinateSystem.CreateLightWeightInstance(4217); } }
            /// <summary>
            /// Obtain the Bern 1898 Bern coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Bern1898Bern { get { return CoordinateSystem.CreateLightWeightInstance(4801); } }
            /// <summary>
            /// Obtain the Bern 1938 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Bern1938 { get { return CoordinateSystem.CreateLightWeightInstance(4306); } }
            /// <summary>
            /// Obtain the CGRS 1993 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem CGRS1993 { get { return CoordinateSystem.CreateLightWeightInstance(104141); } }
            /// <summary>
            /// Obtain the CH 1903 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem CH1903 { get { return CoordinateSystem.CreateLightWeightInstance(4149); } }
            /// <summary>
            /// Obtain the CH 1903+ coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem CH1903Plus { get { return CoordinateSystem.CreateLightWeightInstance(4150); } }
            /// <summary>
            /// Obtain the D 48 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem D48 { get { return CoordinateSystem.CreateLightWeightInstance(104131); } }
            /// <summary>
            /// Obtain the Datum 73 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Datum73 { get { return CoordinateSystem.CreateLightWeightInstance(4274); } }
            /// <summary>
            /// Obtain the Datum Lisboa Bessel coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem DatumLisboaBessel { get { return CoordinateSystem.CreateLightWeightInstance(104105); } }
            /// <summary>
            /// Obtain the Datum Lisboa Hayford coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem DatumLisboaHayford { get { return CoordinateSystem.CreateLightWeightInstance(104106); } }
            /// <summary>
            /// Obtain the Dealul Piscului 1933 Romania coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem DealulPiscului1933Romania { get { return CoordinateSystem.CreateLightWeightInstance(4316); } }
            /// <summary>
            /// Obtain the Dealul Piscului 1970 Romania coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem DealulPiscului1970Romania { get { return CoordinateSystem.CreateLightWeightInstance(4317); } }
            /// <summary>
            /// Obtain the German Main Triangulation Network coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem DeutscheHauptdreiecksnetz { get { return CoordinateSystem.CreateLightWeightInstance(4314); } }
            /// <summary>
            /// Obtain the Estonia 1937 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Estonia1937 { get { return CoordinateSystem.CreateLightWeightInstance(104101); } }
            /// <summary>
            /// Obtain the Estonia 1992 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Estonia1992 { get { return CoordinateSystem.CreateLightWeightInstance(4133); } }
            /// <summary>
            /// Obtain the Estonia 1997 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Estonia1997 { get { return CoordinateSystem.CreateLightWeightInstance(4180); } }
            /// <summary>
            /// Obtain the ETRF 1989 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem ETRF1989 { get { return CoordinateSystem.CreateLightWeightInstance(104258); } }
            /// <summary>
            /// Obtain the ETRS 1989 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem ETRS1989 { get { return CoordinateSystem.CreateLightWeightInstance(4258); } }
            /// <summary>
            /// Obtain the EUREF FIN coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem EUREFFIN { get { return CoordinateSystem.CreateLightWeightInstance(104129); } }
            /// <summary>
            /// Obtain the European 1979 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem European1979 { get { return CoordinateSystem.CreateLightWeightInstance(4668); } }
            /// <summary>
            /// Obtain the European Datum 1950 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem EuropeanDatum1950 { get { return CoordinateSystem.CreateLightWeightInstance(4230); } }
            /// <summary>
            /// Obtain the European Datum 1987 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem EuropeanDatum1987 { get { return CoordinateSystem.CreateLightWeightInstance(4231); } }
            /// <summary>
            /// Obtain the FD 1954 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem FD1954 { get { return CoordinateSystem.CreateLightWeightInstance(4741); } }
            /// <summary>
            /// Obtain the fk89 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem fk89 { get { return CoordinateSystem.CreateLightWeightInstance(4753); } }
            /// <summary>
            /// Obtain the GGRS 1987 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem GGRS1987 { get { return CoordinateSystem.CreateLightWeightInstance(4121); } }
            /// <summary>
            /// Obtain the Greek coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Greek { get { return CoordinateSystem.CreateLightWeightInstance(4120); } }
            /// <summary>
            /// Obtain the Greek Athens coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem GreekAthens { get { return CoordinateSystem.CreateLightWeightInstance(4815); } }
            /// <summary>
            /// Obtain the HD 1909 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem HD1909 { get { return CoordinateSystem.CreateLightWeightInstance(104990); } }
            /// <summary>
            /// Obtain the Hermannskogel coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Hermannskogel { get { return CoordinateSystem.CreateLightWeightInstance(104102); } }
            /// <summary>
            /// Obtain the Hjorsey 1955 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Hjorsey1955 { get { return CoordinateSystem.CreateLightWeightInstance(4658); } }
            /// <summary>
            /// Obtain the HTRS96 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem HTRS96 { get { return CoordinateSystem.CreateLightWeightInstance(4761); } }
            /// <summary>
            /// Obtain the Hungarian Datum 1972 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem HungarianDatum1972 { get { return CoordinateSystem.CreateLightWeightInstance(4237); } }
            /// <summary>
            /// Obtain the IRENET 95 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem IRENET95 { get { return CoordinateSystem.CreateLightWeightInstance(4173); } }
            /// <summary>
            /// Obtain the ISN 1993 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem ISN1993 { get { return CoordinateSystem.CreateLightWeightInstance(4659); } }
            /// <summary>
            /// Obtain the ISN 2004 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem ISN2004 { get { return CoordinateSystem.CreateLightWeightInstance(104144); } }
            /// <summary>
            /// Obtain the Kartastokoordinaattijarjestelma coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Kartastokoordinaattijarjestelma { get { return CoordinateSystem.CreateLightWeightInstance(4123); } }
            /// <summary>
            /// Obtain the Lisbon coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Lisbon { get { return CoordinateSystem.CreateLightWeightInstance(4207); } }
            /// <summary>
            /// Obtain the Lisbon 1890 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Lisbon1890 { get { return CoordinateSystem.CreateLightWeightInstance(4666); } }
            /// <summary>
            /// Obtain the Lisbon 1890 Lisbon coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Lisbon1890Lisbon { get { return CoordinateSystem.CreateLightWeightInstance(4904); } }
            /// <summary>
            /// Obtain the Lisbon Lisbon coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem LisbonLisbon { get { return CoordinateSystem.CreateLightWeightInstance(4803); } }
            /// <summary>
            /// Obtain the LKS 1992 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem LKS1992 { get { return CoordinateSystem.CreateLightWeightInstance(4661); } }
            /// <summary>
            /// Obtain the LKS 1994 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem LKS1994 { get { return CoordinateSystem.CreateLightWeightInstance(4669); } }
            /// <summary>
            /// Obtain the Luxembourg 1930 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Luxembourg1930 { get { return CoordinateSystem.CreateLightWeightInstance(4181); } }
            /// <summary>
            /// Obtain the Madrid 1870 Madrid coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Madrid1870Madrid { get { return CoordinateSystem.CreateLightWeightInstance(4903); } }
            /// <summary>
            /// Obtain the MGI 1901 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem MGI1901 { get { return CoordinateSystem.CreateLightWeightInstance(104992); } }
            /// <summary>
            /// Obtain the MGI Ferro coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem MGIFerro { get { return CoordinateSystem.CreateLightWeightInstance(4805); } }
            /// <summary>
            /// Obtain the Militar-Geographische Institut coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem MilitarGeographischeInstitut { get { return CoordinateSystem.CreateLightWeightInstance(4312); } }
            /// <summary>
            /// Obtain the MOLDREF99 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem MOLDREF99 { get { return CoordinateSystem.CreateLightWeightInstance(4023); } }
            /// <summary>
            /// Obtain the Monte Mario coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem MonteMario { get { return CoordinateSystem.CreateLightWeightInstance(4265); } }
            /// <summary>
            /// Obtain the Monte Mario Rome coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem MonteMarioRome { get { return CoordinateSystem.CreateLightWeightInstance(4806); } }
            /// <summary>
            /// Obtain the NGO 1948 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem NGO1948 { get { return CoordinateSystem.CreateLightWeightInstance(4273); } }
            /// <summary>
            /// Obtain the NGO 1948 Oslo coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem NGO1948Oslo { get { return CoordinateSystem.CreateLightWeightInstance(4817); } }
            /// <summary>
            /// Obtain the Nord de Guerre Paris coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem NorddeGuerreParis { get { return CoordinateSystem.CreateLightWeightInstance(4902); } }
            /// <summary>
            /// Obtain the Nouvelle Triangulation Francaise coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem NouvelleTriangulationFrancaise { get { return CoordinateSystem.CreateLightWeightInstance(4275); } }
            /// <summary>
            /// Obtain the NTF Paris coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem NTFParis { get { return CoordinateSystem.CreateLightWeightInstance(4807); } }
            /// <summary>
            /// Obtain the OSGB 1936 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem OSGB1936 { get { return CoordinateSystem.CreateLightWeightInstance(4277); } }
            /// <summary>
            /// Obtain the OSGB 1970 SN coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem OSGB1970SN { get { return CoordinateSystem.CreateLightWeightInstance(4278); } }
            /// <summary>
            /// Obtain the OSNI 1952 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem OSNI1952 { get { return CoordinateSystem.CreateLightWeightInstance(4188); } }
            /// <summary>
            /// Obtain the OSSN 1980 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem OSSN1980 { get { return CoordinateSystem.CreateLightWeightInstance(4279); } }
            /// <summary>
            /// Obtain the PD 83 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem PD83 { get { return CoordinateSystem.CreateLightWeightInstance(4746); } }
            /// <summary>
            /// Obtain the Pulkovo 1942 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Pulkovo1942 { get { return CoordinateSystem.CreateLightWeightInstance(4284); } }
            /// <summary>
            /// Obtain the Pulkovo 1942 Adj 1958 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Pulkovo1942Adj1958 { get { return CoordinateSystem.CreateLightWeightInstance(4179); } }
            /// <summary>
            /// Obtain the Pulkovo 1942 Adj 1983 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Pulkovo1942Adj1983 { get { return CoordinateSystem.CreateLightWeightInstance(4178); } }
            /// <summary>
            /// Obtain the Pulkovo 1995 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Pulkovo1995 { get { return CoordinateSystem.CreateLightWeightInstance(4200); } }
            /// <summary>
            /// Obtain the PZ 1990 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem PZ1990 { get { return CoordinateSystem.CreateLightWeightInstance(4740); } }
            /// <summary>
            /// Obtain Qornoq coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.NorthAmerica.", false), EditorBrowsable(EditorBrowsableState.Never)]
            public static CoordinateSystem Qornoq { get { return CoordinateSystem.CreateLightWeightInstance(4287); } }
            /// <summary>
            /// Obtain the RD 83 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem RD83 { get { return CoordinateSystem.CreateLightWeightInstance(4745); } }
            /// <summary>
            /// Obtain the Reseau National Belge 1950 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem ReseauNationalBelge1950 { get { return CoordinateSystem.CreateLightWeightInstance(4215); } }
            /// <summary>
            /// Obtain the Reseau National Belge 1972 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            [Obsolete("Use Belge1972 instead.", false), EditorBrowsable(EditorBrowsableState.Never)]
            public static CoordinateSystem ReseauNationalBelge1972 { get { return CoordinateSystem.CreateLightWeightInstance(4313); } }
            /// <summary>
            /// Obtain the Reykjavik 1900 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Reykjavik1900 { get { return CoordinateSystem.CreateLightWeightInstance(4657); } }
            /// <summary>
            /// Obtain the RGF 1993 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem RGF1993 { get { return CoordinateSystem.CreateLightWeightInstance(4171); } }
            /// <summary>
            /// Obtain the Roma 1940 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Roma1940 { get { return CoordinateSystem.CreateLightWeightInstance(104127); } }
            /// <summary>
            /// Obtain the RT 1990 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem RT1990 { get { return CoordinateSystem.CreateLightWeightInstance(4124); } }
            /// <summary>
            /// Obtain the RT 38 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem RT38 { get { return CoordinateSystem.CreateLightWeightInstance(4308); } }
            /// <summary>
            /// Obtain the RT 38 Stockholm coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem RT38Stockholm { get { return CoordinateSystem.CreateLightWeightInstance(4814); } }
            /// <summary>
            /// Obtain the S42 Hungary coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem S42Hungary { get { return CoordinateSystem.CreateLightWeightInstance(37257); } }
            /// <summary>
            /// Obtain the S-JTSK coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem SJTSK { get { return CoordinateSystem.CreateLightWeightInstance(4156); } }
            /// <summary>
            /// Obtain the S-JTSK Ferro coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem SJTSKFerro { get { return CoordinateSystem.CreateLightWeightInstance(4818); } }
            /// <summary>
            /// Obtain the Slovenia 1996 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Slovenia1996 { get { return CoordinateSystem.CreateLightWeightInstance(4765); } }
            /// <summary>
            /// Obtain the SREF 98 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem SREF98 { get { return CoordinateSystem.CreateLightWeightInstance(4075); } }
            /// <summary>
            /// Obtain the SWEREF99 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem SWEREF99 { get { return CoordinateSystem.CreateLightWeightInstance(4619); } }
            /// <summary>
            /// Obtain the Swiss TRF 1995 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem SwissTRF1995 { get { return CoordinateSystem.CreateLightWeightInstance(4151); } }
            /// <summary>
            /// Obtain the TM 65 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem TM65 { get { return CoordinateSystem.CreateLightWeightInstance(4299); } }
            /// <summary>
            /// Obtain the TM 75 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem TM75 { get { return CoordinateSystem.CreateLightWeightInstance(4300); } }
        }
        /// <summary>
        /// Nested class that contains static read-only properties that return coordinate systems for the Indian Ocean region.
        /// </summary>
        public static class IndianOcean
        {
            /// <summary>
            /// Obtain the Anna 1 Astro 1965 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Anna1Astro1965 { get { return CoordinateSystem.CreateLightWeightInstance(4708); } }
            /// <summary>
            /// Obtain the Combani 1950 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Combani1950 { get { return CoordinateSystem.CreateLightWeightInstance(4632); } }
            /// <summary>
            /// Obtain the Gan 1970 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Gan1970 { get { return CoordinateSystem.CreateLightWeightInstance(4684); } }
            /// <summary>
            /// Obtain the Grand Comoros coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem GrandComoros { get { return CoordinateSystem.CreateLightWeightInstance(4646); } }
            /// <summary>
            /// Obtain the ISTS 073 Astro 1969 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem ISTS073Astro1969 { get { return CoordinateSystem.CreateLightWeightInstance(4724); } }
            /// <summary>
            /// Obtain the Kerguelen Island 1949 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem KerguelenIsland1949 { get { return CoordinateSystem.CreateLightWeightInstance(4698); } }
            /// <summary>
            /// Obtain the Mahe 1971 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Mahe1971 { get { return CoordinateSystem.CreateLightWeightInstance(4256); } }
            /// <summary>
            /// Obtain the Reunion 1947 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem Reunion1947 { get { return CoordinateSystem.CreateLightWeightInstance(4626); } }
            /// <summary>
            /// Obtain the RGR 1992 coordinate system.
            /// </summary>
            /// <value>A new coordinate system.</value>
            public static CoordinateSystem RGR1992 { get { return CoordinateSystem.CreateLightWeightInstance(4627); } }
        }
    }
}
}
