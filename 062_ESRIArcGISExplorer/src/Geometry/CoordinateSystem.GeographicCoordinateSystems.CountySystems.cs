using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
    {
        #region Public Definitions
        /// <summary>
        /// The GeographicCoordinateSystems class of CoordinateSystem.
        /// </summary>
        public static partial class GeographicCoordinateSystems
        {
            /// <summary>
            /// The CountySystems class of CoordinateSystem.
            /// </summary>
            public static partial class CountySystems
            {
                #region NAD1983HARNAdjMNCookSouth

                /// <summary>
                /// The NAD1983 HARN Adj MN Cook South coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNCookSouth { get { return CoordinateSystem.CreateLightWeightInstance(104715); } }
                #endregion

                #region NAD1983HARNAdjMNCottonwood

                /// <summary>
                /// The NAD1983 HARN Adj MN Cottonwood coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNCottonwood { get { return CoordinateSystem.CreateLightWeightInstance(104716); } }
                #endregion

                #region NAD1983HARNAdjMNCrowWing

                /// <summary>
                /// The NAD1983 HARN Adj MN Crow Wing coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNCrowWing { get { return CoordinateSystem.CreateLightWeightInstance(104717); } }
                #endregion

                #region NAD1983HARNAdjMNDakota

                /// <summary>
                /// The NAD1983 HARN Adj MN Dakota coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNDakota { get { return CoordinateSystem.CreateLightWeightInstance(104718); } }
                #endregion

                #region NAD1983HARNAdjMNDodge

                /// <summary>
                /// The NAD1983 HARN Adj MN Dodge coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNDodge { get { return CoordinateSystem.CreateLightWeightInstance(104719); } }
                #endregion

                #region NAD1983HARNAdjMNDouglas

                /// <summary>
                /// The NAD1983 HARN Adj MN Douglas coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNDouglas { get { return CoordinateSystem.CreateLightWeightInstance(104720); } }
                #endregion

                #region NAD1983HARNAdjMNFaribault

                /// <summary>
                /// The NAD1983 HARN Adj MN Faribault coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNFaribault { get { return CoordinateSystem.CreateLightWeightInstance(104721); } }
                #endregion

                #region NAD1983HARNAdjMNFillmore

                /// <summary>
                /// The NAD1983 HARN Adj MN Fillmore coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNFillmore { get { return CoordinateSystem.CreateLightWeightInstance(104722); } }
                #endregion

                #region NAD1983HARNAdjMNFreeborn

                /// <summary>
                /// The NAD1983 HARN Adj MN Freeborn coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNFreeborn { get { return CoordinateSystem.CreateLightWeightInstance(104723); } }
                #endregion

                #region NAD1983HARNAdjMNGoodhue

                /// <summary>
                /// The NAD1983 HARN Adj MN Goodhue coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNGoodhue { get { return CoordinateSystem.CreateLightWeightInstance(104724); } }
                #endregion

                #region NAD1983HARNAdjMNGrant

                /// <summary>
                /// The NAD1983 HARN Adj MN Grant coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNGrant { get { return CoordinateSystem.CreateLightWeightInstance(104725); } }
                #endregion

                #region NAD1983HARNAdjMNHennepin

                /// <summary>
                /// The NAD1983 HARN Adj MN Hennepin coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNHennepin { get { return CoordinateSystem.CreateLightWeightInstance(104726); } }
                #endregion

                #region NAD1983HARNAdjMNHouston

                /// <summary>
                /// The NAD1983 HARN Adj MN Houston coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNHouston { get { return CoordinateSystem.CreateLightWeightInstance(104727); } }
                #endregion

                #region NAD1983HARNAdjMNIsanti

                /// <summary>
                /// The NAD1983 HARN Adj MN Isanti coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNIsanti { get { return CoordinateSystem.CreateLightWeightInstance(104728); } }
                #endregion

                #region NAD1983HARNAdjMNItascaNorth

                /// <summary>
                /// The NAD1983 HARN Adj MN Itasca North coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNItascaNorth { get { return CoordinateSystem.CreateLightWeightInstance(104729); } }
                #endregion

                #region NAD1983HARNAdjMNItascaSouth

                /// <summary>
                /// The NAD1983 HARN Adj MN Itasca South coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNItascaSouth { get { return CoordinateSystem.CreateLightWeightInstance(104730); } }
                #endregion

                #region NAD1983HARNAdjMNJackson

                /// <summary>
                /// The NAD1983 HARN Adj MN Jackson coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNJackson { get { return CoordinateSystem.CreateLightWeightInstance(104731); } }
                #endregion

                #region NAD1983HARNAdjMNKanabec

                /// <summary>
                /// The NAD1983 HARN Adj MN Kanabec coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNKanabec { get { return CoordinateSystem.CreateLightWeightInstance(104732); } }
                #endregion

                #region NAD1983HARNAdjMNKandiyohi

                /// <summary>
                /// The NAD1983 HARN Adj MN Kandiyohi coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNKandiyohi { get { return CoordinateSystem.CreateLightWeightInstance(104733); } }
                #endregion

                #region NAD1983HARNAdjMNKittson

                /// <summary>
                /// The NAD1983 HARN Adj MN Kittson coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNKittson { get { return CoordinateSystem.CreateLightWeightInstance(104734); } }
                #endregion

                #region NAD1983HARNAdjMNKoochiching

                /// <summary>
                /// The NAD1983 HARN Adj MN Koochiching coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNKoochiching { get { return CoordinateSystem.CreateLightWeightInstance(104735); } }
                #endregion

                #region NAD1983HARNAdjMNLacQuiParle

                /// <summary>
                /// The NAD1983 HARN Adj MN Lac Qui Parle coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNLacQuiParle { get { return CoordinateSystem.CreateLightWeightInstance(104736); } }
                #endregion

                #region NAD1983HARNAdjMNLakeoftheWoodsNorth

                /// <summary>
                /// The NAD1983 HARN Adj MN Lake of the Woods North coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNLakeoftheWoodsNorth { get { return CoordinateSystem.CreateLightWeightInstance(104737); } }
                #endregion

                #region NAD1983HARNAdjMNLakeoftheWoodsSouth

                /// <summary>
                /// The NAD1983 HARN Adj MN Lake of the Woods South coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNLakeoftheWoodsSouth { get { return CoordinateSystem.CreateLightWeightInstance(104738); } }
                #endregion

                #region NAD1983HARNAdjMNLeSueur

                /// <summary>
                /// The NAD1983 HARN Adj MN Le Sueur coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNLeSueur { get { return CoordinateSystem.CreateLightWeightInstance(104739); } }
                #endregion

                #region NAD1983HARNAdjMNLincoln

                /// <summary>
                /// The NAD1983 HARN Adj MN Lincoln coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNLincoln { get { return CoordinateSystem.CreateLightWeightInstance(104740); } }
                #endregion

                #region NAD1983HARNAdjMNLyon

                /// <summary>
                /// The NAD1983 HARN Adj MN Lyon coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNLyon { get { return CoordinateSystem.CreateLightWeightInstance(104741); } }
                #endregion

                #region NAD1983HARNAdjMNMahnomen

                /// <summary>
                /// The NAD1983 HARN Adj MN Mahnomen coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNMahnomen { get { return CoordinateSystem.CreateLightWeightInstance(104743); } }
                #endregion

                #region NAD1983HARNAdjMNMarshall

                /// <summary>
                /// The NAD1983 HARN Adj MN Marshall coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNMarshall { get { return CoordinateSystem.CreateLightWeightInstance(104744); } }
                #endregion

                #region NAD1983HARNAdjMNMartin

                /// <summary>
                /// The NAD1983 HARN Adj MN Martin coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNMartin { get { return CoordinateSystem.CreateLightWeightInstance(104745); } }
                #endregion

                #region NAD1983HARNAdjMNMcLeod

                /// <summary>
                /// The NAD1983 HARN Adj MN McLeod coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNMcLeod { get { return CoordinateSystem.CreateLightWeightInstance(104742); } }
                #endregion

                #region NAD1983HARNAdjMNMeeker

                /// <summary>
                /// The NAD1983 HARN Adj MN Meeker coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNMeeker { get { return CoordinateSystem.CreateLightWeightInstance(104746); } }
                #endregion

                #region NAD1983HARNAdjMNMorrison

                /// <summary>
                /// The NAD1983 HARN Adj MN Morrison coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNMorrison { get { return CoordinateSystem.CreateLightWeightInstance(104747); } }
                #endregion

                #region NAD1983HARNAdjMNMower

                /// <summary>
                /// The NAD1983 HARN Adj MN Mower coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNMower { get { return CoordinateSystem.CreateLightWeightInstance(104748); } }
                #endregion

                #region NAD1983HARNAdjMNMurray

                /// <summary>
                /// The NAD1983 HARN Adj MN Murray coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNMurray { get { return CoordinateSystem.CreateLightWeightInstance(104749); } }
                #endregion

                #region NAD1983HARNAdjMNNicollet

                /// <summary>
                /// The NAD1983 HARN Adj MN Nicollet coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNNicollet { get { return CoordinateSystem.CreateLightWeightInstance(104750); } }
                #endregion

                #region NAD1983HARNAdjMNNobles

                /// <summary>
                /// The NAD1983 HARN Adj MN Nobles coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNNobles { get { return CoordinateSystem.CreateLightWeightInstance(104751); } }
                #endregion

                #region NAD1983HARNAdjMNNorman

                /// <summary>
                /// The NAD1983 HARN Adj MN Norman coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNNorman { get { return CoordinateSystem.CreateLightWeightInstance(104752); } }
                #endregion

                #region NAD1983HARNAdjMNOlmsted

                /// <summary>
                /// The NAD1983 HARN Adj MN Olmsted coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNOlmsted { get { return CoordinateSystem.CreateLightWeightInstance(104753); } }
                #endregion

                #region NAD1983HARNAdjMNOttertail

                /// <summary>
                /// The NAD1983 HARN Adj MN Ottertail coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNOttertail { get { return CoordinateSystem.CreateLightWeightInstance(104754); } }
                #endregion

                #region NAD1983HARNAdjMNPennington

                /// <summary>
                /// The NAD1983 HARN Adj MN Pennington coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNPennington { get { return CoordinateSystem.CreateLightWeightInstance(104755); } }
                #endregion

                #region NAD1983HARNAdjMNPine

                /// <summary>
                /// The NAD1983 HARN Adj MN Pine coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNPine { get { return CoordinateSystem.CreateLightWeightInstance(104756); } }
                #endregion

                #region NAD1983HARNAdjMNPipestone

                /// <summary>
                /// The NAD1983 HARN Adj MN Pipestone coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNPipestone { get { return CoordinateSystem.CreateLightWeightInstance(104757); } }
                #endregion

                #region NAD1983HARNAdjMNPolk

                /// <summary>
                /// The NAD1983 HARN Adj MN Polk coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNPolk { get { return CoordinateSystem.CreateLightWeightInstance(104758); } }
                #endregion

                #region NAD1983HARNAdjMNPope

                /// <summary>
                /// The NAD1983 HARN Adj MN Pope coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNPope { get { return CoordinateSystem.CreateLightWeightInstance(104759); } }
                #endregion

                #region NAD1983HARNAdjMNRamsey

                /// <summary>
                /// The NAD1983 HARN Adj MN Ramsey coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNRamsey { get { return CoordinateSystem.CreateLightWeightInstance(104760); } }
                #endregion

                #region NAD1983HARNAdjMNRedLake

                /// <summary>
                /// The NAD1983 HARN Adj MN Red Lake coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNRedLake { get { return CoordinateSystem.CreateLightWeightInstance(104761); } }
                #endregion

                #region NAD1983HARNAdjMNRedwood

                /// <summary>
                /// The NAD1983 HARN Adj MN Redwood coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNRedwood { get { return CoordinateSystem.CreateLightWeightInstance(104762); } }
                #endregion

                #region NAD1983HARNAdjMNRenville

                /// <summary>
                /// The NAD1983 HARN Adj MN Renville coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNRenville { get { return CoordinateSystem.CreateLightWeightInstance(104763); } }
                #endregion

                #region NAD1983HARNAdjMNRice

                /// <summary>
                /// The NAD1983 HARN Adj MN Rice coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNRice { get { return CoordinateSystem.CreateLightWeightInstance(104764); } }
                #endregion

                #region NAD1983HARNAdjMNRock

                /// <summary>
                /// The NAD1983 HARN Adj MN Rock coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNRock { get { return CoordinateSystem.CreateLightWeightInstance(104765); } }
                #endregion

                #region NAD1983HARNAdjMNRoseau

                /// <summary>
                /// The NAD1983 HARN Adj MN Roseau coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNRoseau { get { return CoordinateSystem.CreateLightWeightInstance(104766); } }
                #endregion

                #region NAD1983HARNAdjMNScott

                /// <summary>
                /// The NAD1983 HARN Adj MN Scott coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNScott { get { return CoordinateSystem.CreateLightWeightInstance(104770); } }
                #endregion

                #region NAD1983HARNAdjMNSherburne

                /// <summary>
                /// The NAD1983 HARN Adj MN Sherburne coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNSherburne { get { return CoordinateSystem.CreateLightWeightInstance(104771); } }
                #endregion

                #region NAD1983HARNAdjMNSibley

                /// <summary>
                /// The NAD1983 HARN Adj MN Sibley coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNSibley { get { return CoordinateSystem.CreateLightWeightInstance(104772); } }
                #endregion

                #region NAD1983HARNAdjMNStearns

                /// <summary>
                /// The NAD1983 HARN Adj MN Stearns coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNStearns { get { return CoordinateSystem.CreateLightWeightInstance(104773); } }
                #endregion

                #region NAD1983HARNAdjMNSteele

                /// <summary>
                /// The NAD1983 HARN Adj MN Steele coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNSteele { get { return CoordinateSystem.CreateLightWeightInstance(104774); } }
                #endregion

                #region NAD1983HARNAdjMNStevens

                /// <summary>
                /// The NAD1983 HARN Adj MN Stevens coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNStevens { get { return CoordinateSystem.CreateLightWeightInstance(104775); } }
                #endregion

                #region NAD1983HARNAdjMNStLouisCentral

                /// <summary>
                /// The NAD1983 HARN Adj MN St. Louis Central coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNStLouisCentral { get { return CoordinateSystem.CreateLightWeightInstance(104768); } }
                #endregion

                #region NAD1983HARNAdjMNStLouisNorth

                /// <summary>
                /// The NAD1983 HARN Adj MN St. Louis North coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNStLouisNorth { get { return CoordinateSystem.CreateLightWeightInstance(104767); } }
                #endregion

                #region NAD1983HARNAdjMNStLouisSouth

                /// <summary>
                /// The NAD1983 HARN Adj MN St. Louis South coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNStLouisSouth { get { return CoordinateSystem.CreateLightWeightInstance(104769); } }
                #endregion

                #region NAD1983HARNAdjMNSwift

                /// <summary>
                /// The NAD1983 HARN Adj MN Swift coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNSwift { get { return CoordinateSystem.CreateLightWeightInstance(104776); } }
                #endregion

                #region NAD1983HARNAdjMNTodd

                /// <summary>
                /// The NAD1983 HARN Adj MN Todd coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNTodd { get { return CoordinateSystem.CreateLightWeightInstance(104777); } }
                #endregion

                #region NAD1983HARNAdjMNTraverse

                /// <summary>
                /// The NAD1983 HARN Adj MN Traverse coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNTraverse { get { return CoordinateSystem.CreateLightWeightInstance(104778); } }
                #endregion

                #region NAD1983HARNAdjMNWabasha

                /// <summary>
                /// The NAD1983 HARN Adj MN Wabasha coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNWabasha { get { return CoordinateSystem.CreateLightWeightInstance(104779); } }
                #endregion

                #region NAD1983HARNAdjMNWadena

                /// <summary>
                /// The NAD1983 HARN Adj MN Wadena coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNWadena { get { return CoordinateSystem.CreateLightWeightInstance(104780); } }
                #endregion

                #region NAD1983HARNAdjMNWaseca

                /// <summary>
                /// The NAD1983 HARN Adj MN Waseca coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNWaseca { get { return CoordinateSystem.CreateLightWeightInstance(104781); } }
                #endregion

                #region NAD1983HARNAdjMNWatonwan

                /// <summary>
                /// The NAD1983 HARN Adj MN Watonwan coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNWatonwan { get { return CoordinateSystem.CreateLightWeightInstance(104782); } }
                #endregion

                #region NAD1983HARNAdjMNWinona

                /// <summary>
                /// The NAD1983 HARN Adj MN Winona coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNWinona { get { return CoordinateSystem.CreateLightWeightInstance(104783); } }
                #endregion

                #region NAD1983HARNAdjMNWright

                /// <summary>
                /// The NAD1983 HARN Adj MN Wright coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNWright { get { return CoordinateSystem.CreateLightWeightInstance(104784); } }
                #endregion

                #region NAD1983HARNAdjMNYellowMedicine

                /// <summary>
                /// The NAD1983 HARN Adj MN Yellow Medicine coordinate system.
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.GeographicCoordinateSystems.CountySystems.Minnesota.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjMNYellowMedicine { get { return CoordinateSystem.CreateLightWeightInstance(104785); } }
                #endregion

                #region NAD1983HARNAdjWIAdams

                /// <summary>
                /// The NAD1983 HARN Adj WI Adams coordinate system.
                /// </summary>
                [Obsolete("No longer a valid CoordinateSystem.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjWIAdams { get { return CoordinateSystem.CreateLightWeightInstance(104800); } }
                #endregion

                #region NAD1983HARNAdjWIAshland

                /// <summary>
                /// The NAD1983 HARN Adj WI Ashland coordinate system.
                /// </summary>
                [Obsolete("No longer a valid CoordinateSystem.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem NAD1983HARNAdjWIAshland { get { return CoordinateSystem.CreateLightWeightInstance(104801); } }
                #endregion

            }
        }
        #endregion
    }
}
