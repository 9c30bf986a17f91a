namespace ESRI.ArcGISExplorer.Geometry
{
    using System;
    using System.ComponentModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    using ESRI.ArcGISExplorer.Internal;

    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
    {
        public static partial class ProjectedCoordinateSystems
        {
            public static partial class CountySystems
            {
                public static partial class Minnesota
                {
                    /// <summary>
                    /// Harn adjusted Minnesota Morrison (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNMorrisonUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNMorrisonFeet => CreateLightWeightInstance(103755);

                    /// <summary>
                    /// Harn adjusted Minnesota Mower (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNMowerUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNMowerFeet => CreateLightWeightInstance(103756);

                    /// <summary>
                    /// Harn adjusted Minnesota Murray (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNMurrayUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNMurrayFeet => CreateLightWeightInstance(103757);

                    /// <summary>
                    /// Harn adjusted Minnesota Nicollet (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNNicolletUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNNicolletFeet => CreateLightWeightInstance(103758);

                    /// <summary>
                    /// Harn adjusted Minnesota Nobles (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNNoblesUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNNoblesFeet => CreateLightWeightInstance(103759);

                    /// <summary>
                    /// Harn adjusted Minnesota Norman (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNNormanUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNNormanFeet => CreateLightWeightInstance(103760);

                    /// <summary>
                    /// Harn adjusted Minnesota Olmsted (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNOlmstedUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNOlmstedFeet => CreateLightWeightInstance(103761);

                    /// <summary>
                    /// Harn adjusted Minnesota Ottertail (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNOttertailUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNOttertailFeet => CreateLightWeightInstance(103762);

                    /// <summary>
                    /// Harn adjusted Minnesota Pennington (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNPenningtonUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNPenningtonFeet => CreateLightWeightInstance(103763);

                    /// <summary>
                    /// Harn adjusted Minnesota Pine (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNPineUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNPineFeet => CreateLightWeightInstance(103764);

                    /// <summary>
                    /// Harn adjusted Minnesota Pipestone (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNPipestoneUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNPipestoneFeet => CreateLightWeightInstance(103765);

                    /// <summary>
                    /// Harn adjusted Minnesota Polk (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNPolkUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNPolkFeet => CreateLightWeightInstance(103766);

                    /// <summary>
                    /// Harn adjusted Minnesota Pope (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNPopeUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNPopeFeet => CreateLightWeightInstance(103767);

                    /// <summary>
                    /// Harn adjusted Minnesota Ramsey (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNRamseyUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNRamseyFeet => CreateLightWeightInstance(103768);

                    /// <summary>
                    /// Harn adjusted Minnesota Red Lake (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNRedLakeUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNRedLakeFeet => CreateLightWeightInstance(103769);

                    /// <summary>
                    /// Harn adjusted Minnesota Redwood (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNRedwoodUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNRedwoodFeet => CreateLightWeightInstance(103770);

                    /// <summary>
                    /// Harn adjusted Minnesota Renville (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNRenvilleUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNRenvilleFeet => CreateLightWeightInstance(103771);

                    /// <summary>
                    /// Harn adjusted Minnesota Rice (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNRiceUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNRiceFeet => CreateLightWeightInstance(103772);

                    /// <summary>
                    /// Harn adjusted Minnesota Rock (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNRockUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNRockFeet => CreateLightWeightInstance(103773);

                    /// <summary>
                    /// Harn adjusted Minnesota Roseau (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNRoseauUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNRoseauFeet => CreateLightWeightInstance(103774);

                    /// <summary>
                    /// Harn adjusted Minnesota St. Louis North (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNStLouisNorthUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNStLouisNorthFeet => CreateLightWeightInstance(103775);

                    /// <summary>
                    /// Harn adjusted Minnesota St. Louis Central (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNStLouisCentralUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNStLouisCentralFeet => CreateLightWeightInstance(103776);

                    /// <summary>
                    /// Harn adjusted Minnesota St. Louis South (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNStLouisSouthUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNStLouisSouthFeet => CreateLightWeightInstance(103777);

                    /// <summary>
                    /// Harn adjusted Minnesota Scott (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNScottUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNScottFeet => CreateLightWeightInstance(103778);

                    /// <summary>
                    /// Harn adjusted Minnesota Sherburne (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNSherburneUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNSherburneFeet => CreateLightWeightInstance(103779);

                    /// <summary>
                    /// Harn adjusted Minnesota Sibley (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNSibleyUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNSibleyFeet => CreateLightWeightInstance(103780);

                    /// <summary>
                    /// Harn adjusted Minnesota Stearns (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNStearnsUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNStearnsFeet => CreateLightWeightInstance(103781);

                    /// <summary>
                    /// Harn adjusted Minnesota Steele (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNSteeleUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNSteeleFeet => CreateLightWeightInstance(103782);

                    /// <summary>
                    /// Harn adjusted Minnesota Stevens (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNStevensUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNStevensFeet => CreateLightWeightInstance(103783);

                    /// <summary>
                    /// Harn adjusted Minnesota Swift (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNSwiftUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNSwiftFeet => CreateLightWeightInstance(103784);

                    /// <summary>
                    /// Harn adjusted Minnesota Todd (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNToddUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNToddFeet => CreateLightWeightInstance(103785);

                    /// <summary>
                    /// Harn adjusted Minnesota Traverse (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNTraverseUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNTraverseFeet => CreateLightWeightInstance(103786);

                    /// <summary>
                    /// Harn adjusted Minnesota Wabasha (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNWabashaUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNWabashaFeet => CreateLightWeightInstance(103787);

                    /// <summary>
                    /// Harn adjusted Minnesota Wadena (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNWadenaUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNWadenaFeet => CreateLightWeightInstance(103788);

                    /// <summary>
                    /// Harn adjusted Minnesota Waseca (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNWasecaUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNWasecaFeet => CreateLightWeightInstance(103789);

                    /// <summary>
                    /// Harn adjusted Minnesota Watonwan (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNWatonwanUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNWatonwanFeet => CreateLightWeightInstance(103790);

                    /// <summary>
                    /// Harn adjusted Minnesota Winona (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNWinonaUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNWinonaFeet => CreateLightWeightInstance(103791);

                    /// <summary>
                    /// Harn adjusted Minnesota Wright (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNWrightUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNWrightFeet => CreateLightWeightInstance(103792);

                    /// <summary>
                    /// Harn adjusted Minnesota Yellow Medicine (US Foot) Coordinate System.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.CountySystems.Minnesota.USFeet.NAD1983HARNAdjMNYellowMedicineUSFeet instead.")]
                    public static CoordinateSystem NAD1983HARNAdjMNYellowMedicineFeet => CreateLightWeightInstance(103793);

                    /// <summary>
                    /// Minnesota county coordinate systems in meters.
                    /// </summary>
                    public static partial class Meters
                    {
                        /// <summary>
                        /// Harn adjusted Minnesota Aitkin (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNAitkinMeters => CreateLightWeightInstance(103600);

                        /// <summary>
                        /// Harn adjusted Minnesota Anoka (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNAnokaMeters => CreateLightWeightInstance(103608);

                        /// <summary>
                        /// Harn adjusted Minnesota Becker (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNBeckerMeters => CreateLightWeightInstance(103609);

                        /// <summary>
                        /// Harn adjusted Minnesota Beltrami North (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNBeltramiNorthMeters => CreateLightWeightInstance(103610);

                        /// <summary>
                        /// Harn adjusted Minnesota Beltrami South (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNBeltramiSouthMeters => CreateLightWeightInstance(103611);

                        /// <summary>
                        /// Harn adjusted Minnesota Benton (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNBentonMeters => CreateLightWeightInstance(103612);

                        /// <summary>
                        /// Harn adjusted Minnesota Big Stone (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNBigStoneMeters => CreateLightWeightInstance(103613);

                        /// <summary>
                        /// Harn adjusted Minnesota Blue Earth (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNBlueEarthMeters => CreateLightWeightInstance(103614);

                        /// <summary>
                        /// Harn adjusted Minnesota Brown (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNBrownMeters => CreateLightWeightInstance(103615);

                        /// <summary>
                        /// Harn adjusted Minnesota Carlton (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNCarltonMeters => CreateLightWeightInstance(103616);

                        /// <summary>
                        /// Harn adjusted Minnesota Carver (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNCarverMeters => CreateLightWeightInstance(103617);

                        /// <summary>
                        /// Harn adjusted Minnesota Cass North (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNCassNorthMeters => CreateLightWeightInstance(103618);

                        /// <summary>
                        /// Harn adjusted Minnesota Cass South (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNCassSouthMeters => CreateLightWeightInstance(103619);

                        /// <summary>
                        /// Harn adjusted Minnesota Chippewa (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNChippewaMeters => CreateLightWeightInstance(103620);

                        /// <summary>
                        /// Harn adjusted Minnesota Chisago (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNChisagoMeters => CreateLightWeightInstance(103621);

                        /// <summary>
                        /// Harn adjusted Minnesota Clay (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNClayMeters => CreateLightWeightInstance(103601);

                        /// <summary>
                        /// Harn adjusted Minnesota Clearwater (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNClearwaterMeters => CreateLightWeightInstance(103602);

                        /// <summary>
                        /// Harn adjusted Minnesota Cook North (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNCookNorthMeters => CreateLightWeightInstance(103622);

                        /// <summary>
                        /// Harn adjusted Minnesota Cook South (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNCookSouthMeters => CreateLightWeightInstance(103623);

                        /// <summary>
                        /// Harn adjusted Minnesota Cottonwood (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNCottonwoodMeters => CreateLightWeightInstance(103624);

                        /// <summary>
                        /// Harn adjusted Minnesota Crow Wing (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNCrowWingMeters => CreateLightWeightInstance(103625);

                        /// <summary>
                        /// Harn adjusted Minnesota Dakota (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNDakotaMeters => CreateLightWeightInstance(103626);

                        /// <summary>
                        /// Harn adjusted Minnesota Dodge (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNDodgeMeters => CreateLightWeightInstance(103627);

                        /// <summary>
                        /// Harn adjusted Minnesota Douglas (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNDouglasMeters => CreateLightWeightInstance(103628);

                        /// <summary>
                        /// Harn adjusted Minnesota Faribault (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNFaribaultMeters => CreateLightWeightInstance(103629);

                        /// <summary>
                        /// Harn adjusted Minnesota Fillmore (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNFillmoreMeters => CreateLightWeightInstance(103630);

                        /// <summary>
                        /// Harn adjusted Minnesota Freeborn (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNFreebornMeters => CreateLightWeightInstance(103631);

                        /// <summary>
                        /// Harn adjusted Minnesota Goodhue (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNGoodhueMeters => CreateLightWeightInstance(103632);

                        /// <summary>
                        /// Harn adjusted Minnesota Grant (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNGrantMeters => CreateLightWeightInstance(103633);

                        /// <summary>
                        /// Harn adjusted Minnesota Hennepin (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNHennepinMeters => CreateLightWeightInstance(103634);

                        /// <summary>
                        /// Harn adjusted Minnesota Houston (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNHoustonMeters => CreateLightWeightInstance(103635);

                        /// <summary>
                        /// Harn adjusted Minnesota Hubbard (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNHubbardMeters => CreateLightWeightInstance(103603);

                        /// <summary>
                        /// Harn adjusted Minnesota Isanti (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNIsantiMeters => CreateLightWeightInstance(103636);

                        /// <summary>
                        /// Harn adjusted Minnesota Itasca North (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNItascaNorthMeters => CreateLightWeightInstance(103637);

                        /// <summary>
                        /// Harn adjusted Minnesota Itasca South (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNItascaSouthMeters => CreateLightWeightInstance(103638);

                        /// <summary>
                        /// Harn adjusted Minnesota Jackson (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNJacksonMeters => CreateLightWeightInstance(103639);

                        /// <summary>
                        /// Harn adjusted Minnesota Kanabec (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNKanabecMeters => CreateLightWeightInstance(103640);

                        /// <summary>
                        /// Harn adjusted Minnesota Kandiyohi (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNKandiyohiMeters => CreateLightWeightInstance(103641);

                        /// <summary>
                        /// Harn adjusted Minnesota Kittson (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNKittsonMeters => CreateLightWeightInstance(103642);

                        /// <summary>
                        /// Harn adjusted Minnesota Koochiching (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNKoochichingMeters => CreateLightWeightInstance(103643);

                        /// <summary>
                        /// Harn adjusted Minnesota Lac Qui Parle (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNLacQuiParleMeters => CreateLightWeightInstance(103644);

                        /// <summary>
                        /// Harn adjusted Minnesota Lake (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNLakeMeters => CreateLightWeightInstance(103604);

                        /// <summary>
                        /// Harn adjusted Minnesota Lake of the Woods North (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNLakeoftheWoodsNorthMeters => CreateLightWeightInstance(103645);

                        /// <summary>
                        /// Harn adjusted Minnesota Lake of the Woods South (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNLakeoftheWoodsSouthMeters => CreateLightWeightInstance(103646);

                        /// <summary>
                        /// Harn adjusted Minnesota Le Sueur (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNLeSueurMeters => CreateLightWeightInstance(103647);

                        /// <summary>
                        /// Harn adjusted Minnesota Lincoln (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNLincolnMeters => CreateLightWeightInstance(103648);

                        /// <summary>
                        /// Harn adjusted Minnesota Lyon (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNLyonMeters => CreateLightWeightInstance(103649);

                        /// <summary>
                        /// Harn adjusted Minnesota McLeod (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNMcLeodMeters => CreateLightWeightInstance(103650);

                        /// <summary>
                        /// Harn adjusted Minnesota Mahnomen (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNMahnomenMeters => CreateLightWeightInstance(103651);

                        /// <summary>
                        /// Harn adjusted Minnesota Marshall (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNMarshallMeters => CreateLightWeightInstance(103652);

                        /// <summary>
                        /// Harn adjusted Minnesota Martin (Meters) Coordinate System.
                        /// </summary>
                        public static CoordinateSystem NAD1983HARNAdjMNMartinMeters => CreateLightWeightInstance(103653);
                    }
                }
            }
        }
    }
}
