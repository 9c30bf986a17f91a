using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Internal;

using System.Xml.Schema;
using System.Xml.Serialization;

namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
    {
        /// <summary>
        /// Represents a collection of predefined projected coordinate systems.
        /// </summary>
        public static partial class ProjectedCoordinateSystems
        {
            /// <summary>
            /// Represents a collection of predefined projected coordinate systems in the Universal Transverse Mercator (UTM) projection.
            /// </summary>
            public static partial class UTM
            {
                /// <summary>
                /// Represents a collection of predefined projected coordinate systems in the Universal Transverse Mercator (UTM) projection on the continent of Asia.
                /// </summary>
                public static partial class Asia
                {
                    #region IGM1995
                    /// <summary>
                    /// Gets the IGM1995 UTM Zone 33N projected coordinate system (WKID = 3065).
                    /// </summary>
                    /// <value>The IGM1995 UTM Zone 33N projected coordinate system.</value>
                    public static CoordinateSystem IGM1995UTMZone33N
                    {
                        // Each read of this property calls CreateLightWeightInstance again. The
                        // getter keeps no field, so a caller that wants one value across reads
                        // must store it itself.
                        get
                        {
                            // This is the only entry for its datum, so no zone rule backs the 3065
                            // literal. The WKID in the summary is the one cross-check against a
                            // typo.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3065);
                            // The local only names the result. Returning a reference to a class
                            // instance does not copy it, so the caller gets exactly what
                            // CreateLightWeightInstance produced.
                            return pcs;
                        }
                    }
                    #endregion

                    #region IGRS
                    /// <summary>
                    /// Gets the IGRS UTM Zone 37N projected coordinate system (WKID = 3890).
                    /// </summary>
                    /// <value>The IGRS UTM Zone 37N projected coordinate system.</value>
                    public static CoordinateSystem IGRSUTMZone37N
                    {
                        get
                        {
                            // IGRS zones take 3853 plus the zone: 3853 + 37 = 3890. The next two
                            // properties go up by one per zone.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3890);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the IGRS UTM Zone 38N projected coordinate system (WKID = 3891).
                    /// </summary>
                    /// <value>The IGRS UTM Zone 38N projected coordinate system.</value>
                    public static CoordinateSystem IGRSUTMZone38N
                    {
                        get
                        {
                            // 3853 + 38 = 3891, one above zone 37N.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3891);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the IGRS UTM Zone 39N projected coordinate system (WKID = 3892).
                    /// </summary>
                    /// <value>The IGRS UTM Zone 39N projected coordinate system.</value>
                    public static CoordinateSystem IGRSUTMZone39N
                    {
                        get
                        {
                            // 3853 + 39 = 3892, the last IGRS entry in this group.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3892);
                            return pcs;
                        }
                    }
                    #endregion

                    #region Indian 1954
                    /// <summary>
                    /// Gets the Indian 1954 UTM Zone 46N projected coordinate system (WKID = 23946).
                    /// </summary>
                    /// <value>The Indian 1954 UTM Zone 46N projected coordinate system.</value>
                    public static CoordinateSystem Indian1954UTMZone46N
                    {
                        get
                        {
                            // Indian 1954 takes 23900 plus the zone: 23900 + 46 = 23946. Its run
                            // is separate from Indian 1975, which starts at 24000.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23946);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Indian 1954 UTM Zone 47N projected coordinate system (WKID = 23947).
                    /// </summary>
                    /// <value>The Indian 1954 UTM Zone 47N projected coordinate system.</value>
                    public static CoordinateSystem Indian1954UTMZone47N
                    {
                        get
                        {
                            // 23900 + 47 = 23947.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23947);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Indian 1954 UTM Zone 48N projected coordinate system (WKID = 23948).
                    /// </summary>
                    /// <value>The Indian 1954 UTM Zone 48N projected coordinate system.</value>
                    public static CoordinateSystem Indian1954UTMZone48N
                    {
                        get
                        {
                            // 23900 + 48 = 23948. Indian 1960 and Indian 1975 also have a zone
                            // 48N, with IDs 3148 and 24048, so the datum in the property name
                            // decides which literal belongs here.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23948);
                            return pcs;
                        }
                    }
                    #endregion

                    #region Indian 1960
                    /// <summary>
                    /// Gets the Indian 1960 UTM Zone 48N projected coordinate system (WKID = 3148).
                    /// </summary>
                    /// <value>The Indian 1960 UTM Zone 48N projected coordinate system.</value>
                    public static CoordinateSystem Indian1960UTMZone48N
                    {
                        get
                        {
                            // Indian 1960 takes 3100 plus the zone: 3100 + 48 = 3148. This is far
                            // from the 239xx and 240xx runs of the other Indian datums.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3148);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Indian 1960 UTM Zone 49N projected coordinate system (WKID = 3149).
                    /// </summary>
                    /// <value>The Indian 1960 UTM Zone 49N projected coordinate system.</value>
                    public static CoordinateSystem Indian1960UTMZone49N
                    {
                        get
                        {
                            // 3100 + 49 = 3149.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3149);
                            return pcs;
                        }
                    }
                    #endregion

                    #region Indian 1975
                    /// <summary>
                    /// Gets the Indian 1975 UTM Zone 47N projected coordinate system (WKID = 24047).
                    /// </summary>
                    /// <value>The Indian 1975 UTM Zone 47N projected coordinate system.</value>
                    public static CoordinateSystem Indian1975UTMZone47N
                    {
                        get
                        {
                            // Indian 1975 takes 24000 plus the zone: 24000 + 47 = 24047. Only
                            // zones 47N and 48N are listed for it.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(24047);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Indian 1975 UTM Zone 48N projected coordinate system (WKID = 24048).
                    /// </summary>
                    /// <value>The Indian 1975 UTM Zone 48N projected coordinate system.</value>
                    public static CoordinateSystem Indian1975UTMZone48N
                    {
                        get
                        {
                            // 24000 + 48 = 24048.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(24048);
                            return pcs;
                        }
                    }
                    #endregion

                    #region JGD2000
                    /// <summary>
                    /// Gets the JGD 2000 UTM Zone 51N projected coordinate system (WKID = 3097).
                    /// </summary>
                    /// <value>The JGD 2000 UTM Zone 51N projected coordinate system.</value>
                    public static CoordinateSystem JGD2000UTMZone51N
                    {
                        get
                        {
                            // JGD 2000 takes 3046 plus the zone for 51N to 55N: 3046 + 51 = 3097.
                            // That is one above Tokyo 55N's 3096, so the Tokyo and JGD 2000 runs
                            // sit back to back.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3097);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the JGD 2000 UTM Zone 52N projected coordinate system (WKID = 3098).
                    /// </summary>
                    /// <value>The JGD 2000 UTM Zone 52N projected coordinate system.</value>
                    public static CoordinateSystem JGD2000UTMZone52N
                    {
                        get
                        {
                            // 3046 + 52 = 3098. Tokyo 52N is 3093, five lower, so lines copied
                            // between the two datums must have their IDs changed.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3098);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the JGD 2000 UTM Zone 53N projected coordinate system (WKID = 3099).
                    /// </summary>
                    /// <value>The JGD 2000 UTM Zone 53N projected coordinate system.</value>
                    public static CoordinateSystem JGD2000UTMZone53N
                    {
                        get
                        {
                            // 3046 + 53 = 3099.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3099);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the JGD 2000 UTM Zone 54N projected coordinate system (WKID = 3100).
                    /// </summary>
                    /// <value>The JGD 2000 UTM Zone 54N projected coordinate system.</value>
                    public static CoordinateSystem JGD2000UTMZone54N
                    {
                        get
                        {
                            // 3046 + 54 = 3100.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3100);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the JGD 2000 UTM Zone 55N projected coordinate system (WKID = 3101).
                    /// </summary>
                    /// <value>The JGD 2000 UTM Zone 55N projected coordinate system.</value>
                    public static CoordinateSystem JGD2000UTMZone55N
                    {
                        get
                        {
                            // 3046 + 55 = 3101, the last JGD 2000 zone on this run; 56N below
                            // leaves it.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3101);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the JGD 2000 UTM Zone 56N projected coordinate system (WKID = 102150).
                    /// </summary>
                    /// <value>The JGD 2000 UTM Zone 56N projected coordinate system.</value>
                    public static CoordinateSystem JGD2000UTMZone56N
                    {
                        get
                        {
                            // Zones 51N to 55N take 3046 plus the zone, from 3046 + 51 = 3097 up
                            // to 3046 + 55 = 3101. Zone 56N does not continue to 3102; the code
                            // passes 102150, so no shared rule yields this ID from the zone.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(102150);
                            return pcs;
                        }
                    }
                    #endregion

                    #region Karbala 1979 Polservice
                    /// <summary>
                    /// Gets the Karbala 1979 Polservice UTM Zone 37N projected coordinate system (WKID = 3391).
                    /// </summary>
                    /// <value>The Karbala 1979 Polservice UTM Zone 37N projected coordinate system.</value>
                    public static CoordinateSystem Karbala1979PolserviceUTMZone37N
                    {
                        get
                        {
                            // Karbala 1979 Polservice takes 3354 plus the zone: 3354 + 37 = 3391.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3391);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Karbala 1979 Polservice UTM Zone 38N projected coordinate system (WKID = 3392).
                    /// </summary>
                    /// <value>The Karbala 1979 Polservice UTM Zone 38N projected coordinate system.</value>
                    public static CoordinateSystem Karbala1979PolserviceUTMZone38N
                    {
                        get
                        {
                            // 3354 + 38 = 3392.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3392);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Karbala 1979 Polservice UTM Zone 39N projected coordinate system (WKID = 3393).
                    /// </summary>
                    /// <value>The Karbala 1979 Polservice UTM Zone 39N projected coordinate system.</value>
                    public static CoordinateSystem Karbala1979PolserviceUTMZone39N
                    {
                        get
                        {
                            // 3354 + 39 = 3393.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3393);
                            return pcs;
                        }
                    }
                    #endregion

                    #region MONREF 1997
                    /// <summary>
                    /// Gets the MONREF 1997 UTM Zone 46N projected coordinate system (WKID = 102224).
                    /// </summary>
                    /// <value>The MONREF 1997 UTM Zone 46N projected coordinate system.</value>
                    public static CoordinateSystem MONREF1997UTMZone46N
                    {
                        get
                        {
                            // MONREF 1997 takes 102178 plus the zone: 102178 + 46 = 102224. Unlike
                            // the JGD 2000 and ETRS 1989 groups, every zone here stays on that one
                            // run.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(102224);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the MONREF 1997 UTM Zone 47N projected coordinate system (WKID = 102225).
                    /// </summary>
                    /// <value>The MONREF 1997 UTM Zone 47N projected coordinate system.</value>
                    public static CoordinateSystem MONREF1997UTMZone47N
                    {
                        get
                        {
                            // 102178 + 47 = 102225.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(102225);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the MONREF 1997 UTM Zone 48N projected coordinate system (WKID = 102226).
                    /// </summary>
                    /// <value>The MONREF 1997 UTM Zone 48N projected coordinate system.</value>
                    public static CoordinateSystem MONREF1997UTMZone48N
                    {
                        get
                        {
                            // 102178 + 48 = 102226.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(102226);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the MONREF 1997 UTM Zone 49N projected coordinate system (WKID = 102227).
                    /// </summary>
                    /// <value>The MONREF 1997 UTM Zone 49N projected coordinate system.</value>
                    public static CoordinateSystem MONREF1997UTMZone49N
                    {
                        get
                        {
                            // 102178 + 49 = 102227.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(102227);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the MONREF 1997 UTM Zone 50N projected coordinate system (WKID = 102228).
                    /// </summary>
                    /// <value>The MONREF 1997 UTM Zone 50N projected coordinate system.</value>
                    public static CoordinateSystem MONREF1997UTMZone50N
                    {
                        get
                        {
                            // 102178 + 50 = 102228, the last of five consecutive IDs.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(102228);
                            return pcs;
                        }
                    }
                    #endregion

                    #region Nahrwan 1967
                    /// <summary>
                    /// Gets the Nahrwan 1967 UTM Zone 37N projected coordinate system (WKID = 27037).
                    /// </summary>
                    /// <value>The Nahrwan 1967 UTM Zone 37N projected coordinate system.</value>
                    public static CoordinateSystem Nahrwan1967UTMZone37N
                    {
                        get
                        {
                            // Nahrwan 1967 takes 27000 plus the zone: 27000 + 37 = 27037.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(27037);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Nahrwan 1967 UTM Zone 38N projected coordinate system (WKID = 27038).
                    /// </summary>
                    /// <value>The Nahrwan 1967 UTM Zone 38N projected coordinate system.</value>
                    public static CoordinateSystem Nahrwan1967UTMZone38N
                    {
                        get
                        {
                            // 27000 + 38 = 27038.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(27038);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Nahrwan 1967 UTM Zone 39N projected coordinate system (WKID = 27039).
                    /// </summary>
                    /// <value>The Nahrwan 1967 UTM Zone 39N projected coordinate system.</value>
                    public static CoordinateSystem Nahrwan1967UTMZone39N
                    {
                        get
                        {
                            // 27000 + 39 = 27039. Zone 39N appears under several datums in this
                            // group (Karbala, Nakhl-e Ghanem, PDO, QND, Trucial Coast, Yemen),
                            // each with its own ID, so the zone alone never picks the literal.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(27039);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Nahrwan 1967 UTM Zone 40N projected coordinate system (WKID = 27040).
                    /// </summary>
                    /// <value>The Nahrwan 1967 UTM Zone 40N projected coordinate system.</value>
                    public static CoordinateSystem Nahrwan1967UTMZone40N
                    {
                        get
                        {
                            // 27000 + 40 = 27040.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(27040);
                            return pcs;
                        }
                    }
                    #endregion

                    #region Nakhl-e Ghanem
                    /// <summary>
                    /// Gets the Nakhl-e Ghanem UTM Zone 39N projected coordinate system (WKID = 3307).
                    /// </summary>
                    /// <value>The Nakhl-e Ghanem UTM Zone 39N projected coordinate system.</value>
                    public static CoordinateSystem NakhlEGhanemUTMZone39N
                    {
                        get
                        {
                            // This is the only entry for its datum. The value 3307 fits no zone
                            // rule in this group, so the summary's WKID is the only check.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3307);
                            return pcs;
                        }
                    }
                    #endregion

                    #region PDO 1993
                    /// <summary>
                    /// Gets the PDO 1993 UTM Zone 39N projected coordinate system (WKID = 3439).
                    /// </summary>
                    /// <value>The PDO 1993 UTM Zone 39N projected coordinate system.</value>
                    public static CoordinateSystem PDO1993UTMZone39N
                    {
                        get
                        {
                            // PDO 1993 takes 3400 plus the zone: 3400 + 39 = 3439.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3439);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the PDO 1993 UTM Zone 40N projected coordinate system (WKID = 3440).
                    /// </summary>
                    /// <value>The PDO 1993 UTM Zone 40N projected coordinate system.</value>
                    public static CoordinateSystem PDO1993UTMZone40N
                    {
                        get
                        {
                            // 3400 + 40 = 3440.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3440);
                            return pcs;
                        }
                    }
                    #endregion

                    #region QND1995
                    /// <summary>
                    /// Gets the QND 1995 UTM Zone 39N projected coordinate system (WKID = 102143).
                    /// </summary>
                    /// <value>The QND 1995 UTM Zone 39N projected coordinate system.</value>
                    public static CoordinateSystem QND1995UTMZone39N
                    {
                        get
                        {
                            // This is the only QND 1995 entry, and 102143 fits no zone rule shown
                            // here.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(102143);
                            return pcs;
                        }
                    }
                    #endregion

                    #region Samboja
                    /// <summary>
                    /// Gets the Samboja UTM Zone 50S projected coordinate system (WKID = 2550).
                    /// </summary>
                    /// <value>The Samboja UTM Zone 50S projected coordinate system.</value>
                    public static CoordinateSystem SambojaUTMZone50S
                    {
                        get
                        {
                            // This is the only Samboja entry and the only southern zone in the
                            // Asia group. The value 2550 fits no zone rule shown here.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(2550);
                            return pcs;
                        }
                    }
                    #endregion

                    #region Tokyo
                    /// <summary>
                    /// Gets the Tokyo UTM Zone 51N projected coordinate system (WKID = 3092).
                    /// </summary>
                    /// <value>The Tokyo UTM Zone 51N projected coordinate system.</value>
                    public static CoordinateSystem TokyoUTMZone51N
                    {
                        get
                        {
                            // Tokyo takes 3041 plus the zone for 51N to 55N: 3041 + 51 = 3092.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3092);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Tokyo UTM Zone 52N projected coordinate system (WKID = 3093).
                    /// </summary>
                    /// <value>The Tokyo UTM Zone 52N projected coordinate system.</value>
                    public static CoordinateSystem TokyoUTMZone52N
                    {
                        get
                        {
                            // 3041 + 52 = 3093.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3093);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Tokyo UTM Zone 53N projected coordinate system (WKID = 3094).
                    /// </summary>
                    /// <value>The Tokyo UTM Zone 53N projected coordinate system.</value>
                    public static CoordinateSystem TokyoUTMZone53N
                    {
                        get
                        {
                            // 3041 + 53 = 3094.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3094);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Tokyo UTM Zone 54N projected coordinate system (WKID = 3095).
                    /// </summary>
                    /// <value>The Tokyo UTM Zone 54N projected coordinate system.</value>
                    public static CoordinateSystem TokyoUTMZone54N
                    {
                        get
                        {
                            // 3041 + 54 = 3095.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3095);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Tokyo UTM Zone 55N projected coordinate system (WKID = 3096).
                    /// </summary>
                    /// <value>The Tokyo UTM Zone 55N projected coordinate system.</value>
                    public static CoordinateSystem TokyoUTMZone55N
                    {
                        get
                        {
                            // 3041 + 55 = 3096. The next integer, 3097, is JGD 2000 51N and not
                            // Tokyo 56N.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3096);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Tokyo UTM Zone 56N projected coordinate system (WKID = 102156).
                    /// </summary>
                    /// <value>The Tokyo UTM Zone 56N projected coordinate system.</value>
                    public static CoordinateSystem TokyoUTMZone56N
                    {
                        get
                        {
                            // Zone 56N leaves the Tokyo run too. The rule 3041 + 56 would give
                            // 3097, which is already JGD 2000 51N. The literal 102156 also differs
                            // from JGD 2000 56N's 102150, so these two lines must not be swapped
                            // when editing.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(102156);
                            return pcs;
                        }
                    }
                    #endregion

                    #region Trucial Coast 1948
                    /// <summary>
                    /// Gets the Trucial Coast 1948 UTM Zone 39N projected coordinate system (WKID = 30339).
                    /// </summary>
                    /// <value>The Trucial Coast 1948 UTM Zone 39N projected coordinate system.</value>
                    public static CoordinateSystem TrucialCoast1948UTMZone39N
                    {
                        get
                        {
                            // Trucial Coast 1948 takes 30300 plus the zone: 30300 + 39 = 30339.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(30339);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Trucial Coast 1948 UTM Zone 40N projected coordinate system (WKID = 30340).
                    /// </summary>
                    /// <value>The Trucial Coast 1948 UTM Zone 40N projected coordinate system.</value>
                    public static CoordinateSystem TrucialCoast1948UTMZone40N
                    {
                        get
                        {
                            // 30300 + 40 = 30340.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(30340);
                            return pcs;
                        }
                    }
                    #endregion

                    #region VN-2000
                    /// <summary>
                    /// Gets the VN-2000 UTM Zone 48N projected coordinate system (WKID = 3405).
                    /// </summary>
                    /// <value>The VN-2000 UTM Zone 48N projected coordinate system.</value>
                    public static CoordinateSystem VN2000UTMZone48N
                    {
                        get
                        {
                            // VN-2000 takes 3357 plus the zone: 3357 + 48 = 3405.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3405);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the VN-2000 UTM Zone 49N projected coordinate system (WKID = 3406).
                    /// </summary>
                    /// <value>The VN-2000 UTM Zone 49N projected coordinate system.</value>
                    public static CoordinateSystem VN2000UTMZone49N
                    {
                        get
                        {
                            // 3357 + 49 = 3406.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3406);
                            return pcs;
                        }
                    }
                    #endregion

                    #region Yemen NGN 1996
                    /// <summary>
                    /// Gets the Yemen NGN 1996 UTM Zone 38N projected coordinate system (WKID = 2089).
                    /// </summary>
                    /// <value>The Yemen NGN 1996 UTM Zone 38N projected coordinate system.</value>
                    public static CoordinateSystem YemenNGN1996UTMZone38N
                    {
                        get
                        {
                            // Yemen NGN 1996 takes 2051 plus the zone: 2051 + 38 = 2089.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(2089);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Yemen NGN 1996 UTM Zone 39N projected coordinate system (WKID = 2090).
                    /// </summary>
                    /// <value>The Yemen NGN 1996 UTM Zone 39N projected coordinate system.</value>
                    public static CoordinateSystem YemenNGN1996UTMZone39N
                    {
                        get
                        {
                            // 2051 + 39 = 2090.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(2090);
                            return pcs;
                        }
                    }
                    #endregion
                }

                /// <summary>
                /// Represents a collection of predefined projected coordinate systems in the Universal Transverse Mercator (UTM) projection on the continent of Europe.
                /// </summary>
                public static class Europe
                {
                    #region Datum 73
                    /// <summary>
                    /// Gets the Datum 73 UTM Zone 29N projected coordinate system (WKID = 27429).
                    /// </summary>
                    /// <value>The Datum 73 UTM Zone 29N projected coordinate system.</value>
                    public static CoordinateSystem Datum73UTMZone29N
                    {
                        // As in the Asia group, the getter holds no state, so two reads make two
                        // factory calls with the same ID.
                        get
                        {
                            // This is the only Datum 73 entry, and 27429 fits no zone rule shown
                            // here.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(27429);
                            return pcs;
                        }
                    }
                    #endregion

                    #region ED 1950 / ED 1977
                    /// <summary>
                    /// Gets the ED 1950 / ED 1977 UTM Zone 38N projected coordinate system (WKID = 2058).
                    /// </summary>
                    /// <value>The ED 1950 / ED 1977 UTM Zone 38N projected coordinate system.</value>
                    public static CoordinateSystem ED1950ED77UTMZone38N
                    {
                        get
                        {
                            // ED 1950 / ED 1977 takes 2020 plus the zone: 2020 + 38 = 2058.
                            // European 1950 38N further down uses 23038, so the shared "ED 1950"
                            // wording does not mean a shared ID.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(2058);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ED 1950 / ED 1977 UTM Zone 39N projected coordinate system (WKID = 2059).
                    /// </summary>
                    /// <value>The ED 1950 / ED 1977 UTM Zone 39N projected coordinate system.</value>
                    public static CoordinateSystem ED1950ED77UTMZone39N
                    {
                        get
                        {
                            // 2020 + 39 = 2059.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(2059);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ED 1950 / ED 1977 UTM Zone 40N projected coordinate system (WKID = 2060).
                    /// </summary>
                    /// <value>The ED 1950 / ED 1977 UTM Zone 40N projected coordinate system.</value>
                    public static CoordinateSystem ED1950ED77UTMZone40N
                    {
                        get
                        {
                            // 2020 + 40 = 2060.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(2060);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ED 1950 / ED 1977 UTM Zone 41N projected coordinate system (WKID = 2061).
                    /// </summary>
                    /// <value>The ED 1950 / ED 1977 UTM Zone 41N projected coordinate system.</value>
                    public static CoordinateSystem ED1950ED77UTMZone41N
                    {
                        get
                        {
                            // 2020 + 41 = 2061, the last entry on this run.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(2061);
                            return pcs;
                        }
                    }
                    #endregion

                    #region ELD 1979
                    /// <summary>
                    /// Gets the ELD 1979 UTM Zone 32N projected coordinate system (WKID = 2077).
                    /// </summary>
                    /// <value>The ELD 1979 UTM Zone 32N projected coordinate system.</value>
                    public static CoordinateSystem ELD1979UTMZone32N
                    {
                        get
                        {
                            // ELD 1979 takes 2045 plus the zone: 2045 + 32 = 2077.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(2077);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ELD 1979 UTM Zone 33N projected coordinate system (WKID = 2078).
                    /// </summary>
                    /// <value>The ELD 1979 UTM Zone 33N projected coordinate system.</value>
                    public static CoordinateSystem ELD1979UTMZone33N
                    {
                        get
                        {
                            // 2045 + 33 = 2078.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(2078);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ELD 1979 UTM Zone 34N projected coordinate system (WKID = 2079).
                    /// </summary>
                    /// <value>The ELD 1979 UTM Zone 34N projected coordinate system.</value>
                    public static CoordinateSystem ELD1979UTMZone34N
                    {
                        get
                        {
                            // 2045 + 34 = 2079.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(2079);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ELD 1979 UTM Zone 35N projected coordinate system (WKID = 2080).
                    /// </summary>
                    /// <value>The ELD 1979 UTM Zone 35N projected coordinate system.</value>
                    public static CoordinateSystem ELD1979UTMZone35N
                    {
                        get
                        {
                            // 2045 + 35 = 2080.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(2080);
                            return pcs;
                        }
                    }
                    #endregion

                    #region ETRS 1989
                    /// <summary>
                    /// Gets the ETRS 1989 TM 26 projected coordinate system (WKID = 3038).
                    /// </summary>
                    /// <value>The ETRS 1989 TM 26 projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989ETRSTM26
                    {
                        get
                        {
                            // The ETRS 1989 TM series takes 3012 plus the zone number (3012 + 26 =
                            // 3038, up to 3012 + 39 = 3051). It is a separate run from the ETRS
                            // 1989 UTM properties below, so a matching zone number does not mean a
                            // shared ID.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3038);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 TM 27 projected coordinate system (WKID = 3039).
                    /// </summary>
                    /// <value>The ETRS 1989 TM 27 projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989ETRSTM27
                    {
                        get
                        {
                            // 3012 + 27 = 3039.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3039);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 TM 28 projected coordinate system (WKID = 3040).
                    /// </summary>
                    /// <value>The ETRS 1989 TM 28 projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989ETRSTM28
                    {
                        get
                        {
                            // 3012 + 28 = 3040.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3040);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 TM 29 projected coordinate system (WKID = 3041).
                    /// </summary>
                    /// <value>The ETRS 1989 TM 29 projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989ETRSTM29
                    {
                        get
                        {
                            // 3012 + 29 = 3041.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3041);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 TM 30 projected coordinate system (WKID = 3042).
                    /// </summary>
                    /// <value>The ETRS 1989 TM 30 projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989ETRSTM30
                    {
                        get
                        {
                            // 3012 + 30 = 3042.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3042);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 TM 31 projected coordinate system (WKID = 3043).
                    /// </summary>
                    /// <value>The ETRS 1989 TM 31 projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989ETRSTM31
                    {
                        get
                        {
                            // 3012 + 31 = 3043.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3043);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 TM 32 projected coordinate system (WKID = 3044).
                    /// </summary>
                    /// <value>The ETRS 1989 TM 32 projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989ETRSTM32
                    {
                        get
                        {
                            // 3012 + 32 = 3044. ETRS 1989 UTM Zone 32N below is 25832, a different
                            // system with the same zone number.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3044);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 TM 33 projected coordinate system (WKID = 3045).
                    /// </summary>
                    /// <value>The ETRS 1989 TM 33 projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989ETRSTM33
                    {
                        get
                        {
                            // 3012 + 33 = 3045.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3045);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 TM 34 projected coordinate system (WKID = 3046).
                    /// </summary>
                    /// <value>The ETRS 1989 TM 34 projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989ETRSTM34
                    {
                        get
                        {
                            // 3012 + 34 = 3046.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3046);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 TM 35 projected coordinate system (WKID = 3047).
                    /// </summary>
                    /// <value>The ETRS 1989 TM 35 projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989ETRSTM35
                    {
                        get
                        {
                            // 3012 + 35 = 3047.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3047);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 TM 36 projected coordinate system (WKID = 3048).
                    /// </summary>
                    /// <value>The ETRS 1989 TM 36 projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989ETRSTM36
                    {
                        get
                        {
                            // 3012 + 36 = 3048.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3048);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 TM 37 projected coordinate system (WKID = 3049).
                    /// </summary>
                    /// <value>The ETRS 1989 TM 37 projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989ETRSTM37
                    {
                        get
                        {
                            // 3012 + 37 = 3049.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3049);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 TM 38 projected coordinate system (WKID = 3050).
                    /// </summary>
                    /// <value>The ETRS 1989 TM 38 projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989ETRSTM38
                    {
                        get
                        {
                            // 3012 + 38 = 3050.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3050);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 TM 39 projected coordinate system (WKID = 3051).
                    /// </summary>
                    /// <value>The ETRS 1989 TM 39 projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989ETRSTM39
                    {
                        get
                        {
                            // 3012 + 39 = 3051, the end of the TM run; the UTM entries that follow
                            // use other numbers.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3051);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 UTM Zone 26N projected coordinate system (WKID = 102097).
                    /// </summary>
                    /// <value>The ETRS 1989 UTM Zone 26N projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989UTMZone26N
                    {
                        get
                        {
                            // Zones 28N to 38N in the ETRS 1989 group take 25800 plus the zone,
                            // but 26N breaks that rule. The rule would give 25800 + 26 = 25826,
                            // and the code passes 102097 instead. Any table or loop that derives
                            // ETRS 1989 IDs from the zone number must special-case 26N, 27N and
                            // 39N.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(102097);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 UTM Zone 27N projected coordinate system (WKID = 102098).
                    /// </summary>
                    /// <value>The ETRS 1989 UTM Zone 27N projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989UTMZone27N
                    {
                        get
                        {
                            // Zone 27N is also outside the 258xx run and follows on from 26N:
                            // 102097 + 1 = 102098. Keep it in step with the WKID named in the
                            // summary above, because nothing else in this file checks it.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(102098);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 UTM Zone 28N projected coordinate system (WKID = 25828).
                    /// </summary>
                    /// <value>The ETRS 1989 UTM Zone 28N projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989UTMZone28N
                    {
                        get
                        {
                            // From 28N to 38N the run is unbroken at 25800 plus the zone: 25800 +
                            // 28 = 25828.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(25828);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 UTM Zone 29N projected coordinate system (WKID = 25829).
                    /// </summary>
                    /// <value>The ETRS 1989 UTM Zone 29N projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989UTMZone29N
                    {
                        get
                        {
                            // 25800 + 29 = 25829.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(25829);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 UTM Zone 30N projected coordinate system (WKID = 25830).
                    /// </summary>
                    /// <value>The ETRS 1989 UTM Zone 30N projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989UTMZone30N
                    {
                        get
                        {
                            // 25800 + 30 = 25830.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(25830);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 UTM Zone 31N projected coordinate system (WKID = 25831).
                    /// </summary>
                    /// <value>The ETRS 1989 UTM Zone 31N projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989UTMZone31N
                    {
                        get
                        {
                            // 25800 + 31 = 25831.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(25831);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 UTM Zone 32N projected coordinate system (WKID = 25832).
                    /// </summary>
                    /// <value>The ETRS 1989 UTM Zone 32N projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989UTMZone32N
                    {
                        get
                        {
                            // 25800 + 32 = 25832.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(25832);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 UTM Zone 33N projected coordinate system (WKID = 25833).
                    /// </summary>
                    /// <value>The ETRS 1989 UTM Zone 33N projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989UTMZone33N
                    {
                        get
                        {
                            // 25800 + 33 = 25833. HTRS96 33N further down uses 3767 for the same
                            // zone.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(25833);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 UTM Zone 34N projected coordinate system (WKID = 25834).
                    /// </summary>
                    /// <value>The ETRS 1989 UTM Zone 34N projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989UTMZone34N
                    {
                        get
                        {
                            // 25800 + 34 = 25834.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(25834);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 UTM Zone 35N projected coordinate system (WKID = 25835).
                    /// </summary>
                    /// <value>The ETRS 1989 UTM Zone 35N projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989UTMZone35N
                    {
                        get
                        {
                            // 25800 + 35 = 25835.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(25835);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 UTM Zone 36N projected coordinate system (WKID = 25836).
                    /// </summary>
                    /// <value>The ETRS 1989 UTM Zone 36N projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989UTMZone36N
                    {
                        get
                        {
                            // 25800 + 36 = 25836.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(25836);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 UTM Zone 37N projected coordinate system (WKID = 25837).
                    /// </summary>
                    /// <value>The ETRS 1989 UTM Zone 37N projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989UTMZone37N
                    {
                        get
                        {
                            // 25800 + 37 = 25837.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(25837);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 UTM Zone 38N projected coordinate system (WKID = 25838).
                    /// </summary>
                    /// <value>The ETRS 1989 UTM Zone 38N projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989UTMZone38N
                    {
                        get
                        {
                            // 25800 + 38 = 25838, the last zone on the 258xx run.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(25838);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the ETRS 1989 UTM Zone 39N projected coordinate system (WKID = 102099).
                    /// </summary>
                    /// <value>The ETRS 1989 UTM Zone 39N projected coordinate system.</value>
                    public static CoordinateSystem ETRS1989UTMZone39N
                    {
                        get
                        {
                            // Zone 39N is the third ETRS 1989 exception. Its neighbour 38N uses
                            // 25838, yet this one uses 102099, so adding one to the previous
                            // zone's ID does not give this value.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(102099);
                            return pcs;
                        }
                    }
                    #endregion

                    #region European 1950
                    /// <summary>
                    /// Gets the European 1950 UTM Zone 28N projected coordinate system (WKID = 23028).
                    /// </summary>
                    /// <value>The European 1950 UTM Zone 28N projected coordinate system.</value>
                    public static CoordinateSystem EuropeanDatum1950UTMZone28N
                    {
                        get
                        {
                            // European 1950 takes 23000 plus the zone: 23000 + 28 = 23028. Its
                            // zones 28N to 38N match the ETRS 1989 run, so only the datum prefix
                            // tells 23032 from 25832.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23028);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the European 1950 UTM Zone 29N projected coordinate system (WKID = 23029).
                    /// </summary>
                    /// <value>The European 1950 UTM Zone 29N projected coordinate system.</value>
                    public static CoordinateSystem EuropeanDatum1950UTMZone29N
                    {
                        get
                        {
                            // 23000 + 29 = 23029.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23029);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the European 1950 UTM Zone 30N projected coordinate system (WKID = 23030).
                    /// </summary>
                    /// <value>The European 1950 UTM Zone 30N projected coordinate system.</value>
                    public static CoordinateSystem EuropeanDatum1950UTMZone30N
                    {
                        get
                        {
                            // 23000 + 30 = 23030.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23030);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the European 1950 UTM Zone 31N projected coordinate system (WKID = 23031).
                    /// </summary>
                    /// <value>The European 1950 UTM Zone 31N projected coordinate system.</value>
                    public static CoordinateSystem EuropeanDatum1950UTMZone31N
                    {
                        get
                        {
                            // 23000 + 31 = 23031.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23031);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the European 1950 UTM Zone 32N projected coordinate system (WKID = 23032).
                    /// </summary>
                    /// <value>The European 1950 UTM Zone 32N projected coordinate system.</value>
                    public static CoordinateSystem EuropeanDatum1950UTMZone32N
                    {
                        get
                        {
                            // 23000 + 32 = 23032.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23032);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the European 1950 UTM Zone 33N projected coordinate system (WKID = 23033).
                    /// </summary>
                    /// <value>The European 1950 UTM Zone 33N projected coordinate system.</value>
                    public static CoordinateSystem EuropeanDatum1950UTMZone33N
                    {
                        get
                        {
                            // 23000 + 33 = 23033.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23033);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the European 1950 UTM Zone 34N projected coordinate system (WKID = 23034).
                    /// </summary>
                    /// <value>The European 1950 UTM Zone 34N projected coordinate system.</value>
                    public static CoordinateSystem EuropeanDatum1950UTMZone34N
                    {
                        get
                        {
                            // 23000 + 34 = 23034.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23034);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the European 1950 UTM Zone 35N projected coordinate system (WKID = 23035).
                    /// </summary>
                    /// <value>The European 1950 UTM Zone 35N projected coordinate system.</value>
                    public static CoordinateSystem EuropeanDatum1950UTMZone35N
                    {
                        get
                        {
                            // 23000 + 35 = 23035.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23035);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the European 1950 UTM Zone 36N projected coordinate system (WKID = 23036).
                    /// </summary>
                    /// <value>The European 1950 UTM Zone 36N projected coordinate system.</value>
                    public static CoordinateSystem EuropeanDatum1950UTMZone36N
                    {
                        get
                        {
                            // 23000 + 36 = 23036.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23036);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the European 1950 UTM Zone 37N projected coordinate system (WKID = 23037).
                    /// </summary>
                    /// <value>The European 1950 UTM Zone 37N projected coordinate system.</value>
                    public static CoordinateSystem EuropeanDatum1950UTMZone37N
                    {
                        get
                        {
                            // 23000 + 37 = 23037.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23037);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the European 1950 UTM Zone 38N projected coordinate system (WKID = 23038).
                    /// </summary>
                    /// <value>The European 1950 UTM Zone 38N projected coordinate system.</value>
                    public static CoordinateSystem EuropeanDatum1950UTMZone38N
                    {
                        get
                        {
                            // 23000 + 38 = 23038, which differs from ED 1950 / ED 1977 38N's 2058
                            // above.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23038);
                            return pcs;
                        }
                    }
                    #endregion

                    #region FD 1954
                    /// <summary>
                    /// Gets the FD 1954 UTM Zone 29N projected coordinate system (WKID = 3374).
                    /// </summary>
                    /// <value>The FD 1954 UTM Zone 29N projected coordinate system.</value>
                    public static CoordinateSystem FD1954UTMZone29N
                    {
                        get
                        {
                            // This is the only FD 1954 entry, and 3374 fits no zone rule shown
                            // here.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3374);
                            return pcs;
                        }
                    }
                    #endregion

                    #region Hjorsey 1955
                    /// <summary>
                    /// Gets the Hjorsey 1955 UTM Zone 26N projected coordinate system (WKID = 3054).
                    /// </summary>
                    /// <value>The Hjorsey 1955 UTM Zone 26N projected coordinate system.</value>
                    public static CoordinateSystem Hjorsey1955UTMZone26N
                    {
                        get
                        {
                            // Hjorsey 1955 takes 3028 plus the zone: 3028 + 26 = 3054.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3054);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Hjorsey 1955 UTM Zone 27N projected coordinate system (WKID = 3055).
                    /// </summary>
                    /// <value>The Hjorsey 1955 UTM Zone 27N projected coordinate system.</value>
                    public static CoordinateSystem Hjorsey1955UTMZone27N
                    {
                        get
                        {
                            // 3028 + 27 = 3055.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3055);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Hjorsey 1955 UTM Zone 28N projected coordinate system (WKID = 3056).
                    /// </summary>
                    /// <value>The Hjorsey 1955 UTM Zone 28N projected coordinate system.</value>
                    public static CoordinateSystem Hjorsey1955UTMZone28N
                    {
                        get
                        {
                            // 3028 + 28 = 3056.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3056);
                            return pcs;
                        }
                    }
                    #endregion

                    #region HTRS96
                    /// <summary>
                    /// Gets the HTRS96 UTM Zone 33N projected coordinate system (WKID = 3767).
                    /// </summary>
                    /// <value>The HTRS96 UTM Zone 33N projected coordinate system.</value>
                    public static CoordinateSystem HTRS96UTMZone33N
                    {
                        get
                        {
                            // HTRS96 takes 3734 plus the zone: 3734 + 33 = 3767.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3767);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the HTRS96 UTM Zone 34N projected coordinate system (WKID = 3768).
                    /// </summary>
                    /// <value>The HTRS96 UTM Zone 34N projected coordinate system.</value>
                    public static CoordinateSystem HTRS96UTMZone34N
                    {
                        get
                        {
                            // 3734 + 34 = 3768.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(3768);
                            return pcs;
                        }
                    }
                    #endregion

                    #region IRENET95
                    /// <summary>
                    /// Gets the IRENET95 UTM Zone 29N projected coordinate system (WKID = 2158).
                    /// </summary>
                    /// <value>The IRENET95 UTM Zone 29N projected coordinate system.</value>
                    public static CoordinateSystem IRENET95UTMZone29N
                    {
                        get
                        {
                            // This is the only IRENET95 entry, and 2158 fits no zone rule shown
                            // here.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(2158);
                            return pcs;
                        }
                    }
                    #endregion

                    #region NGO 1948
                    /// <summary>
                    /// Gets the NGO 1948 UTM Zone 32N projected coordinate system (WKID = 102132).
                    /// </summary>
                    /// <value>The NGO 1948 UTM Zone 32N projected coordinate system.</value>
                    public static CoordinateSystem NGO1948UTMZone32N
                    {
                        get
                        {
                            // NGO 1948 takes 102100 plus the zone: 102100 + 32 = 102132.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(102132);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the NGO 1948 UTM Zone 33N projected coordinate system (WKID = 102133).
                    /// </summary>
                    /// <value>The NGO 1948 UTM Zone 33N projected coordinate system.</value>
                    public static CoordinateSystem NGO1948UTMZone33N
                    {
                        get
                        {
                            // 102100 + 33 = 102133.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(102133);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the NGO 1948 UTM Zone 34N projected coordinate system (WKID = 102134).
                    /// </summary>
                    /// <value>The NGO 1948 UTM Zone 34N projected coordinate system.</value>
                    public static CoordinateSystem NGO1948UTMZone34N
                    {
                        get
                        {
                            // 102100 + 34 = 102134.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(102134);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the NGO 1948 UTM Zone 35N projected coordinate system (WKID = 102135).
                    /// </summary>
                    /// <value>The NGO 1948 UTM Zone 35N projected coordinate system.</value>
                    public static CoordinateSystem NGO1948UTMZone35N
                    {
                        get
                        {
                            // 102100 + 35 = 102135.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(102135);
                            return pcs;
                        }
                    }
                    #endregion

                    #region Qornoq 1927
                    /// <summary>
                    /// Gets the Qornoq 1927 UTM Zone 22N projected coordinate system (WKID = 2216).
                    /// </summary>
                    /// <value>The Qornoq 1927 UTM Zone 22N projected coordinate system.</value>
                    public static CoordinateSystem Qornoq1927UTMZone22N
                    {
                        get
                        {
                            // Qornoq 1927 takes 2194 plus the zone: 2194 + 22 = 2216.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(2216);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Qornoq 1927 UTM Zone 23N projected coordinate system (WKID = 2217).
                    /// </summary>
                    /// <value>The Qornoq 1927 UTM Zone 23N projected coordinate system.</value>
                    public static CoordinateSystem Qornoq1927UTMZone23N
                    {
                        get
                        {
                            // 2194 + 23 = 2217.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(2217);
                            return pcs;
                        }
                    }
                    #endregion

                    #region REGCAN 1995
                    /// <summary>
                    /// Gets the REGCAN 1995 UTM Zone 27N projected coordinate system (WKID = 103214).
                    /// </summary>
                    /// <value>The REGCAN 1995 UTM Zone 27N projected coordinate system.</value>
                    public static CoordinateSystem REGCAN95UTMZone27N
                    {
                        get
                        {
                            // REGCAN 1995 takes 103187 plus the zone: 103187 + 27 = 103214. The
                            // property name shortens the datum to REGCAN95, so a search for
                            // "REGCAN 1995" matches only the summary.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(103214);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the REGCAN 1995 UTM Zone 28N projected coordinate system (WKID = 103215).
                    /// </summary>
                    /// <value>The REGCAN 1995 UTM Zone 28N projected coordinate system.</value>
                    public static CoordinateSystem REGCAN95UTMZone28N
                    {
                        get
                        {
                            // 103187 + 28 = 103215.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(103215);
                            return pcs;
                        }
                    }
                    #endregion
                }

                /// <summary>
                /// Represents a collection of predefined projected coordinate systems in the Universal Transverse Mercator (UTM) projection in Indonesia.
                /// </summary>
                public static class Indonesia
                {
                    #region Batavia
                    /// <summary>
                    /// Gets the Batavia UTM Zone 48S projected coordinate system (WKID = 21148).
                    /// </summary>
                    /// <value>The Batavia UTM Zone 48S projected coordinate system.</value>
                    public static CoordinateSystem BataviaUTMZone48S
                    {
                        // Reads are not stored here either, so each access costs one
                        // CreateLightWeightInstance call.
                        get
                        {
                            // Batavia takes 21100 plus the zone: 21100 + 48 = 21148. All three
                            // Batavia entries are southern zones.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(21148);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Batavia UTM Zone 49S projected coordinate system (WKID = 21149).
                    /// </summary>
                    /// <value>The Batavia UTM Zone 49S projected coordinate system.</value>
                    public static CoordinateSystem BataviaUTMZone49S
                    {
                        get
                        {
                            // 21100 + 49 = 21149.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(21149);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Batavia UTM Zone 50S projected coordinate system (WKID = 21150).
                    /// </summary>
                    /// <value>The Batavia UTM Zone 50S projected coordinate system.</value>
                    public static CoordinateSystem BataviaUTMZone50S
                    {
                        get
                        {
                            // 21100 + 50 = 21150.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(21150);
                            return pcs;
                        }
                    }
                    #endregion

                    #region DGN 1995
                    /// <summary>
                    /// Gets the DGN 1995 UTM Zone 46N projected coordinate system (WKID = 23866).
                    /// </summary>
                    /// <value>The DGN 1995 UTM Zone 46N projected coordinate system.</value>
                    public static CoordinateSystem DGN1995UTMZone46N
                    {
                        get
                        {
                            // DGN 1995 north zones take 23820 plus the zone: 23820 + 46 = 23866.
                            // Indonesia 1974 46N is 23846, twenty lower.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23866);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the DGN 1995 UTM Zone 47N projected coordinate system (WKID = 23867).
                    /// </summary>
                    /// <value>The DGN 1995 UTM Zone 47N projected coordinate system.</value>
                    public static CoordinateSystem DGN1995UTMZone47N
                    {
                        get
                        {
                            // 23820 + 47 = 23867.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23867);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the DGN 1995 UTM Zone 47S projected coordinate system (WKID = 23877).
                    /// </summary>
                    /// <value>The DGN 1995 UTM Zone 47S projected coordinate system.</value>
                    public static CoordinateSystem DGN1995UTMZone47S
                    {
                        get
                        {
                            // North and south zones alternate in the source, so the IDs are not
                            // ascending: 23867 (47N) is followed by 23877 (47S) and then 23868
                            // (48N). South zones take 23830 plus the zone and north zones take
                            // 23820 plus the zone, which puts a south zone ten above the north
                            // zone of the same number.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23877);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the DGN 1995 UTM Zone 48N projected coordinate system (WKID = 23868).
                    /// </summary>
                    /// <value>The DGN 1995 UTM Zone 48N projected coordinate system.</value>
                    public static CoordinateSystem DGN1995UTMZone48N
                    {
                        get
                        {
                            // 23820 + 48 = 23868, back on the north run after 47S's 23877.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23868);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the DGN 1995 UTM Zone 48S projected coordinate system (WKID = 23878).
                    /// </summary>
                    /// <value>The DGN 1995 UTM Zone 48S projected coordinate system.</value>
                    public static CoordinateSystem DGN1995UTMZone48S
                    {
                        get
                        {
                            // 23830 + 48 = 23878.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23878);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the DGN 1995 UTM Zone 49N projected coordinate system (WKID = 23869).
                    /// </summary>
                    /// <value>The DGN 1995 UTM Zone 49N projected coordinate system.</value>
                    public static CoordinateSystem DGN1995UTMZone49N
                    {
                        get
                        {
                            // 23820 + 49 = 23869.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23869);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the DGN 1995 UTM Zone 49S projected coordinate system (WKID = 23879).
                    /// </summary>
                    /// <value>The DGN 1995 UTM Zone 49S projected coordinate system.</value>
                    public static CoordinateSystem DGN1995UTMZone49S
                    {
                        get
                        {
                            // 23830 + 49 = 23879.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23879);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the DGN 1995 UTM Zone 50N projected coordinate system (WKID = 23870).
                    /// </summary>
                    /// <value>The DGN 1995 UTM Zone 50N projected coordinate system.</value>
                    public static CoordinateSystem DGN1995UTMZone50N
                    {
                        get
                        {
                            // 23820 + 50 = 23870.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23870);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the DGN 1995 UTM Zone 50S projected coordinate system (WKID = 23880).
                    /// </summary>
                    /// <value>The DGN 1995 UTM Zone 50S projected coordinate system.</value>
                    public static CoordinateSystem DGN1995UTMZone50S
                    {
                        get
                        {
                            // 23830 + 50 = 23880.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23880);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the DGN 1995 UTM Zone 51N projected coordinate system (WKID = 23871).
                    /// </summary>
                    /// <value>The DGN 1995 UTM Zone 51N projected coordinate system.</value>
                    public static CoordinateSystem DGN1995UTMZone51N
                    {
                        get
                        {
                            // 23820 + 51 = 23871.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23871);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the DGN 1995 UTM Zone 51S projected coordinate system (WKID = 23881).
                    /// </summary>
                    /// <value>The DGN 1995 UTM Zone 51S projected coordinate system.</value>
                    public static CoordinateSystem DGN1995UTMZone51S
                    {
                        get
                        {
                            // 23830 + 51 = 23881.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23881);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the DGN 1995 UTM Zone 52N projected coordinate system (WKID = 23872).
                    /// </summary>
                    /// <value>The DGN 1995 UTM Zone 52N projected coordinate system.</value>
                    public static CoordinateSystem DGN1995UTMZone52N
                    {
                        get
                        {
                            // 23820 + 52 = 23872, the last north zone in this group.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23872);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the DGN 1995 UTM Zone 52S projected coordinate system (WKID = 23882).
                    /// </summary>
                    /// <value>The DGN 1995 UTM Zone 52S projected coordinate system.</value>
                    public static CoordinateSystem DGN1995UTMZone52S
                    {
                        get
                        {
                            // 23830 + 52 = 23882.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23882);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the DGN 1995 UTM Zone 53S projected coordinate system (WKID = 23883).
                    /// </summary>
                    /// <value>The DGN 1995 UTM Zone 53S projected coordinate system.</value>
                    public static CoordinateSystem DGN1995UTMZone53S
                    {
                        get
                        {
                            // This group has no 53N entry, so 23873 is not used here; the south
                            // run continues with 23830 + 53 = 23883.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23883);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the DGN 1995 UTM Zone 54S projected coordinate system (WKID = 23884).
                    /// </summary>
                    /// <value>The DGN 1995 UTM Zone 54S projected coordinate system.</value>
                    public static CoordinateSystem DGN1995UTMZone54S
                    {
                        get
                        {
                            // 23830 + 54 = 23884, the last DGN 1995 entry.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23884);
                            return pcs;
                        }
                    }
                    #endregion

                    #region Gunung Segara
                    /// <summary>
                    /// Gets the Gunung Segara UTM Zone 50S projected coordinate system (WKID = 2933).
                    /// </summary>
                    /// <value>The Gunung Segara UTM Zone 50S projected coordinate system.</value>
                    public static CoordinateSystem GunungSegaraUTMZone50S
                    {
                        get
                        {
                            // This is the only Gunung Segara entry, and 2933 fits no zone rule
                            // shown here. Samboja 50S in the Asia group is a different datum with
                            // the same zone and the ID 2550.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(2933);
                            return pcs;
                        }
                    }
                    #endregion

                    #region Indonesia 1974
                    /// <summary>
                    /// Gets the Indonesia 1974 UTM Zone 46N projected coordinate system (WKID = 23846).
                    /// </summary>
                    /// <value>The Indonesia 1974 UTM Zone 46N projected coordinate system.</value>
                    public static CoordinateSystem Indonesia1974UTMZone46N
                    {
                        get
                        {
                            // Indonesia 1974 north zones take 23800 plus the zone: 23800 + 46 =
                            // 23846. DGN 1995 46N is 23866, twenty higher, so the two Indonesian
                            // datums must not be mixed.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23846);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Indonesia 1974 UTM Zone 46S projected coordinate system (WKID = 23886).
                    /// </summary>
                    /// <value>The Indonesia 1974 UTM Zone 46S projected coordinate system.</value>
                    public static CoordinateSystem Indonesia1974UTMZone46S
                    {
                        get
                        {
                            // South zones in the Indonesia 1974 group take 23840 plus the zone
                            // (23840 + 46 = 23886). That is forty above the north zone of the same
                            // number, which takes 23800 plus the zone.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23886);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Indonesia 1974 UTM Zone 47N projected coordinate system (WKID = 23847).
                    /// </summary>
                    /// <value>The Indonesia 1974 UTM Zone 47N projected coordinate system.</value>
                    public static CoordinateSystem Indonesia1974UTMZone47N
                    {
                        get
                        {
                            // 23800 + 47 = 23847.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23847);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Indonesia 1974 UTM Zone 47S projected coordinate system (WKID = 23887).
                    /// </summary>
                    /// <value>The Indonesia 1974 UTM Zone 47S projected coordinate system.</value>
                    public static CoordinateSystem Indonesia1974UTMZone47S
                    {
                        get
                        {
                            // 23840 + 47 = 23887.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23887);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Indonesia 1974 UTM Zone 48N projected coordinate system (WKID = 23848).
                    /// </summary>
                    /// <value>The Indonesia 1974 UTM Zone 48N projected coordinate system.</value>
                    public static CoordinateSystem Indonesia1974UTMZone48N
                    {
                        get
                        {
                            // 23800 + 48 = 23848.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23848);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Indonesia 1974 UTM Zone 48S projected coordinate system (WKID = 23888).
                    /// </summary>
                    /// <value>The Indonesia 1974 UTM Zone 48S projected coordinate system.</value>
                    public static CoordinateSystem Indonesia1974UTMZone48S
                    {
                        get
                        {
                            // 23840 + 48 = 23888.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23888);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Indonesia 1974 UTM Zone 49N projected coordinate system (WKID = 23849).
                    /// </summary>
                    /// <value>The Indonesia 1974 UTM Zone 49N projected coordinate system.</value>
                    public static CoordinateSystem Indonesia1974UTMZone49N
                    {
                        get
                        {
                            // 23800 + 49 = 23849.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23849);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Indonesia 1974 UTM Zone 49S projected coordinate system (WKID = 23889).
                    /// </summary>
                    /// <value>The Indonesia 1974 UTM Zone 49S projected coordinate system.</value>
                    public static CoordinateSystem Indonesia1974UTMZone49S
                    {
                        get
                        {
                            // 23840 + 49 = 23889.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23889);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Indonesia 1974 UTM Zone 50N projected coordinate system (WKID = 23850).
                    /// </summary>
                    /// <value>The Indonesia 1974 UTM Zone 50N projected coordinate system.</value>
                    public static CoordinateSystem Indonesia1974UTMZone50N
                    {
                        get
                        {
                            // 23800 + 50 = 23850.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23850);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Indonesia 1974 UTM Zone 50S projected coordinate system (WKID = 23890).
                    /// </summary>
                    /// <value>The Indonesia 1974 UTM Zone 50S projected coordinate system.</value>
                    public static CoordinateSystem Indonesia1974UTMZone50S
                    {
                        get
                        {
                            // 23840 + 50 = 23890.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23890);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Indonesia 1974 UTM Zone 51N projected coordinate system (WKID = 23851).
                    /// </summary>
                    /// <value>The Indonesia 1974 UTM Zone 51N projected coordinate system.</value>
                    public static CoordinateSystem Indonesia1974UTMZone51N
                    {
                        get
                        {
                            // 23800 + 51 = 23851.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23851);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Indonesia 1974 UTM Zone 51S projected coordinate system (WKID = 23891).
                    /// </summary>
                    /// <value>The Indonesia 1974 UTM Zone 51S projected coordinate system.</value>
                    public static CoordinateSystem Indonesia1974UTMZone51S
                    {
                        get
                        {
                            // 23840 + 51 = 23891.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23891);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Indonesia 1974 UTM Zone 52N projected coordinate system (WKID = 23852).
                    /// </summary>
                    /// <value>The Indonesia 1974 UTM Zone 52N projected coordinate system.</value>
                    public static CoordinateSystem Indonesia1974UTMZone52N
                    {
                        get
                        {
                            // 23800 + 52 = 23852.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23852);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Indonesia 1974 UTM Zone 52S projected coordinate system (WKID = 23892).
                    /// </summary>
                    /// <value>The Indonesia 1974 UTM Zone 52S projected coordinate system.</value>
                    public static CoordinateSystem Indonesia1974UTMZone52S
                    {
                        get
                        {
                            // 23840 + 52 = 23892.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23892);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Indonesia 1974 UTM Zone 53N projected coordinate system (WKID = 23853).
                    /// </summary>
                    /// <value>The Indonesia 1974 UTM Zone 53N projected coordinate system.</value>
                    public static CoordinateSystem Indonesia1974UTMZone53N
                    {
                        get
                        {
                            // 23800 + 53 = 23853, the last north zone here.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23853);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Indonesia 1974 UTM Zone 53S projected coordinate system (WKID = 23893).
                    /// </summary>
                    /// <value>The Indonesia 1974 UTM Zone 53S projected coordinate system.</value>
                    public static CoordinateSystem Indonesia1974UTMZone53S
                    {
                        get
                        {
                            // 23840 + 53 = 23893.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23893);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Indonesia 1974 UTM Zone 54S projected coordinate system (WKID = 23894).
                    /// </summary>
                    /// <value>The Indonesia 1974 UTM Zone 54S projected coordinate system.</value>
                    public static CoordinateSystem Indonesia1974UTMZone54S
                    {
                        get
                        {
                            // 23840 + 54 = 23894. Like DGN 1995, this group has a southern zone 54
                            // but no northern one.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(23894);
                            return pcs;
                        }
                    }
                    #endregion
                }

                /// <summary>
                /// Represents a collection of predefined projected coordinate systems in the Universal Transverse Mercator (UTM) projection in Malaysia.
                /// </summary>
                public static class Malaysia
                {
                    #region Kertau
                    /// <summary>
                    /// Gets the Kertau UTM Zone 47N projected coordinate system (WKID = 24547).
                    /// </summary>
                    /// <value>The Kertau UTM Zone 47N projected coordinate system.</value>
                    public static CoordinateSystem KertauUTMZone47N
                    {
                        // No state is kept between reads; each call passes the same WKID to the
                        // factory.
                        get
                        {
                            // Kertau takes 24500 plus the zone: 24500 + 47 = 24547.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(24547);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Kertau UTM Zone 48N projected coordinate system (WKID = 24548).
                    /// </summary>
                    /// <value>The Kertau UTM Zone 48N projected coordinate system.</value>
                    public static CoordinateSystem KertauUTMZone48N
                    {
                        get
                        {
                            // 24500 + 48 = 24548.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(24548);
                            return pcs;
                        }
                    }
                    #endregion

                    #region Timbalai 1948
                    /// <summary>
                    /// Gets the Timbalai 1948 UTM Zone 49N projected coordinate system (WKID = 29849).
                    /// </summary>
                    /// <value>The Timbalai 1948 UTM Zone 49N projected coordinate system.</value>
                    public static CoordinateSystem Timbalai1948UTMZone49N
                    {
                        get
                        {
                            // Timbalai 1948 takes 29800 plus the zone: 29800 + 49 = 29849.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(29849);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the Timbalai 1948 UTM Zone 50N projected coordinate system (WKID = 29850).
                    /// </summary>
                    /// <value>The Timbalai 1948 UTM Zone 50N projected coordinate system.</value>
                    public static CoordinateSystem Timbalai1948UTMZone50N
                    {
                        get
                        {
                            // 29800 + 50 = 29850.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(29850);
                            return pcs;
                        }
                    }
                    #endregion
                }

                /// <summary>
                /// Represents a collection of predefined projected coordinate systems in the Universal Transverse Mercator (UTM) projection on the continent of North America.
                /// </summary>
                public static partial class NAD1927
                {
                    #region NAD 1927
                    /// <summary>
                    /// Gets the NAD 1927 UTM Zone 10N projected coordinate system (WKID = 26710).
                    /// </summary>
                    /// <value>The NAD 1927 UTM Zone 10N projected coordinate system.</value>
                    public static CoordinateSystem NAD1927UTMZone10N
                    {
                        // Like every other getter in this file, this one has no cache, so repeated
                        // reads repeat the factory call.
                        get
                        {
                            // NAD 1927 takes 26700 plus the zone: 26700 + 10 = 26710. Only zones
                            // 10N to 17N are declared here.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(26710);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the NAD 1927 UTM Zone 11N projected coordinate system (WKID = 26711).
                    /// </summary>
                    /// <value>The NAD 1927 UTM Zone 11N projected coordinate system.</value>
                    public static CoordinateSystem NAD1927UTMZone11N
                    {
                        get
                        {
                            // 26700 + 11 = 26711.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(26711);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the NAD 1927 UTM Zone 12N projected coordinate system (WKID = 26712).
                    /// </summary>
                    /// <value>The NAD 1927 UTM Zone 12N projected coordinate system.</value>
                    public static CoordinateSystem NAD1927UTMZone12N
                    {
                        get
                        {
                            // 26700 + 12 = 26712.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(26712);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the NAD 1927 UTM Zone 13N projected coordinate system (WKID = 26713).
                    /// </summary>
                    /// <value>The NAD 1927 UTM Zone 13N projected coordinate system.</value>
                    public static CoordinateSystem NAD1927UTMZone13N
                    {
                        get
                        {
                            // 26700 + 13 = 26713.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(26713);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the NAD 1927 UTM Zone 14N projected coordinate system (WKID = 26714).
                    /// </summary>
                    /// <value>The NAD 1927 UTM Zone 14N projected coordinate system.</value>
                    public static CoordinateSystem NAD1927UTMZone14N
                    {
                        get
                        {
                            // 26700 + 14 = 26714.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(26714);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the NAD 1927 UTM Zone 15N projected coordinate system (WKID = 26715).
                    /// </summary>
                    /// <value>The NAD 1927 UTM Zone 15N projected coordinate system.</value>
                    public static CoordinateSystem NAD1927UTMZone15N
                    {
                        get
                        {
                            // 26700 + 15 = 26715.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(26715);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the NAD 1927 UTM Zone 16N projected coordinate system (WKID = 26716).
                    /// </summary>
                    /// <value>The NAD 1927 UTM Zone 16N projected coordinate system.</value>
                    public static CoordinateSystem NAD1927UTMZone16N
                    {
                        get
                        {
                            // 26700 + 16 = 26716.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(26716);
                            return pcs;
                        }
                    }

                    /// <summary>
                    /// Gets the NAD 1927 UTM Zone 17N projected coordinate system (WKID = 26717).
                    /// </summary>
                    /// <value>The NAD 1927 UTM Zone 17N projected coordinate system.</value>
                    public static CoordinateSystem NAD1927UTMZone17N
                    {
                        get
                        {
                            // 26700 + 17 = 26717, the highest NAD 1927 zone declared in this
                            // block.
                            CoordinateSystem pcs = CoordinateSystem.CreateLightWeightInstance(26717);
                            return pcs;
                        }
                    }
                    #endregion
                }
            }
        }
    }
}
