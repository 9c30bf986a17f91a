using System;
using System.ComponentModel;
using ESRI.ArcGISExplorer.Internal;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace ESRI.ArcGISExplorer.Geometry
{
	/// <summary>
	/// Represents a spatial reference on Earth.
	/// </summary>
	/// <remarks>
	/// Spatial references are defined by geodetic parameters.  All distance and/or 
	/// coordinate related values have units.
	/// </remarks>
	public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
	{
#region ProjectedCoordinateSystems
        /// <summary>
        /// The static class containing all the known projected coordinate systems.
        /// </summary>
        public static partial class ProjectedCoordinateSystems
        {
            /// <summary>
            /// The static class containing UTM coordinate systems.
            /// </summary>
            public static partial class UTM
            {
                /// <summary>
                /// The static class containing  OtherGCS UTM coordinate systems.
                /// </summary>
                /// <remarks>
                /// This set contains nothing but obsolete items.
                /// </remarks>
                public static partial class OtherGCS
                {
                    #region Obsolete OtherGCS UTM coordinate systems

                    /// <summary>
                    /// Represents the IGN72 Grande Terre UTM Zone 58S projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is IGN72_Grande_Terre_UTM_Zone_58S.
                    /// The WKID is 3060 or 0xBF4.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.IGN72GrandeTerreUTMZone58S instead.")]
                    public static CoordinateSystem IGN72GrandeTerreUTM58S
                    {
                        // Both IGN72GrandeTerreUTM58S and IGN72GrandeTerreUTMZone58S pass 3060, so
                        // code using either name gets the same spatial reference; keep the two
                        // WKIDs identical if one is edited.
                        get
                        {
                            // Nothing is cached in this class; CreateLightWeightInstance is called
                            // on every property read, so callers that need one shared object
                            // should hold on to the result.
                            return CreateLightWeightInstance(3060);
                        }
                    }

                    ///<summary>IGN72 Grande Terre UTM Zone 58S.</summary>
                    ///<remarks>Moved to <see cref="CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.IGN72GrandeTerreUTMZone58S">CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans</see>. The WKID is 3060.</remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
                    public static CoordinateSystem IGN72GrandeTerreUTMZone58S
                    {
                        get
                        {
                            // This is the same 3060 as IGN72GrandeTerreUTM58S; only the property
                            // name and the obsolete message differ.
                            return CreateLightWeightInstance(3060);
                        }
                    }

                    /// <summary>
                    /// Represents the IGN72 Nuku Hiva UTM Zone 7S projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is IGN72_Nuku_Hiva_UTM_Zone_7S.
                    /// The WKID is 2978 or 0xBA2.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
                    public static CoordinateSystem IGN72NukuHivaUTMZone7S
                    {
                        get
                        {
                            // Each property here only passes a fixed WKID through, so the WKID in
                            // the remarks and the literal in the getter must stay equal; for this
                            // entry 2978 is 0xBA2.
                            return CreateLightWeightInstance(2978);
                        }
                    }

                    /// <summary>
                    /// Represents the Ign Astro 1960 UTM Zone 28N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Ign_Astro_1960_UTM_Zone_28N.
                    /// The WKID is 3367 or 0xD27.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    public static CoordinateSystem IGNAstro1960UTMZone28N
                    {
                        get
                        {
                            // The Ign Astro 1960 zones 28N, 29N and 30N run 3367, 3368 and 3369,
                            // one WKID per zone step.
                            return CreateLightWeightInstance(3367);
                        }
                    }

                    /// <summary>
                    /// Represents the Ign Astro 1960 UTM Zone 29N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Ign_Astro_1960_UTM_Zone_29N.
                    /// The WKID is 3368 or 0xD28.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem IGNAstro1960UTMZone29N
                    {
                        get
                        {
                            return CreateLightWeightInstance(3368);
                        }
                    }

                    /// <summary>
                    /// Represents the Ign Astro 1960 UTM Zone 30N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Ign_Astro_1960_UTM_Zone_30N.
                    /// The WKID is 3369 or 0xD29.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem IGNAstro1960UTMZone30N
                    {
                        get
                        {
                            return CreateLightWeightInstance(3369);
                        }
                    }

                    /// <summary>
                    /// Represents the Indian 1954 UTM Zone 46N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Indian_1954_UTM_Zone_46N.
                    /// The WKID is 23946 or 0x5D8A.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Indian1954UTMZone46N
                    {
                        get
                        {
                            // The Indian 1954 zones 46N to 48N follow the 23900 + zone pattern,
                            // for example 23900 + 46 = 23946.
                            return CreateLightWeightInstance(23946);
                        }
                    }

                    /// <summary>
                    /// Represents the Indian 1954 UTM Zone 47N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Indian_1954_UTM_Zone_47N.
                    /// The WKID is 23947 or 0x5D8B.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    public static CoordinateSystem Indian1954UTMZone47N
                    {
                        get
                        {
                            return CreateLightWeightInstance(23947);
                        }
                    }

                    /// <summary>
                    /// Represents the Indian 1954 UTM Zone 48N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Indian_1954_UTM_Zone_48N.
                    /// The WKID is 23948 or 0x5D8C.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Indian1954UTMZone48N
                    {
                        get
                        {
                            // 23948 is 23900 + 48, continuing the run from zone 46N.
                            return CreateLightWeightInstance(23948);
                        }
                    }

                    /// <summary>
                    /// Represents the Indian 1960 UTM Zone 48N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Indian_1960_UTM_Zone_48N.
                    /// The WKID is 3148 or 0xC4C.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    public static CoordinateSystem Indian1960UTMZone48N
                    {
                        get
                        {
                            // Indian 1960 zone 48N uses 3148 while Indian 1954 zone 48N uses
                            // 23948, so the same zone under another datum does not share a WKID.
                            return CreateLightWeightInstance(3148);
                        }
                    }

                    /// <summary>
                    /// Represents the Indian 1960 UTM Zone 49N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Indian_1960_UTM_Zone_49N.
                    /// The WKID is 3149 or 0xC4D.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Indian1960UTMZone49N
                    {
                        get
                        {
                            return CreateLightWeightInstance(3149);
                        }
                    }

                    /// <summary>
                    /// Represents the Indian 1975 UTM Zone 47N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Indian_1975_UTM_Zone_47N.
                    /// The WKID is 24047 or 0x5DEF.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    public static CoordinateSystem Indian1975UTMZone47N
                    {
                        get
                        {
                            // Indian 1975 uses the 24000 + zone pattern, for example 24000 + 47 =
                            // 24047.
                            return CreateLightWeightInstance(24047);
                        }
                    }

                    /// <summary>
                    /// Represents the Indian 1975 UTM Zone 48N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Indian_1975_UTM_Zone_48N.
                    /// The WKID is 24048 or 0x5DF0.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    public static CoordinateSystem Indian1975UTMZone48N
                    {
                        get
                        {
                            return CreateLightWeightInstance(24048);
                        }
                    }

                    /// <summary>
                    /// Represents the IRENET95 UTM Zone 29N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is IRENET95_UTM_Zone_29N.
                    /// The WKID is 2158 or 0x86E.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Europe.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem IRENET95UTMZone29N
                    {
                        get
                        {
                            return CreateLightWeightInstance(2158);
                        }
                    }

                    /// <summary>
                    /// Represents the JAD 2001 UTM Zone 17N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is JAD2001_UTM_Zone_17N.
                    /// The WKID is 3449 or 0xD79.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem JAD2001UTMZone17N
                    {
                        get
                        {
                            // JAD 2001 zones 17N and 18N are 3449 and 3450; the obsolete message
                            // points to the Oceans grouping.
                            return CreateLightWeightInstance(3449);
                        }
                    }

                    /// <summary>
                    /// Represents the JAD 2001 UTM Zone 18N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is JAD2001_UTM_Zone_18N.
                    /// The WKID is 3450 or 0xD7A.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem JAD2001UTMZone18N
                    {
                        get
                        {
                            return CreateLightWeightInstance(3450);
                        }
                    }

                    /// <summary>
                    /// Represents the JGD 2000 UTM Zone 51N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is JGD_2000_UTM_Zone_51N.
                    /// The WKID is 3097 or 0xC19.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem JGD2000UTMZone51N
                    {
                        get
                        {
                            // JGD 2000 zones 51N to 55N run 3097 to 3101, one per zone.
                            return CreateLightWeightInstance(3097);
                        }
                    }

                    /// <summary>
                    /// Represents the JGD 2000 UTM Zone 52N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is JGD_2000_UTM_Zone_52N.
                    /// The WKID is 3098 or 0xC1A.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem JGD2000UTMZone52N
                    {
                        get
                        {
                            return CreateLightWeightInstance(3098);
                        }
                    }

                    /// <summary>
                    /// Represents the JGD 2000 UTM Zone 53N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is JGD_2000_UTM_Zone_53N.
                    /// The WKID is 3099 or 0xC1B.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    public static CoordinateSystem JGD2000UTMZone53N
                    {
                        get
                        {
                            return CreateLightWeightInstance(3099);
                        }
                    }

                    /// <summary>
                    /// Represents the JGD 2000 UTM Zone 54N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is JGD_2000_UTM_Zone_54N.
                    /// The WKID is 3100 or 0xC1C.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    public static CoordinateSystem JGD2000UTMZone54N
                    {
                        get
                        {
                            return CreateLightWeightInstance(3100);
                        }
                    }

                    /// <summary>
                    /// Represents the JGD 2000 UTM Zone 55N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is JGD_2000_UTM_Zone_55N.
                    /// The WKID is 3101 or 0xC1D.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem JGD2000UTMZone55N
                    {
                        get
                        {
                            return CreateLightWeightInstance(3101);
                        }
                    }

                    /// <summary>
                    /// Represents the JGD 2000 UTM Zone 56N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is JGD_2000_UTM_Zone_56N.
                    /// The WKID is 102150 or 0x18F06.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    public static CoordinateSystem JGD2000UTMZone56N
                    {
                        get
                        {
                            // Zone 56N does not follow the 3097 to 3101 run; its WKID is 102150
                            // (0x18F06), so it cannot be derived from the zone number as the other
                            // JGD 2000 zones can.
                            return CreateLightWeightInstance(102150);
                        }
                    }

                    /// <summary>
                    /// Represents the Karbala 1979 Polservice UTM Zone 37N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Karbala_1979_Polservice_UTM_Zone_37N.
                    /// The WKID is 3391 or 0xD3F.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Karbala1979PolserviceUTMZone37N
                    {
                        get
                        {
                            // The Karbala 1979 Polservice zones 37N to 39N run 3391 to 3393.
                            return CreateLightWeightInstance(3391);
                        }
                    }

                    /// <summary>
                    /// Represents the Karbala 1979 Polservice UTM Zone 38N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Karbala_1979_Polservice_UTM_Zone_38N.
                    /// The WKID is 3392 or 0xD40.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Karbala1979PolserviceUTMZone38N
                    {
                        get
                        {
                            return CreateLightWeightInstance(3392);
                        }
                    }

                    /// <summary>
                    /// Represents the Karbala 1979 Polservice UTM Zone 39N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Karbala_1979_Polservice_UTM_Zone_39N.
                    /// The WKID is 3393 or 0xD41.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Karbala1979PolserviceUTMZone39N
                    {
                        get
                        {
                            return CreateLightWeightInstance(3393);
                        }
                    }

                    /// <summary>
                    /// Represents the Kerguelen Island 1949 UTM Zone 42S projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Kerguelen_Island_1949_UTM_Zone_42S.
                    /// The WKID is 3336 or 0xD08.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem KerguelenIsland1949UTMZone42S
                    {
                        get
                        {
                            return CreateLightWeightInstance(3336);
                        }
                    }

                    /// <summary>
                    /// Represents the Kertau UTM Zone 47N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Kertau_UTM_Zone_47N.
                    /// The WKID is 24547 or 0x5FE3.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Malaysia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem KertauUTMZone47N
                    {
                        get
                        {
                            // Kertau uses the 24500 + zone pattern, for example 24500 + 47 =
                            // 24547, and is grouped under Malaysia rather than Asia.
                            return CreateLightWeightInstance(24547);
                        }
                    }

                    /// <summary>
                    /// Represents the Kertau UTM Zone 48N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Kertau_UTM_Zone_48N.
                    /// The WKID is 24548 or 0x5FE4.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Malaysia.")]
                    public static CoordinateSystem KertauUTMZone48N
                    {
                        get
                        {
                            return CreateLightWeightInstance(24548);
                        }
                    }

                    /// <summary>
                    /// Represents the Kousseri UTM Zone 33N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Kousseri_UTM_Zone_33N.
                    /// The WKID is 2313 or 0x909.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem KousseriUTMZone33N
                    {
                        get
                        {
                            return CreateLightWeightInstance(2313);
                        }
                    }

                    /// <summary>
                    /// Represents the LGD 2006 UTM Zone 32N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is LGD2006_UTM_Zone_32N.
                    /// The WKID is 3199 or 0xC7F.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem LGD2006UTMZone32N
                    {
                        get
                        {
                            // The LGD 2006 WKIDs are not contiguous: zone 32N is 3199 and zone 33N
                            // is 3201, so a zone cannot be turned into a WKID by adding an offset
                            // here.
                            return CreateLightWeightInstance(3199);
                        }
                    }

                    /// <summary>
                    /// Represents the LGD 2006 UTM Zone 33N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is LGD2006_UTM_Zone_33N.
                    /// The WKID is 3201 or 0xC81.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem LGD2006UTMZone33N
                    {
                        get
                        {
                            // 3201 follows 3199 for zone 32N, skipping 3200.
                            return CreateLightWeightInstance(3201);
                        }
                    }

                    /// <summary>
                    /// Represents the LGD 2006 UTM Zone 34N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is LGD2006_UTM_Zone_34N.
                    /// The WKID is 3202 or 0xC82.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem LGD2006UTMZone34N
                    {
                        get
                        {
                            return CreateLightWeightInstance(3202);
                        }
                    }

                    /// <summary>
                    /// Represents the LGD 2006 UTM Zone 35N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is LGD2006_UTM_Zone_35N.
                    /// The WKID is 3203 or 0xC83.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem LGD2006UTMZone35N
                    {
                        get
                        {
                            return CreateLightWeightInstance(3203);
                        }
                    }

                    /// <summary>
                    /// Represents the Little Cayman 1961 UTM Zone 17N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Little_Cayman_1961_UTM_Zone_17N.
                    /// The WKID is 3357 or 0xD1D.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
                    public static CoordinateSystem LittleCayman1961UTMZone17N
                    {
                        get
                        {
                            return CreateLightWeightInstance(3357);
                        }
                    }

                    /// <summary>
                    /// Represents the Locodjo 1965 UTM Zone 29N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Locodjo_1965_UTM_Zone_29N.
                    /// The WKID is 2042 or 0x7FA.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Locodjo1965UTMZone29N
                    {
                        get
                        {
                            // Locodjo 1965 zone 29N is 2042 while zone 30N is 2040, so the higher
                            // zone has the lower WKID; do not reorder the literals to match the
                            // zone order.
                            return CreateLightWeightInstance(2042);
                        }
                    }

                    /// <summary>
                    /// Represents the Locodjo 1965 UTM Zone 30N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Locodjo_1965_UTM_Zone_30N.
                    /// The WKID is 2040 or 0x7F8.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Locodjo1965UTMZone30N
                    {
                        get
                        {
                            // 2040 belongs to zone 30N even though it is lower than the 2042 used
                            // for zone 29N.
                            return CreateLightWeightInstance(2040);
                        }
                    }

                    /// <summary>
                    /// Represents the Lome UTM Zone 31N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Lome_UTM_Zone_31N.
                    /// The WKID is 25231 or 0x628F.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    public static CoordinateSystem LomeUTMZone31N
                    {
                        get
                        {
                            // Lome zone 31N follows the 25200 + zone pattern, 25200 + 31 = 25231.
                            return CreateLightWeightInstance(25231);
                        }
                    }

                    /// <summary>
                    /// Represents the Malongo 1987 UTM Zone 32S projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Malongo_1987_UTM_Zone_32S.
                    /// The WKID is 25932 or 0x654C.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Malongo1987UTMZone32S
                    {
                        get
                        {
                            // Malongo 1987 zone 32S is 25932, which is 25900 + 32.
                            return CreateLightWeightInstance(25932);
                        }
                    }

                    /// <summary>
                    /// Represents the Manoca 1962 UTM Zone 32N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Manoca_1962_UTM_Zone_32N.
                    /// The WKID is 2215 or 0x8A7.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    public static CoordinateSystem Manoca1962UTMZone32N
                    {
                        get
                        {
                            return CreateLightWeightInstance(2215);
                        }
                    }

                    /// <summary>
                    /// Represents the Massawa UTM Zone 37N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Massawa_UTM_Zone_37N.
                    /// The WKID is 26237 or 0x667D.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem MassawaUTMZone37N
                    {
                        get
                        {
                            return CreateLightWeightInstance(26237);
                        }
                    }

                    /// <summary>
                    /// Represents the Maupiti 1983 UTM Zone 5S projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Maupiti_1983_UTM_Zone_5S.
                    /// The WKID is 3306 or 0xCEA.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
                    public static CoordinateSystem Maupiti1983UTMZone5S
                    {
                        get
                        {
                            return CreateLightWeightInstance(3306);
                        }
                    }

                    /// <summary>
                    /// Represents the Mauritania 1999 UTM Zone 28N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Mauritania_1999_UTM_Zone_28N.
                    /// The WKID is 3343 or 0xD0F.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    public static CoordinateSystem Mauritania1999UTMZone28N
                    {
                        get
                        {
                            return CreateLightWeightInstance(3343);
                        }
                    }

                    /// <summary>
                    /// Represents the Mauritania 1999 UTM Zone 29N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Mauritania_1999_UTM_Zone_29N.
                    /// The WKID is 3344 or 0xD10.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    public static CoordinateSystem Mauritania1999UTMZone29N
                    {
                        get
                        {
                            return CreateLightWeightInstance(3344);
                        }
                    }

                    /// <summary>
                    /// Represents the Mauritania 1999 UTM Zone 30N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Mauritania_1999_UTM_Zone_30N.
                    /// The WKID is 3345 or 0xD11.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem Mauritania1999UTMZone30N
                    {
                        get
                        {
                            return CreateLightWeightInstance(3345);
                        }
                    }

                    /// <summary>
                    /// Represents the Merchich Degrees UTM Zone 28N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Merchich_Degrees_UTM_Zone_28N.
                    /// The WKID is 102144 or 0x18F00.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    public static CoordinateSystem MerchichDegreesUTMZone28N
                    {
                        get
                        {
                            // Merchich Degrees zone 28N uses 102144 (0x18F00), in the 102xxx range
                            // like the JGD 2000 zone 56N and MONREF 1997 entries.
                            return CreateLightWeightInstance(102144);
                        }
                    }

                    /// <summary>
                    /// Represents the Mhast Offshore UTM Zone 32S projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Mhast_Offshore_UTM_Zone_32S.
                    /// The WKID is 3354 or 0xD1A.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem MhastOffshoreUTMZone32S
                    {
                        get
                        {
                            // The Mhast Offshore and Mhast Onshore zone 32S entries are two
                            // separate WKIDs, 3354 and 3353, and both are separate from
                            // MhastUTMZone32S (26432).
                            return CreateLightWeightInstance(3354);
                        }
                    }

                    /// <summary>
                    /// Represents the Mhast Onshore UTM Zone 32S projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Mhast_Onshore_UTM_Zone_32S.
                    /// The WKID is 3353 or 0xD19.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem MhastOnshoreUTMZone32S
                    {
                        get
                        {
                            return CreateLightWeightInstance(3353);
                        }
                    }

                    /// <summary>
                    /// Represents the Mhast UTM Zone 32S projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Mhast_UTM_Zone_32S.
                    /// The WKID is 26432 or 0x6740.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("No longer a valid CoordinateSystem.")]
                    public static CoordinateSystem MhastUTMZone32S
                    {
                        get
                        {
                            // Unlike the other entries, the obsolete message names no replacement
                            // grouping, but the getter still builds an instance for 26432, so
                            // existing callers keep getting a value.
                            return CreateLightWeightInstance(26432);
                        }
                    }

                    /// <summary>
                    /// Represents the Minna UTM Zone 31N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Minna_UTM_Zone_31N.
                    /// The WKID is 26331 or 0x66DB.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem MinnaUTMZone31N
                    {
                        get
                        {
                            // Minna zones 31N and 32N follow the 26300 + zone pattern, for example
                            // 26300 + 31 = 26331.
                            return CreateLightWeightInstance(26331);
                        }
                    }

                    /// <summary>
                    /// Represents the Minna UTM Zone 32N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Minna_UTM_Zone_32N.
                    /// The WKID is 26332 or 0x66DC.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem MinnaUTMZone32N
                    {
                        get
                        {
                            return CreateLightWeightInstance(26332);
                        }
                    }

                    /// <summary>
                    /// Represents the MONREF 1997 UTM Zone 46N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is MONREF_1997_UTM_Zone_46N.
                    /// The WKID is 102224 or 0x18F50.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem MONREF1997UTMZone46N
                    {
                        get
                        {
                            // MONREF 1997 zones 46N to 50N run 102224 to 102228, that is 102178 +
                            // zone, for example 102178 + 46 = 102224.
                            return CreateLightWeightInstance(102224);
                        }
                    }

                    /// <summary>
                    /// Represents the MONREF 1997 UTM Zone 47N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// The WKID is 102225 or 0x18F51.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    public static CoordinateSystem MONREF1997UTMZone47N
                    {
                        get
                        {
                            // 102225 is 102178 + 47, continuing the MONREF 1997 run.
                            return CreateLightWeightInstance(102225);
                        }
                    }

                    /// <summary>
                    /// Represents the MONREF 1997 UTM Zone 48N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is MONREF_1997_UTM_Zone_48N.
                    /// The WKID is 102226 or 0x18F52.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    public static CoordinateSystem MONREF1997UTMZone48N
                    {
                        get
                        {
                            return CreateLightWeightInstance(102226);
                        }
                    }

                    /// <summary>
                    /// Represents the MONREF 1997 UTM Zone 49N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is MONREF_1997_UTM_Zone_49N.
                    /// The WKID is 102227 or 0x18F53.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem MONREF1997UTMZone49N
                    {
                        get
                        {
                            return CreateLightWeightInstance(102227);
                        }
                    }

                    /// <summary>
                    /// Represents the MONREF 1997 UTM Zone 50N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is MONREF_1997_UTM_Zone_50N.
                    /// The WKID is 102228 or 0x18F54.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Asia.")]
                    public static CoordinateSystem MONREF1997UTMZone50N
                    {
                        get
                        {
                            return CreateLightWeightInstance(102228);
                        }
                    }

                    /// <summary>
                    /// Represents the Moorea 1987 UTM Zone 6S projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Moorea_1987_UTM_Zone_6S.
                    /// The WKID is 3305 or 0xCE9.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
                    public static CoordinateSystem Moorea1987UTMZone6S
                    {
                        get
                        {
                            return CreateLightWeightInstance(3305);
                        }
                    }

                    /// <summary>
                    /// Represents the MOP78 UTM Zone 1S projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is MOP78_UTM_Zone_1S.
                    /// The WKID is 2988 or 0xBAC.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Oceans.")]
                    public static CoordinateSystem MOP78UTMZone1S
                    {
                        get
                        {
                            return CreateLightWeightInstance(2988);
                        }
                    }

                    /// <summary>
                    /// Represents the Moznet UTM Zone 36S projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Moznet_UTM_Zone_36S.
                    /// The WKID is 3036 or 0xBDC.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem MoznetUTMZone36S
                    {
                        get
                        {
                            return CreateLightWeightInstance(3036);
                        }
                    }

                    /// <summary>
                    /// Represents the Moznet UTM Zone 37S projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is Moznet_UTM_Zone_37S.
                    /// The WKID is 3037 or 0xBDD.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    public static CoordinateSystem MoznetUTMZone37S
                    {
                        get
                        {
                            return CreateLightWeightInstance(3037);
                        }
                    }

                    /// <summary>
                    /// Represents the M'Poraloko UTM Zone 32N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is MPoraloko_UTM_Zone_32N.
                    /// The WKID is 26632 or 0x6808.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem MPoralokoUTMZone32N
                    {
                        get
                        {
                            // M'Poraloko 32N is 26632 and 32S is 26692; the southern zone is 60
                            // higher, not the next number.
                            return CreateLightWeightInstance(26632);
                        }
                    }

                    /// <summary>
                    /// Represents the M'Poraloko UTM Zone 32S projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is MPoraloko_UTM_Zone_32S.
                    /// The WKID is 26692 or 0x6844.
                    /// </remarks>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.Africa.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem MPoralokoUTMZone32S
                    {
                        get
                        {
                            // 26692 is 26632 + 60, the offset between the north and south zone 32
                            // WKIDs of this datum.
                            return CreateLightWeightInstance(26692);
                        }
                    }

                    /// <summary>
                    /// Represents the NAD 1927 BLM Zone 14N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is NAD_1927_BLM_Zone_14N.
                    /// The WKID is 32064 or 0x7D40.
                    /// </remarks>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.NAD1927BLMZone14NUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927BLMZone14N
                    {
                        get
                        {
                            // The NAD 1927 BLM zones 14N to 17N run 32064 to 32067, which is 32050
                            // + zone, and the obsolete message points to the USFeet-named
                            // replacement rather than a same-named property.
                            return CreateLightWeightInstance(32064);
                        }
                    }

                    /// <summary>
                    /// Represents the NAD 1927 BLM Zone 15N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is NAD_1927_BLM_Zone_15N.
                    /// The WKID is 32065 or 0x7D41.
                    /// </remarks>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.NAD1927BLMZone15NUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927BLMZone15N
                    {
                        get
                        {
                            return CreateLightWeightInstance(32065);
                        }
                    }

                    /// <summary>
                    /// Represents the NAD 1927 BLM Zone 16N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is NAD_1927_BLM_Zone_16N.
                    /// The WKID is 32066 or 0x7D42.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.NAD1927BLMZone16NUSFeet instead.")]
                    public static CoordinateSystem NAD1927BLMZone16N
                    {
                        get
                        {
                            return CreateLightWeightInstance(32066);
                        }
                    }

                    /// <summary>
                    /// Represents the NAD 1927 BLM Zone 17N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is NAD_1927_BLM_Zone_17N.
                    /// The WKID is 32067 or 0x7D43.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.NAD1927BLMZone17NUSFeet instead.")]
                    public static CoordinateSystem NAD1927BLMZone17N
                    {
                        get
                        {
                            return CreateLightWeightInstance(32067);
                        }
                    }

                    /// <summary>
                    /// Represents the NAD 1983 BLM Zone 14N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is NAD_1983_BLM_Zone_14N_ftUS.
                    /// The WKID is 32164 or 0x7DA4.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.NAD1983BLMZone14NUSFeet instead.")]
                    public static CoordinateSystem NAD1983BLMZone14NFtUS
                    {
                        get
                        {
                            // The NAD 1983 BLM ftUS zones 14N to 17N run 32164 to 32167, 100 above
                            // the matching NAD 1927 BLM zone, for example 32064 + 100 = 32164.
                            return CreateLightWeightInstance(32164);
                        }
                    }

                    /// <summary>
                    /// Represents the NAD 1983 BLM Zone 15N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is NAD_1983_BLM_Zone_15N_ftUS.
                    /// The WKID is 32165 or 0x7DA5.
                    /// </remarks>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.NAD1983BLMZone15NUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983BLMZone15NFtUS
                    {
                        get
                        {
                            return CreateLightWeightInstance(32165);
                        }
                    }

                    /// <summary>
                    /// Represents the NAD 1983 BLM Zone 16N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is NAD_1983_BLM_Zone_16N_ftUS.
                    /// The WKID is 32166 or 0x7DA6.
                    /// </remarks>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.NAD1983BLMZone16NUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983BLMZone16NFtUS
                    {
                        get
                        {
                            return CreateLightWeightInstance(32166);
                        }
                    }

                    /// <summary>
                    /// Represents the NAD 1983 BLM Zone 17N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is NAD_1983_BLM_Zone_17N_ftUS.
                    /// The WKID is 32167 or 0x7DA7.
                    /// </remarks>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.NAD1983BLMZone17NUSFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983BLMZone17NFtUS
                    {
                        get
                        {
                            return CreateLightWeightInstance(32167);
                        }
                    }

                    /// <summary>
                    /// Represents the NAD 1983 HARN UTM Zone 11N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is NAD_1983_HARN_UTM_Zone_11N.
                    /// The WKID is 3741 or 0xE9D.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
                    public static CoordinateSystem NAD1983HARNUTMZone11N
                    {
                        get
                        {
                            // The NAD 1983 HARN zones 11N to 13N run 3741 to 3743, one per zone
                            // step, and are grouped under NorthAmerica.
                            return CreateLightWeightInstance(3741);
                        }
                    }

                    /// <summary>
                    /// Represents the NAD 1983 HARN UTM Zone 12N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is NAD_1983_HARN_UTM_Zone_12N.
                    /// The WKID is 3742 or 0xE9E.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
                    public static CoordinateSystem NAD1983HARNUTMZone12N
                    {
                        get
                        {
                            return CreateLightWeightInstance(3742);
                        }
                    }

                    /// <summary>
                    /// Represents the NAD 1983 HARN UTM Zone 13N projected spatial reference.
                    /// </summary>
                    /// <remarks>
                    /// Spatial reference name is NAD_1983_HARN_UTM_Zone_13N.
                    /// The WKID is 3743 or 0xE9F.
                    /// </remarks>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.NorthAmerica.")]
                    public static CoordinateSystem NAD1983HARNUTMZone13N
                    {
                        get
                        {
                            return CreateLightWeightInstance(3743);
                        }
                    }

                    #endregion
                }
            }
        }
#endregion
	}
}
