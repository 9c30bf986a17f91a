using System;
using System.Xml.Serialization;
using System.Xml.Schema;

using ESRI.ArcGISExplorer.Internal;
using System.ComponentModel;
using System.Runtime.ConstrainedExecution;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGISExplorer.Geometry
{
    /// <summary>
    /// Defines a spatial reference system.
    /// </summary>
    public sealed partial class CoordinateSystem 
        : IDisposableWrapper, IXmlSerializable
    {
        #region Projected coordinate systems
        /// <summary>
        /// Holds specific projected coordinate systems for U.S. counties, cities,towns, and other municipalities.
        /// </summary>
        public static partial class ProjectedCoordinateSystems
        {
            /// <summary>
            /// Member(s) of CountySystems.
            /// </summary>
            public static partial class CountySystems
            {
                /// <summary>
                /// Member(s) of Minnesota.
                /// </summary>
                public static partial class Minnesota
                {
                    /// <summary>
                    /// Gets the coordinate system for the specified WKID.
                    /// </summary>
                    public static partial class Meters
                    {
                        #region Static members

                        /// <summary>
                        /// Meeker County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103654</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Meeker_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNMeekerMeters
                        {
                            // Each read calls CreateLightWeightInstance again, and no static field
                            // holds a result, so this class shares nothing between reads. A caller
                            // that reads the property in a loop repeats the call every time. The
                            // feet partner of Meeker, 103754, is 100 higher.
                            get
                            {
                                // The result goes straight back to the caller. The getter neither
                                // disposes it nor keeps a reference to it.
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103654);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Mille Lacs County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103605</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_MilleLacs_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNMilleLacsMeters
                        {
                            get
                            {
                                // Mille Lacs is 103605, well below the run from 103654 upward that
                                // its neighbours use. Mille Lacs, Washington and Wilkin take
                                // 103605 to 103607 in meters and 103705 to 103707 in feet.
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103605);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Morrison County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103655</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Morrison_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNMorrisonMeters
                        {
                            // Morrison's feet partner is 103755, 100 above 103655.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103655);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Mower County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103656</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Mower_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNMowerMeters
                        {
                            // Mower's feet partner is 103756, 100 above 103656.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103656);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Murray County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103657</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Murray_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNMurrayMeters
                        {
                            // Murray's feet partner is 103757, 100 above 103657.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103657);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Nicollet County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103658</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Nicollet_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNNicolletMeters
                        {
                            // Nicollet's feet partner is 103758, 100 above 103658.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103658);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Nobles County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103659</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Nobles_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNNoblesMeters
                        {
                            // Nobles' feet partner is 103759, 100 above 103659.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103659);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Norman County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103660</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Norman_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNNormanMeters
                        {
                            // Norman's feet partner is 103760, 100 above 103660.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103660);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Olmsted County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103661</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Olmsted_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNOlmstedMeters
                        {
                            // Olmsted's feet partner is 103761, 100 above 103661.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103661);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Otter Tail County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103662</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Ottertail_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNOttertailMeters
                        {
                            // Otter Tail's feet partner is 103762, 100 above 103662.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103662);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Pennington County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103663</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Pennington_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNPenningtonMeters
                        {
                            // Pennington's feet partner is 103763, 100 above 103663.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103663);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Pine County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103664</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Pine_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNPineMeters
                        {
                            // Pine's feet partner is 103764, 100 above 103664.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103664);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Pipestone County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103665</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Pipestone_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNPipestoneMeters
                        {
                            // Pipestone's feet partner is 103765, 100 above 103665.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103665);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Polk County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103666</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Polk_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNPolkMeters
                        {
                            // Polk's feet partner is 103766, 100 above 103666.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103666);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Pope County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103667</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Pope_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNPopeMeters
                        {
                            // Pope's feet partner is 103767, 100 above 103667.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103667);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Ramsey County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103668</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Ramsey_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNRamseyMeters
                        {
                            // Ramsey's feet partner is 103768, 100 above 103668.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103668);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Red Lake County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103669</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_RedLake_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNRedLakeMeters
                        {
                            // Red Lake's feet partner is 103769, 100 above 103669.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103669);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Redwood County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103670</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Redwood_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNRedwoodMeters
                        {
                            // Redwood's feet partner is 103770, 100 above 103670.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103670);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Renville County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103671</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Renville_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNRenvilleMeters
                        {
                            // Renville's feet partner is 103771, 100 above 103671.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103671);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Rice County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103672</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Rice_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNRiceMeters
                        {
                            // Rice's feet partner is 103772, 100 above 103672.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103672);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Rock County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103673</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Rock_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNRockMeters
                        {
                            // Rock's feet partner is 103773, 100 above 103673.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103673);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Roseau County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103674</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Roseau_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNRoseauMeters
                        {
                            // Roseau, 103674, is the last code before the three St. Louis parts.
                            // Its feet partner is 103774.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103674);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Scott County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103678</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Scott_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNScottMeters
                        {
                            // Scott jumps from Roseau's 103674 to 103678 because 103675 to 103677
                            // belong to the St. Louis North, Central and South parts listed
                            // further down. The feet partner is 103778.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103678);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Sherburne County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103679</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Sherburne_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNSherburneMeters
                        {
                            // Sherburne's feet partner is 103779, 100 above 103679.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103679);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Sibley County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103680</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Sibley_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNSibleyMeters
                        {
                            // Sibley's feet partner is 103780, 100 above 103680.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103680);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Stearns County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103681</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Stearns_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNStearnsMeters
                        {
                            // Stearns' feet partner is 103781, 100 above 103681.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103681);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Steele County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103682</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Steele_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNSteeleMeters
                        {
                            // Steele's feet partner is 103782, 100 above 103682.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103682);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Stevens County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103683</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Stevens_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNStevensMeters
                        {
                            // Stevens' feet partner is 103783, 100 above 103683. The St. Louis
                            // entries listed next are not in code order with it.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103683);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// St. Louis County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103676</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_StLouis_Central_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNStLouisCentralMeters
                        {
                            // Four meters properties share the summary "St. Louis County (1988) in
                            // meters", so only the property name and the code tell them apart. The
                            // codes are North 103675, Central 103676, South 103677 and whole
                            // county 103694. They are listed Central, whole, North, South, which
                            // is not code order, so a neighbouring entry's code says nothing about
                            // this one's.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103676);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// St. Louis County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103694</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_StLouis_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNStLouisMeters
                        {
                            // The whole-county St. Louis system is 103694 here and 103695 in
                            // USFeet, one apart. Every other county pair across these two classes
                            // is exactly 100 apart, for example Meeker 103654 and 103754. The feet
                            // code for this entry has to be looked up, not computed by adding 100.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103694);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// St. Louis County (1988) in meters
                        /// </summary>
                        /// <remarks>Original XML coordinate system name, "NAD1983_HARN_Adj_MN_StLouis_North_Meters".</remarks>
                        /// <value>Projection code: 103675</value>
                        /// <value>Projection name: NAD1983HARNAdjMNStLouisNorthMeters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNStLouisNorthMeters
                        {
                            // In this entry the underscored system name appears in the remarks and
                            // the value line gives the property-style name. A search for
                            // "NAD1983_HARN_Adj_MN_StLouis_North_Meters" finds this property
                            // through its remarks.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103675);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// St. Louis County (1988) in meters
                        /// </summary>
                        /// <remarks>Original XML coordinate system name, "NAD1983_HARN_Adj_MN_StLouis_South_Meters".</remarks>
                        /// <value>Projection code: 103677</value>
                        /// <value>Projection name: NAD1983HARNAdjMNStLouisSouthMeters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNStLouisSouthMeters
                        {
                            // South is 103677, so the three St. Louis parts hold the contiguous
                            // codes 103675 to 103677 even though Central is listed first. Their
                            // feet partners are 103775 to 103777 in the same order.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103677);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Swift County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103684</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Swift_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNSwiftMeters
                        {
                            // Swift's feet partner is 103784, 100 above 103684. Swift continues
                            // the run after Stevens 103683 despite the St. Louis entries listed
                            // between them.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103684);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Todd County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103685</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Todd_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNToddMeters
                        {
                            // Todd's feet partner is 103785, 100 above 103685.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103685);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Traverse County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103686</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Traverse_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNTraverseMeters
                        {
                            // Traverse's feet partner is 103786, 100 above 103686.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103686);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Wabasha County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103687</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Wabasha_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNWabashaMeters
                        {
                            // Wabasha's feet partner is 103787, 100 above 103687.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103687);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Wadena County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103688</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Wadena_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNWadenaMeters
                        {
                            // Wadena's feet partner is 103788, 100 above 103688.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103688);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Waseca County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103689</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Waseca_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNWasecaMeters
                        {
                            // Waseca's feet partner is 103789, 100 above 103689.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103689);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Washington County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103606</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Washington_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNWashingtonMeters
                        {
                            // Washington is 103606 and sits in the list between Waseca 103689 and
                            // Watonwan 103690, outside their run. Its feet partner is 103706.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103606);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Watonwan County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103690</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Watonwan_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNWatonwanMeters
                        {
                            // Watonwan's feet partner is 103790, 100 above 103690.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103690);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Wilkin County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103607</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Wilkin_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNWilkinMeters
                        {
                            // Wilkin is 103607 and sits in the list between Watonwan 103690 and
                            // Winona 103691, outside their run. Its feet partner is 103707.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103607);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Winona County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103691</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Winona_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNWinonaMeters
                        {
                            // Winona's feet partner is 103791, 100 above 103691.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103691);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Wright County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103692</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Wright_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNWrightMeters
                        {
                            // Wright's feet partner is 103792, 100 above 103692.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103692);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Yellow Medicine County (1988) in meters
                        /// </summary>
                        /// <value>Projection code: 103693</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_YellowMedicine_Meters</value>
                        public static CoordinateSystem NAD1983HARNAdjMNYellowMedicineMeters
                        {
                            // Yellow Medicine, 103693, is the highest meters code in this class
                            // apart from the whole-county St. Louis entry 103694. Its feet partner
                            // is 103793.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103693);
                                return newInstance;
                            }
                        }
                        #endregion
                    }

                    /// <summary>
                    /// Gets the coordinate system for the specified WKID.
                    /// </summary>
                    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible",
                        Justification = "I need them nested in this order.")]
                    public static class USFeet
                    {
                        #region Static members

                        /// <summary>
                        /// Aitkin County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103700</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Aitkin_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNAitkinUSFeet
                        {
                            // Aitkin opens the feet class at 103700. Codes 103700 to 103707 go to
                            // Aitkin, Clay, Clearwater, Hubbard, Lake, Mille Lacs, Washington and
                            // Wilkin, and the alphabetical run starts at Anoka with 103708. A
                            // county's code cannot be inferred from its place in this list.
                            get
                            {
                                // USFeet is not declared partial, unlike Meters, so every member
                                // it has is in this block. The unqualified
                                // CreateLightWeightInstance call therefore binds to a static
                                // method of an enclosing type, because a nested class reaches its
                                // outer types' statics without a prefix.
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103700);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Anoka County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103708</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Anoka_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNAnokaUSFeet
                        {
                            get
                            {
                                // Anoka starts the consecutive feet run at 103708, right after the
                                // low block that ends with Wilkin 103707.
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103708);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Becker County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103709</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Becker_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNBeckerUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103709);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Beltrami County (1988) in US Feet
                        /// </summary>
                        /// <remarks>Original XML system name "NAD1983_HARN_Adj_MN_Beltrami_North_UsFeet".</remarks>
                        /// <value>Projection code: 103710</value>
                        /// <value>Projection name: NAD1983HARNAdjMNBeltramiNorthUSFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNBeltramiNorthUSFeet
                        {
                            // Beltrami has two feet systems, North 103710 and South 103711, under
                            // the same summary, so the caller picks one by property name. Cass
                            // 103718/103719, Cook 103722/103723, Itasca 103737/103738 and Lake of
                            // the Woods 103745/103746 are split the same way.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103710);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Beltrami County (1988) in US Feet
                        /// </summary>
                        /// <remarks>Original XML system name "NAD1983_HARN_Adj_MN_Beltrami_South_UsFeet".</remarks>
                        /// <value>Projection code: 103711</value>
                        /// <value>Projection name: NAD1983HARNAdjMNBeltramiSouthUSFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNBeltramiSouthUSFeet
                        {
                            // South is 103711, one above Beltrami North, and Benton continues the
                            // run at 103712.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103711);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Benton County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103712</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Benton_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNBentonUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103712);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Big Stone County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103713</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_BigStone_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNBigStoneUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103713);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Blue Earth (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103714</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_BlueEarth_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNBlueEarthUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103714);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Brown County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103715</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Brown_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNBrownUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103715);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Carlton County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103716</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Carlton_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNCarltonUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103716);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Carver County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103717</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Carver_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNCarverUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103717);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Cass County (1988) in US Feet
                        /// </summary>
                        /// <remarks>Original XML system name "NAD1983_HARN_Adj_MN_Cass_North_UsFeet".</remarks>
                        /// <value>Projection code: 103718</value>
                        /// <value>Projection name: NAD1983HARNAdjMNCassNorthUSFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNCassNorthUSFeet
                        {
                            // Cass North is 103718, the first of the two Cass codes.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103718);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Cass County (1988) in US Feet
                        /// </summary>
                        /// <remarks>Original XML system name "NAD1983_HARN_Adj_MN_Cass_South_UsFeet".</remarks>
                        /// <value>Projection code: 103719</value>
                        /// <value>Projection name: NAD1983HARNAdjMNCassSouthUSFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNCassSouthUSFeet
                        {
                            // Cass South is 103719, and Chippewa continues at 103720.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103719);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Chippewa County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103720</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Chippewa_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNChippewaUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103720);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Chisago County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103721</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Chisago_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNChisagoUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103721);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Clay County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103701</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Clay_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNClayUSFeet
                        {
                            // Clay is 103701 and sits in the list between Chisago 103721 and Cook
                            // North 103722, but its code belongs to the low block that starts at
                            // 103700.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103701);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Clearwater County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103702</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Clearwater_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNClearwaterUSFeet
                        {
                            // Clearwater is 103702, in the low block beside Clay 103701.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103702);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Cook County (1988) in US Feet
                        /// </summary>
                        /// <remarks>Original XML system name "NAD1983_HARN_Adj_MN_Cook_North_UsFeet".</remarks>
                        /// <value>Projection code: 103722</value>
                        /// <value>Projection name: NAD1983HARNAdjMNCookNorthUSFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNCookNorthUSFeet
                        {
                            // Cook North is 103722, which follows Chisago 103721 because Clay and
                            // Clearwater, listed between them, hold low-block codes.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103722);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Cook County (1988) in US Feet
                        /// </summary>
                        /// <remarks>Original XML system name "NAD1983_HARN_Adj_MN_Cook_South_UsFeet".</remarks>
                        /// <value>Projection code: 103723</value>
                        /// <value>Projection name: NAD1983HARNAdjMNCookSouthUSFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNCookSouthUSFeet
                        {
                            // Cook South is 103723, and Cottonwood continues at 103724.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103723);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Cottonwood County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103724</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Cottonwood_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNCottonwoodUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103724);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Crow Wing County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103725</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_CrowWing_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNCrowWingUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103725);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Dakota County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103726</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Dakota_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNDakotaUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103726);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Dodge County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103727</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Dodge_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNDodgeUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103727);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Douglas County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103728</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Douglas_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNDouglasUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103728);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Faribault County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103729</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Faribault_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNFaribaultUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103729);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Fillmore County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103730</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Fillmore_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNFillmoreUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103730);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Freeborn County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103731</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Freeborn_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNFreebornUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103731);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Goodhue County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103732</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Goodhue_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNGoodhueUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103732);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Grant County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103733</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Grant_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNGrantUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103733);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Hennepin County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103734</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Hennepin_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNHennepinUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103734);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Houston County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103735</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Houston_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNHoustonUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103735);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Hubbard County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103703</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Hubbard_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNHubbardUSFeet
                        {
                            // Hubbard is 103703, while its list neighbours Houston 103735 and
                            // Isanti 103736 are consecutive.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103703);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Isanti County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103736</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Isanti_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNIsantiUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103736);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Itasca County (1988) in US Feet
                        /// </summary>
                        /// <remarks>Original XML system name "NAD1983_HARN_Adj_MN_Itasca_North_UsFeet".</remarks>
                        /// <value>Projection code: 103737</value>
                        /// <value>Projection name: NAD1983HARNAdjMNItascaNorthUSFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNItascaNorthUSFeet
                        {
                            // Itasca North is 103737, directly after Isanti 103736.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103737);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Itasca County (1988) in US Feet
                        /// </summary>
                        /// <remarks>Original XML system name "NAD1983_HARN_Adj_MN_Itasca_South_UsFeet".</remarks>
                        /// <value>Projection code: 103738</value>
                        /// <value>Projection name: NAD1983HARNAdjMNItascaSouthUSFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNItascaSouthUSFeet
                        {
                            // Itasca South is 103738, and Jackson continues at 103739.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103738);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Jackson County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103739</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Jackson_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNJacksonUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103739);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Kanabec County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103740</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Kanabec_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNKanabecUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103740);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Kandiyohi County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103741</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Kandiyohi_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNKandiyohiUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103741);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Kittson County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103742</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Kittson_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNKittsonUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103742);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Koochiching County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103743</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Koochiching_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNKoochichingUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103743);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Lac Qui Parle County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103744</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_LacQuiParle_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNLacQuiParleUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103744);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Lake of the Woods County (1988) in US Feet
                        /// </summary>
                        /// <remarks>Original XML system name "NAD1983_HARN_Adj_MN_LakeotheWoods_North_UsFeet".</remarks>
                        /// <value>Projection code: 103745</value>
                        /// <value>Projection name: NAD1983HARNAdjMNLakeoftheWoodsNorthUSFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNLakeoftheWoodsNorthUSFeet
                        {
                            // Lake of the Woods North is 103745, directly after Lac Qui Parle
                            // 103744.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103745);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Lake of the Woods County (1988) in US Feet
                        /// </summary>
                        /// <remarks>Original XML system name "NAD1983_HARN_Adj_MN_LakeotheWoods_South_UsFeet".</remarks>
                        /// <value>Projection code: 103746</value>
                        /// <value>Projection name: NAD1983HARNAdjMNLakeoftheWoodsSouthUSFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNLakeoftheWoodsSouthUSFeet
                        {
                            // Lake of the Woods South is 103746, and Le Sueur continues at 103747
                            // because Lake, listed between them, holds 103704.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103746);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Lake County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103704</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Lake_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNLakeUSFeet
                        {
                            // Lake County is 103704, in the low block. Do not confuse it with Lake
                            // of the Woods North 103745 and South 103746 listed just above, whose
                            // names start the same way.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103704);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Le Sueur County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103747</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_LeSueur_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNLeSueurUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103747);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Lincoln County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103748</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Lincoln_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNLincolnUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103748);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Lyon County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103749</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Lyon_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNLyonUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103749);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Mahnomen County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103751</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Mahnomen_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNMahnomenUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103751);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Marshall County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103752</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Marshall_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNMarshallUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103752);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Martin County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103753</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Martin_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNMartinUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103753);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// McLeod County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103750</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_McLeod_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNMcLeodUSFeet
                        {
                            // McLeod is listed after Martin 103753, but its code 103750 falls
                            // between Lyon 103749 and Mahnomen 103751. The code order puts McLeod
                            // before Mahnomen even though the list puts it after Martin.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103750);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Meeker County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103754</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Meeker_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNMeekerUSFeet
                        {
                            // Meeker resumes the run at 103754 right after Martin 103753. McLeod,
                            // listed between them, holds 103750.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103754);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Mille Lacs County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103705</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_MilleLacs_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNMilleLacsUSFeet
                        {
                            // Mille Lacs in feet is 103705, 100 above its meters code 103605, and
                            // outside the run around it.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103705);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Morrison County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103755</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Morrison_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNMorrisonUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103755);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Mower County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103756</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Mower_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNMowerUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103756);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Murray County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103757</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Murray_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNMurrayUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103757);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Nicollet (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103758</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Nicollet_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNNicolletUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103758);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Nobles County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103759</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Nobles_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNNoblesUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103759);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Norman County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103760</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Norman_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNNormanUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103760);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Olmsted County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103761</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Olmsted_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNOlmstedUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103761);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Otter Tail County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103762</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Ottertail_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNOttertailUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103762);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Pennington County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103763</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Pennington_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNPenningtonUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103763);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Pine County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103764</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Pine_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNPineUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103764);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Pipestone County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103765</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Pipestone_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNPipestoneUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103765);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Polk County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103766</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Polk_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNPolkUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103766);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Pope County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103767</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Pope_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNPopeUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103767);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Ramsey County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103768</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Ramsey_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNRamseyUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103768);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Red Lake County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103769</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_RedLake_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNRedLakeUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103769);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Redwood County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103770</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Redwood_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNRedwoodUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103770);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Renville County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103771</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Renville_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNRenvilleUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103771);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Rice County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103772</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Rice_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNRiceUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103772);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Rock County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103773</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Rock_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNRockUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103773);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Roseau County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103774</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Roseau_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNRoseauUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103774);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Scott County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103778</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Scott_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNScottUSFeet
                        {
                            // The feet run jumps the same way, from Roseau 103774 to Scott 103778,
                            // with 103775 to 103777 held by the St. Louis parts listed after
                            // Stevens.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103778);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Sherburne County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103779</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Sherburne_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNSherburneUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103779);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Sibley County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103780</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Sibley_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNSibleyUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103780);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Stearns County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103781</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Stearns_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNStearnsUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103781);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Steele County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103782</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Steele_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNSteeleUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103782);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Stevens County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103783</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Stevens_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNStevensUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103783);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// St. Louis County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103776</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_StLouis_Central_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNStLouisCentralUSFeet
                        {
                            // The feet St. Louis entries are listed Central, North, South, whole,
                            // with codes 103776, 103775, 103777 and 103695. This is a different
                            // listing order from the meters class, so the pairs have to be matched
                            // by name rather than by position.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103776);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// St. Louis County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103775</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_StLouis_North_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNStLouisNorthUSFeet
                        {
                            // North is 103775, 100 above the meters North entry 103675.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103775);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// St. Louis County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103777</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_StLouis_South_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNStLouisSouthUSFeet
                        {
                            // South is 103777, 100 above the meters South entry 103677.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103777);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// St. Louis County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103695</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_StLouis_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNStLouisUSFeet
                        {
                            // 103695 is one above the whole-county meters code 103694 and sits
                            // below the 103700 start of the other feet codes. Adding 100 to 103694
                            // would give 103794, which no property in these two classes uses.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103695);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Swift County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103784</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Swift_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNSwiftUSFeet
                        {
                            // Swift 103784 follows Stevens 103783 in code order, even though the
                            // four St. Louis entries are listed between them.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103784);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Todd County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103785</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Todd_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNToddUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103785);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Traverse County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103786</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Traverse_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNTraverseUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103786);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Wabasha County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103787</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Wabasha_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNWabashaUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103787);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Wadena County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103788</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Wadena_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNWadenaUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103788);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Waseca County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103789</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Waseca_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNWasecaUSFeet
                        {
                            // Waseca 103789 is followed in code order by Watonwan 103790, even
                            // though Washington is listed between them.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103789);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Washington County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103706</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Washington_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNWashingtonUSFeet
                        {
                            // Washington in feet is 103706, 100 above its meters code 103606.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103706);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Watonwan County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103790</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Watonwan_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNWatonwanUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103790);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Wilkin County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103707</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Wilkin_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNWilkinUSFeet
                        {
                            // Wilkin in feet is 103707, 100 above its meters code 103607.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103707);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Winona County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103791</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Winona_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNWinonaUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103791);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Wright County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103792</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_Wright_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNWrightUSFeet
                        {
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103792);
                                return newInstance;
                            }
                        }

                        /// <summary>
                        /// Yellow Medicine County (1988) in US Feet
                        /// </summary>
                        /// <value>Projection code: 103793</value>
                        /// <value>Projection name: NAD1983_HARN_Adj_MN_YellowMedicine_UsFeet</value>
                        public static CoordinateSystem NAD1983HARNAdjMNYellowMedicineUSFeet
                        {
                            // Yellow Medicine, 103793, is the highest code in USFeet.
                            get
                            {
                                CoordinateSystem newInstance =
                                    CreateLightWeightInstance(103793);
                                return newInstance;
                            }
                        }
                        #endregion
                    }
                }

                /// <summary>
                /// Member(s) of CWISCWISCRSconamesandprojparamsspglist.
                /// </summary>
                [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible",
                    Justification = "I need them nested in this order.")]
                public static partial class WisconsinCRS
                {
                    /// <summary>
                    /// Adams County in meters
                    /// </summary>
                    /// <value>Projection code: 103300</value>
                    /// <value>Projection name: NAD1983_HARN_WisconsinCRS_Adams_Meters</value>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.CountySystems.WisconsinCRS.Meters.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNWisconsinCRSAdamsMeters
                    {
                        // The Obsolete attribute is given only a message, so code reading this
                        // property compiles with a warning rather than an error.
                        // EditorBrowsableState.Never hides the property from editor completion.
                        // Compiled callers still reach 103300 through this getter.
                        get
                        {
                            CoordinateSystem newInstance =
                                CreateLightWeightInstance(103300);
                            return newInstance;
                        }
                    }                            

                    
                }
            }
        }
        #endregion
    }
}
