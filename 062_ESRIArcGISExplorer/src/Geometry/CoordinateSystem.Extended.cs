namespace ESRI.ArcGISExplorer.Geometry
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    public sealed partial class CoordinateSystem : IXmlSerializable
    {
#pragma warning disable 1587
        /// <summary>
        /// Well-known coordinate systems for the Geographic Coordinate System definitions by area.
        /// </summary>
        public static partial class GeographicCoordinateSystems
        {

#region SouthAmerica

            /// <summary>
            /// South America Gegraphic Coordinate Systems
            /// </summary>
            public static partial class SouthAmerica
            {
                /// <summary>
                /// CoordinateSystem for Aratu that is based on a Well-known ID of 4208.
                /// The valid extent for this well-known ID is -42.35, -7.96 to -34.93, 2.78.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Aratu
                {
                    get
                    {
                        // Each getter in this catalogue holds no cached field, so the ID is passed
                        // to CreateLightWeightInstance on every read. Whatever that factory does
                        // on each call, such as allocating or sharing, applies to every property
                        // here.
                        return CoordinateSystem.CreateLightWeightInstance(4208);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Bogota that is based on a Well-known ID of 4218.
                /// The valid extent for this well-known ID is -84.41, -2.25 to -66.88, 13.42.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Bogota
                {
                    get
                    {
                        // Only the ID differs between this property and BogotaBogota (4802). The
                        // two names must not be swapped, because their extents differ greatly.
                        return CoordinateSystem.CreateLightWeightInstance(4218);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Bogota (Bogota) that is based on a Well-known ID of 4802.
                /// The valid extent for this well-known ID is -74.18, 4.49 to -74.09, 4.72.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-08 degrees.
                /// </summary>
                public static CoordinateSystem BogotaBogota
                {
                    get
                    {
                        // ID 4802 covers a small extent, from -74.18, 4.49 to -74.09, 4.72, which
                        // is much narrower than Bogota's 4218.
                        return CoordinateSystem.CreateLightWeightInstance(4802);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Campo Inchauspe that is based on a Well-known ID of 4221.
                /// The valid extent for this well-known ID is -56.19, -43.57 to -52.45, -31.57.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem CampoInchauspe
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4221);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Chos Malal 1914 that is based on a Well-known ID of 4160.
                /// The valid extent for this well-known ID is -77.71, -56.25 to -61.09, -12.81.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem ChosMalal1914
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4160);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Chua that is based on a Well-known ID of 4224.
                /// The valid extent for this well-known ID is -66.24, -28.03 to -53.18, -20.35.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Chua
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4224);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Corrego Alegre that is based on a Well-known ID of 4225.
                /// The valid extent for this well-known ID is -59.76, -29.38 to -34.27, 12.24.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem CorregoAlegre
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4225);
                    }
                }

                /// <summary>
                /// CoordinateSystem for CSG 1967 that is based on a Well-known ID of 4623.
                /// The valid extent for this well-known ID is -56.16, -5.42 to -50.67, 3.24.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-09 degrees.
                /// </summary>
                public static CoordinateSystem CSG1967
                {
                    get
                    {
                        // ID 4623 has 1E-09 degree resolution, the same as RGFG1995, ID 4624.
                        return CoordinateSystem.CreateLightWeightInstance(4623);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Guyane Francaise that is based on a Well-known ID of 4235.
                /// The valid extent for this well-known ID is -54.50, 1.35 to -51.17, 6.80.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem GuyaneFrancaise
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4235);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Hito XVIII 1963 that is based on a Well-known ID of 4254.
                /// The valid extent for this well-known ID is -76.21, -5.67 to -72.75, 12.255.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem HitoXVIII1963
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4254);
                    }
                }

                /// <summary>
                /// CoordinateSystem for La Canoa that is based on a Well-known ID of 4247.
                /// The valid extent for this well-known ID is -70.10, -0.59 to -59.69, 12.59.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem LaCanoa
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4247);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Lake that is based on a Well-known ID of 4249.
                /// The valid extent for this well-known ID is 42.87, -12.37 to 48.27, -8.97.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Lake
                {
                    get
                    {
                        // The Lake extent uses positive longitudes from 42.87 to 48.27, unlike the
                        // rest of this South America group.
                        return CoordinateSystem.CreateLightWeightInstance(4249);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Loma Quintana that is based on a Well-known ID of 4288.
                /// The valid extent for this well-known ID is -81.29, 1.08 to -77.28, 10.21.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem LomaQuintana
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4288);
                    }
                }

                /// <summary>
                /// CoordinateSystem for MAGNA_SIRGAS that is based on a Well-known ID of 4686.
                /// The valid extent for this well-known ID is -84.95, 1.27 to -66.85, 13.65.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-10 degrees.
                /// </summary>
                public static CoordinateSystem MAGNA
                {
                    get
                    {
                        // The property is named MAGNA but the definition is MAGNA_SIRGAS, ID 4686,
                        // with 1E-10 degree resolution. That resolution is finer than the usual
                        // 1E-07.
                        return CoordinateSystem.CreateLightWeightInstance(4686);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Mount Dillon that is based on a Well-known ID of 4157.
                /// The valid extent for this well-known ID is -62.28, 9.31 to -57.16, 14.03.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem MountDillon
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4157);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Naparima 1955 that is based on a Well-known ID of 4158.
                /// The valid extent for this well-known ID is -62.72, 9.30 to -57.60, 14.02.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Naparima1955
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4158);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Naparima 1972 that is based on a Well-known ID of 4271.
                /// The valid extent for this well-known ID is -64.69, 10.12 to -59.63, 14.29.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Naparima1972
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4271);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Pampa del Castillo that is based on a Well-known ID of 4161.
                /// The valid extent for this well-known ID is -70.39, -47.99 to -61.69, -37.19.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem PampadelCastillo
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4161);
                    }
                }

                /// <summary>
                /// CoordinateSystem for POSGAR that is based on a Well-known ID of 4172.
                /// The valid extent for this well-known ID is -63.29, -56.16 to -58.49, -21.37.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem POSGAR
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4172);
                    }
                }

                /// <summary>
                /// CoordinateSystem for POSGAR 1994 that is based on a Well-known ID of 4694.
                /// The valid extent for this well-known ID is -76.48, -58.02 to -44.12, -20.98.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-08 degrees.
                /// </summary>
                public static CoordinateSystem POSGAR1994
                {
                    get
                    {
                        // POSGAR 1994 is 4694 and POSGAR 1998 is 4190, so the IDs don't follow
                        // year order.
                        return CoordinateSystem.CreateLightWeightInstance(4694);
                    }
                }

                /// <summary>
                /// CoordinateSystem for POSGAR 1998 that is based on a Well-known ID of 4190.
                /// The valid extent for this well-known ID is -75.91, -58.02 to -43.24, -20.26.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem POSGAR1998
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4190);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Provisional South American Datum 1956 that is based on a Well-known ID of 4248.
                /// The valid extent for this well-known ID is -84.84, -28.70 to -53.50, 13.46.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem ProvisionalSouthAmericanDatum1956
                {
                    get
                    {
                        // Well-known ID 4248 is also returned by the obsolete PSAD1956 alias
                        // below. Changing the number here without changing it there would make the
                        // two names return different systems.
                        return CoordinateSystem.CreateLightWeightInstance(4248);
                    }
                }

                /// <summary>
                ///CoordinateSystem for Provisional South American Datum 1956 with a Well-known ID of 4248.
                ///The valid extent for this well-known ID is -84.84, -28.70 to -53.50, 13.46.
                ///The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                ///</summary>
                ///<remarks>The PSAD1956 property is deprecated.  Use ProvisionalSouthAmericanDatum1956.</remarks>
                [Obsolete("Use ProvisionalSouthAmericanDatum1956 instead.", false)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem PSAD1956
                {
                    // This obsolete alias returns the same well-known ID, 4248, as
                    // ProvisionalSouthAmericanDatum1956, so old callers and new callers get an
                    // equal definition. The false argument to Obsolete makes use a compiler
                    // warning rather than an error, and EditorBrowsable Never keeps the name out
                    // of IntelliSense while it still compiles.
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4248);
                    }
                }

                /// <summary>
                /// CoordinateSystem for REGVEN that is based on a Well-known ID of 4189.
                /// The valid extent for this well-known ID is -78.24, -0.18 to -59.68, 13.55.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem REGVEN
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4189);
                    }
                }

                /// <summary>
                /// CoordinateSystem for RGFG 1995 that is based on a Well-known ID of 4624.
                /// The valid extent for this well-known ID is -54.61, 4.12 to -54.23, 4.82.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-09 degrees.
                /// </summary>
                public static CoordinateSystem RGFG1995
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4624);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Sapper Hill 1943 that is based on a Well-known ID of 4292.
                /// The valid extent for this well-known ID is -60.50, -53.24 to -55.23, -49.60.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-08 degrees.
                /// </summary>
                public static CoordinateSystem SapperHill1943
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4292);
                    }
                }

                /// <summary>
                /// CoordinateSystem for SIRGAS that is based on a Well-known ID of 4170.
                /// The valid extent for this well-known ID is -106.06, -85.92 to -53.55, 27.09.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem SIRGAS
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4170);
                    }
                }

                /// <summary>
                /// CoordinateSystem for SIRGAS 2000 that is based on a Well-known ID of 4674.
                /// The valid extent for this well-known ID is -110.55, -57.16 to -32.39, 15.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-10 degrees.
                /// </summary>
                public static CoordinateSystem SIRGAS2000
                {
                    get
                    {
                        // SIRGAS 2000, ID 4674, uses 1E-10 degree resolution, while SIRGAS, ID
                        // 4170, uses 1E-07.
                        return CoordinateSystem.CreateLightWeightInstance(4674);
                    }
                }

                /// <summary>
                /// CoordinateSystem for South American Datum 1969 that is based on a Well-known ID of 4618.
                /// The valid extent for this well-known ID is -84.95, -62.42 to -30.02, 13.55.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem SouthAmericanDatum1969
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4618);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Trinidad 1903 that is based on a Well-known ID of 4302.
                /// The valid extent for this well-known ID is -62.93, 9.14 to -57.16, 14.27.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Trinidad1903
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4302);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Yacare that is based on a Well-known ID of 4309.
                /// The valid extent for this well-known ID is -58.25, -35.06 to -54.68, -30.29.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Yacare
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4309);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Zanderij that is based on a Well-known ID of 4311.
                /// The valid extent for this well-known ID is -60.17, 0.45 to -52.85, 8.05.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Zanderij
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4311);
                    }
                }
            }
#endregion

#region SolarSystem

            /// <summary>
            /// Solar System Gegraphic Coordinate Systems
            /// </summary>
            public static partial class SolarSystem
            {
                /// <summary>
                /// Neptune Coordinate Systems
                /// </summary>
                public static partial class Neptune
                {
                    /// <summary>
                    /// CoordinateSystem for Thalassa2000 that is based on a Well-known ID of 104967.
                    /// </summary>
                    public static CoordinateSystem Thalassa2000
                    {
                        get
                        {
                            // Neptune's moons take 104967 and 104968, which sit between the Uranus
                            // block, ending at 104959, and the Pluto block, starting at 104969.
                            return CoordinateSystem.CreateLightWeightInstance(104967);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Triton2000 that is based on a Well-known ID of 104968.
                    /// </summary>
                    public static CoordinateSystem Triton2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104968);
                        }
                    }

                }

                /// <summary>
                /// Pluto Coordinate Systems
                /// </summary>
                public static partial class Pluto
                {
                    /// <summary>
                    /// CoordinateSystem for Charon2000 that is based on a Well-known ID of 104970.
                    /// </summary>
                    public static CoordinateSystem Charon2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104970);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Pluto2000 that is based on a Well-known ID of 104969.
                    /// </summary>
                    public static CoordinateSystem Pluto2000
                    {
                        get
                        {
                            // Pluto is 104969 and Charon is 104970, so this getter comes after
                            // Charon here even though its ID is lower.
                            return CoordinateSystem.CreateLightWeightInstance(104969);
                        }
                    }

                }

                /// <summary>
                /// Saturn Coordinate Systems
                /// </summary>
                public static partial class Saturn
                {
                    /// <summary>
                    /// CoordinateSystem for Atlas2000 that is based on a Well-known ID of 104926.
                    /// </summary>
                    public static CoordinateSystem Atlas2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104926);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Calypso2000 that is based on a Well-known ID of 104927.
                    /// </summary>
                    public static CoordinateSystem Calypso2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104927);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Dione2000 that is based on a Well-known ID of 104928.
                    /// </summary>
                    public static CoordinateSystem Dione2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104928);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Enceladus2000 that is based on a Well-known ID of 104929.
                    /// </summary>
                    public static CoordinateSystem Enceladus2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104929);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Epimetheus2000 that is based on a Well-known ID of 104930.
                    /// </summary>
                    public static CoordinateSystem Epimetheus2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104930);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Helene2000 that is based on a Well-known ID of 104931.
                    /// </summary>
                    public static CoordinateSystem Helene2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104931);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Hyperion2000 that is based on a Well-known ID of 104932.
                    /// </summary>
                    public static CoordinateSystem Hyperion2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104932);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Iapetus2000 that is based on a Well-known ID of 104933.
                    /// </summary>
                    public static CoordinateSystem Iapetus2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104933);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Janus2000 that is based on a Well-known ID of 104934.
                    /// </summary>
                    public static CoordinateSystem Janus2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104934);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Mimas2000 that is based on a Well-known ID of 104935.
                    /// </summary>
                    public static CoordinateSystem Mimas2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104935);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Pan2000 that is based on a Well-known ID of 104936.
                    /// </summary>
                    public static CoordinateSystem Pan2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104936);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Pandora2000 that is based on a Well-known ID of 104937.
                    /// </summary>
                    public static CoordinateSystem Pandora2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104937);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Phoebe2000 that is based on a Well-known ID of 104938.
                    /// </summary>
                    public static CoordinateSystem Phoebe2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104938);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Prometheus2000 that is based on a Well-known ID of 104939.
                    /// </summary>
                    public static CoordinateSystem Prometheus2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104939);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Rhea2000 that is based on a Well-known ID of 104940.
                    /// </summary>
                    public static CoordinateSystem Rhea2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104940);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Saturn2000 that is based on a Well-known ID of 104925.
                    /// </summary>
                    public static CoordinateSystem Saturn2000
                    {
                        get
                        {
                            // The planet body takes the lowest ID in its group, 104925, and its
                            // moons follow from 104926 to 104943 in name order. A new Saturn moon
                            // therefore doesn't fit by simply adding one to the last number.
                            return CoordinateSystem.CreateLightWeightInstance(104925);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Telesto2000 that is based on a Well-known ID of 104941.
                    /// </summary>
                    public static CoordinateSystem Telesto2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104941);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Tethys2000 that is based on a Well-known ID of 104942.
                    /// </summary>
                    public static CoordinateSystem Tethys2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104942);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Titan2000 that is based on a Well-known ID of 104943.
                    /// </summary>
                    public static CoordinateSystem Titan2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104943);
                        }
                    }

                }

                /// <summary>
                /// Uranus Coordinate Systems
                /// </summary>
                public static partial class Uranus
                {
                    /// <summary>
                    /// CoordinateSystem for Ariel2000 that is based on a Well-known ID of 104945.
                    /// </summary>
                    public static CoordinateSystem Ariel2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104945);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Belinda2000 that is based on a Well-known ID of 104946.
                    /// </summary>
                    public static CoordinateSystem Belinda2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104946);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Bianca2000 that is based on a Well-known ID of 104947.
                    /// </summary>
                    public static CoordinateSystem Bianca2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104947);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Cordelia2000 that is based on a Well-known ID of 104948.
                    /// </summary>
                    public static CoordinateSystem Cordelia2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104948);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Cressida2000 that is based on a Well-known ID of 104949.
                    /// </summary>
                    public static CoordinateSystem Cressida2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104949);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Desdemona2000 that is based on a Well-known ID of 104950.
                    /// </summary>
                    public static CoordinateSystem Desdemona2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104950);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Juliet2000 that is based on a Well-known ID of 104951.
                    /// </summary>
                    public static CoordinateSystem Juliet2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104951);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Miranda2000 that is based on a Well-known ID of 104952.
                    /// </summary>
                    public static CoordinateSystem Miranda2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104952);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Oberon2000 that is based on a Well-known ID of 104953.
                    /// </summary>
                    public static CoordinateSystem Oberon2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104953);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Ophelia2000 that is based on a Well-known ID of 104954.
                    /// </summary>
                    public static CoordinateSystem Ophelia2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104954);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Portia2000 that is based on a Well-known ID of 104955.
                    /// </summary>
                    public static CoordinateSystem Portia2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104955);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Puck2000 that is based on a Well-known ID of 104956.
                    /// </summary>
                    public static CoordinateSystem Puck2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104956);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Rosalind2000 that is based on a Well-known ID of 104957.
                    /// </summary>
                    public static CoordinateSystem Rosalind2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104957);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Titania2000 that is based on a Well-known ID of 104958.
                    /// </summary>
                    public static CoordinateSystem Titania2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104958);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Umbriel2000 that is based on a Well-known ID of 104959.
                    /// </summary>
                    public static CoordinateSystem Umbriel2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104959);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Uranus2000 that is based on a Well-known ID of 104944.
                    /// </summary>
                    public static CoordinateSystem Uranus2000
                    {
                        get
                        {
                            // Uranus itself is 104944, and its moons run from 104945 to 104959,
                            // just above the Saturn block.
                            return CoordinateSystem.CreateLightWeightInstance(104944);
                        }
                    }

                }

                /// <summary>
                /// Venus Coordinate Systems
                /// </summary>
                public static partial class Venus
                {
                    /// <summary>
                    /// CoordinateSystem for Venus1985 that is based on a Well-known ID of 104901.
                    /// </summary>
                    public static CoordinateSystem Venus1985
                    {
                        get
                        {
                            // Venus takes 104901 and 104902, which are the lowest IDs in the solar
                            // system group.
                            return CoordinateSystem.CreateLightWeightInstance(104901);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Venus2000 that is based on a Well-known ID of 104902.
                    /// </summary>
                    public static CoordinateSystem Venus2000
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(104902);
                        }
                    }

                }
            }
            #endregion SolarSystem

#region SpheroidBased

            /// <summary>
            /// Spheroid Based Gegraphic Coordinate Systems
            /// </summary>
            public static partial class SpheroidBased
            {
                /// <summary>
                /// CoordinateSystem for Airy 1830 that is based on a Well-known ID of 4001.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Airy1830
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4001);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Airymodified that is based on a Well-known ID of 4002.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Airymodified
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4002);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Australian that is based on a Well-known ID of 4003.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem AustralianNational
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4003);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Authalicsphere that is based on a Well-known ID of 4035.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Authalicsphere
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4035);
                    }
                }

                /// <summary>
                /// CoordinateSystem for AuthalicsphereARC_INFO that is based on a Well-known ID of 37008.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem AuthalicsphereARCINFO
                {
                    get
                    {
                        // ID 37008 is in the 370xx block used by several spheroid-based systems,
                        // next to 37002 to 37007.
                        return CoordinateSystem.CreateLightWeightInstance(37008);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Average Terrestrial System 1977 that is based on a Well-known ID of 4122.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem AverageTerrestrialSystem1977
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4122);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Bessel 1841 that is based on a Well-known ID of 4004.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Bessel1841
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4004);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Besselmodified that is based on a Well-known ID of 4005.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Besselmodified
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4005);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Bessel_1841_Namibia that is based on a Well-known ID of 4006.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem BesselNamibia
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4006);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Clarke 1858 that is based on a Well-known ID of 4007.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Clarke1858
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4007);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Clarke 1866 that is based on a Well-known ID of 4008.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Clarke1866
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4008);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Clarke 1866 Authalic Sphere that is based on a Well-known ID of 4052.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Clarke1866AuthalicSphere
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4052);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Clarke1866Michigan that is based on a Well-known ID of 4009.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Clarke1866Michigan
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4009);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Clarke_1880 that is based on a Well-known ID of 4034.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Clarke1880
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4034);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Clarke 1880 Arc that is based on a Well-known ID of 4013.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Clarke1880Arc
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4013);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Clarke 1880 Benoit that is based on a Well-known ID of 4010.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Clarke1880Benoit
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4010);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Clarke 1880 IGN that is based on a Well-known ID of 4011.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Clarke1880IGN
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4011);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Clarke 1880 RGS that is based on a Well-known ID of 4012.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Clarke1880RGS
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4012);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Clarke 1880 SGA that is based on a Well-known ID of 4014.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Clarke1880SGA
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4014);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Everest_1830_1967_Definition that is based on a Well-known ID of 4042.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Everest1830
                {
                    // This property asks for ID 4042, which is a different number from the 4016
                    // used by EverestDefinition1967, even though the two summaries name the same
                    // definition. The code is the authority on which ID each name returns.
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4042);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Everest_1830_1937_Definition that is based on a Well-known ID of 4015.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem EverestDefinition1937
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4015);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Everest_1830_1962_Definition that is based on a Well-known ID of 4044.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem EverestDefinition1962
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4044);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Everest_1830_1967_Definition that is based on a Well-known ID of 4016.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem EverestDefinition1967
                {
                    // ID 4016 is requested here, while Everest1830 asks for 4042.
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4016);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Everest_1830_1975_Definition that is based on a Well-known ID of 4045.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem EverestDefinition1975
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4045);
                    }
                }

                /// <summary>
                /// CoordinateSystem for EverestModified that is based on a Well-known ID of 4018.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem EverestModified
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4018);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Everest_Modified_1969 that is based on a Well-known ID of 37006.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Everestmodified1969
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(37006);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Fischer_1960 that is based on a Well-known ID of 37002.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Fischer1960
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(37002);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Fischer_1968 that is based on a Well-known ID of 37003.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Fischer1968
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(37003);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Fischer_1960_Mercury that is based on a Well-known ID of 37004.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Fischermodified
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(37004);
                    }
                }

                /// <summary>
                /// CoordinateSystem for GEM-10C_gravity_potential_model that is based on a Well-known ID of 4031.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem GEMgravitypotentialmodel
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4031);
                    }
                }

                /// <summary>
                /// CoordinateSystem for GRS1967 that is based on a Well-known ID of 4036.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem GRS1967
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4036);
                    }
                }

                /// <summary>
                /// CoordinateSystem for GRS80 that is based on a Well-known ID of 4019.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem GRS1980
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4019);
                    }
                }

                /// <summary>
                /// CoordinateSystem for GRS 1980 Authalic Sphere that is based on a Well-known ID of 4047.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem GRS1980AuthalicSphere
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4047);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Helmert_1906 that is based on a Well-known ID of 4020.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Helmert1906
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4020);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Hough_1960 that is based on a Well-known ID of 37005.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Hough1960
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(37005);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Hughes_1980 that is based on a Well-known ID of 4054.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Hughes1980
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4054);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Indonesian_National that is based on a Well-known ID of 4021.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem IndonesianNational
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4021);
                    }
                }

                /// <summary>
                /// CoordinateSystem for International 1924 that is based on a Well-known ID of 4022.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem International1924
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4022);
                    }
                }

                /// <summary>
                /// CoordinateSystem for International 1924 Authalic Sphere that is based on a Well-known ID of 4053.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem International1924AuthalicSphere
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4053);
                    }
                }

                ///<summary>
                ///International 1967 is no longer a valid CoordinateSystem.
                ///</summary>
                [Obsolete("No longer a valid CoordinateSystem.", false)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem International1967
                {
                    // This property is marked obsolete with the false flag, so existing code still
                    // compiles with only a warning, and IntelliSense hides it. The getter still
                    // asks for ID 104023 on each call.
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(104023);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Krasovsky_1940 that is based on a Well-known ID of 4024.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Krasovsky1940
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4024);
                    }
                }

                /// <summary>
                /// CoordinateSystem for OSU_86F_gravity_model that is based on a Well-known ID of 4032.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem OSU1986geoidalmodel
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4032);
                    }
                }

                /// <summary>
                /// CoordinateSystem for OSU_91A_gravity_model that is based on a Well-known ID of 4033.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem OSU1991geoidalmodel
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4033);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Plessis_1817 that is based on a Well-known ID of 4027.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Plessis1817
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4027);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Sphere_EMEP2003 that is based on a Well-known ID of 104128.
                /// This Sphere_EMEP2003 is a custom definition for the purposes of emissions modelling.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem SphereEMEP
                {
                    get
                    {
                        // ID 104128 is a custom definition used for emissions modelling, according
                        // to its summary.
                        return CoordinateSystem.CreateLightWeightInstance(104128);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Struve_1860 that is based on a Well-known ID of 4028.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Struve1860
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4028);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Transit_Precise_Ephemeris that is based on a Well-known ID of 4025.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Transitpreciseephemeris
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4025);
                    }
                }

                /// <summary>
                /// CoordinateSystem for Walbeck that is based on a Well-known ID of 37007.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem Walbeck
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(37007);
                    }
                }

                /// <summary>
                /// CoordinateSystem for War_Office that is based on a Well-known ID of 4029.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem WarOffice
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4029);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS66 that is based on a Well-known ID of 4760.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem WGS1966
                {
                    // Well-known ID 4760 is also returned by World.WGS1966, so the same definition
                    // can be reached from two areas. Keep both numbers in step if either changes.
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4760);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 1984 Major Auxiliary Sphere that is based on a Well-known ID of 104199.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem WGS1984MajorAuxiliarySphere
                {
                    get
                    {
                        // ID 104199 sits in the 104xxx range, unlike the 40xx IDs used by most
                        // spheroid-based systems.
                        return CoordinateSystem.CreateLightWeightInstance(104199);
                    }
                }
            }

            #endregion

#region World

            /// <summary>
            /// World Gegraphic Coordinate Systems
            /// </summary>
            public static partial class World
            {
                /// <summary>
                /// CoordinateSystem for ITRF 1988 that is based on a Well-known ID of 104115.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem ITRF1988
                {
                    get
                    {
                        // The ITRF realizations run consecutively from 104115 (1988) to 104124
                        // (2000), skipping 1995. ITRF2005 is the exception at 104896.
                        return CoordinateSystem.CreateLightWeightInstance(104115);
                    }
                }

                /// <summary>
                /// CoordinateSystem for ITRF1989 that is based on a Well-known ID of 104116.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem ITRF1989
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(104116);
                    }
                }

                /// <summary>
                /// CoordinateSystem for ITRF1990 that is based on a Well-known ID of 104117.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem ITRF1990
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(104117);
                    }
                }

                /// <summary>
                /// CoordinateSystem for ITRF1991 that is based on a Well-known ID of 104118.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem ITRF1991
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(104118);
                    }
                }

                /// <summary>
                /// CoordinateSystem for ITRF1992 that is based on a Well-known ID of 104119.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem ITRF1992
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(104119);
                    }
                }

                /// <summary>
                /// CoordinateSystem for ITRF1993 that is based on a Well-known ID of 104120.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem ITRF1993
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(104120);
                    }
                }

                /// <summary>
                /// CoordinateSystem for ITRF1994 that is based on a Well-known ID of 104121.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem ITRF1994
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(104121);
                    }
                }

                /// <summary>
                /// CoordinateSystem for ITRF1996 that is based on a Well-known ID of 104122.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem ITRF1996
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(104122);
                    }
                }

                /// <summary>
                /// CoordinateSystem for ITRF1997 that is based on a Well-known ID of 104123.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem ITRF1997
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(104123);
                    }
                }

                /// <summary>
                /// CoordinateSystem for ITRF2000 that is based on a Well-known ID of 104124.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem ITRF2000
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(104124);
                    }
                }

                /// <summary>
                /// CoordinateSystem for ITRF2005 that is based on a Well-known ID of 104896.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem ITRF2005
                {
                    get
                    {
                        // ITRF2005 does not continue the consecutive run and uses 104896.
                        return CoordinateSystem.CreateLightWeightInstance(104896);
                    }
                }

                /// <summary>
                /// CoordinateSystem for NSWC 9Z-2 that is based on a Well-known ID of 4276.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem NSWC9Z2
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4276);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 1966 that is based on a Well-known ID of 4760.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem WGS1966
                {
                    // This returns the same ID, 4760, as SpheroidBased.WGS1966.
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4760);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 1972 that is based on a Well-known ID of 4322.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem WGS1972
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(4322);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 1972BE that is based on a Well-known ID of 4324.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem WGS1972TBE
                {
                    get
                    {
                        // The property is named WGS1972TBE and returns 4324, while WGS1972 returns
                        // 4322.
                        return CoordinateSystem.CreateLightWeightInstance(4324);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 1984 that is based on a Well-known ID of 4326.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 degrees.
                /// </summary>
                public static CoordinateSystem WGS1984
                {
                    get
                    {
                        // ID 4326 is the WGS 1984 geographic system. Its extent covers the whole
                        // globe, -180, -90 to 180, 90.
                        return CoordinateSystem.CreateLightWeightInstance(4326);
                    }
                }
            }
            #endregion World
        }

        /// <summary>
        /// Well-known coordinate systems for the Projected Coordinate System definitions by area.
        /// </summary>
        public static partial class ProjectedCoordinateSystems
        {

#region Continental
            /// <summary>
            /// Continental Area Projected Coordinate Systems
            /// </summary>
            public static partial class Continental
            {
                /// <summary>
                /// Africa Continental Area Projected Coordinate Systems
                /// </summary>
                public static partial class Africa
                {
                    /// <summary>
                    /// CoordinateSystem for Africa Albers Equal Area Conic that is based on a Well-known ID of 102022.
                    /// The valid extent for this well-known ID is -65.00, -40.00 to 105.00, 40.00.
                    /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 0.0001 m.
                    /// </summary>
                    public static CoordinateSystem AfricaAlbersEqualAreaConic
                    {
                        get
                        {
                            // Projected systems in this group give resolution in metres rather
                            // than degrees, for example 0.0001 m here compared with 1E-07 degrees
                            // for the geographic systems.
                            return CoordinateSystem.CreateLightWeightInstance(102022);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Africa Equidistant Conic that is based on a Well-known ID of 102023.
                    /// The valid extent for this well-known ID is -65.00, -40.00 to 105.00, 40.00.
                    /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 0.01 m.
                    /// </summary>
                    public static CoordinateSystem AfricaEquidistantConic
                    {
                        get
                        {
                            // This ID uses a resolution of 0.01 m, which is coarser than the other
                            // Africa projections at 0.0001 m or 1E-07 m.
                            return CoordinateSystem.CreateLightWeightInstance(102023);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Africa Lambert Conformal Conic that is based on a Well-known ID of 102024.
                    /// The valid extent for this well-known ID is -65.00, -40.00 to 105.00, 40.00.
                    /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 0.0001 m.
                    /// </summary>
                    public static CoordinateSystem AfricaLambertConformalConic
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(102024);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Africa Sinusoidal that is based on a Well-known ID of 102011.
                    /// The valid extent for this well-known ID is -65.00, -40.00 to 105.00, 40.00.
                    /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                    /// </summary>
                    public static CoordinateSystem AfricaSinusoidal
                    {
                        get
                        {
                            // Africa Sinusoidal has ID 102011, which is below the other Africa IDs
                            // (102022 to 102024), so the order here follows names rather than
                            // numbers.
                            return CoordinateSystem.CreateLightWeightInstance(102011);
                        }
                    }
                }

                /// <summary>
                /// Asia Continental Area Projected Coordinate Systems
                /// </summary>
                public static partial class Asia
                {
                    /// <summary>
                    /// CoordinateSystem for Asia Lambert Conformal Conic that is based on a Well-known ID of 102012.
                    /// The valid extent for this well-known ID is 26.00, 0.00 to 180.00, 90.00.
                    /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 0.0001 m.
                    /// </summary>
                    public static CoordinateSystem AsiaLambertConformalConic
                    {
                        get
                        {
                            // The Asia Lambert extent starts at longitude 26, while the Asia North
                            // systems start at 60.
                            return CoordinateSystem.CreateLightWeightInstance(102012);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Asia North Albers Equal Area Conic that is based on a Well-known ID of 102025.
                    /// The valid extent for this well-known ID is 60.00, 0.00 to 180.00, 90.00.
                    /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                    /// </summary>
                    public static CoordinateSystem AsiaNorthAlbersEqualAreaConic
                    {
                        get
                        {
                            return CoordinateSystem.CreateLightWeightInstance(102025);
                        }
                    }

                    /// <summary>
                    /// CoordinateSystem for Asia North Equidistant Conic that is based on a Well-known ID of 102026.
                    /// The valid extent for this well-known ID is 60.00, -6.00 to 180.00, 90.00.
                    /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                    /// </summary>
                    public static CoordinateSystem AsiaNorthEquidistantConic
                    {
                        get
                        {
                            // This extent reaches down to latitude -6, whereas Asia North Albers,
                            // ID 102025, stops at 0.
                            return CoordinateSystem.CreateLightWeightInstance(102026);
                        }
                    }
                }
            }

            #endregion

#region ARC Equalarc Second Projected Coordinate Systems
            /// <summary>
            /// ARC Equalarc Second Projected Coordinate Systems
            /// </summary>
            public static partial class ARCEqualarcSecond
            {
                /// <summary>
                /// CoordinateSystem for WGS 84 ARC System Zone 01 that is based on a Well-known ID of 102421.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 0.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                /// </summary>
                public static CoordinateSystem WGS84ARCSystemZone01
                {
                    get
                    {
                        // Zones repeat their extents in cycles of eight. Zones 01, 09 and 17 each
                        // cover -180, -90 to 180, 0, so the zone number alone doesn't identify an
                        // extent.
                        return CoordinateSystem.CreateLightWeightInstance(102421);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 84 ARC System Zone 02 that is based on a Well-known ID of 102422.
                /// The valid extent for this well-known ID is -180.00, 0.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                /// </summary>
                public static CoordinateSystem WGS84ARCSystemZone02
                {
                    get
                    {
                        // Zones 02, 10 and 18 share the northern extent -180, 0 to 180, 90.
                        return CoordinateSystem.CreateLightWeightInstance(102422);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 84 ARC System Zone 03 that is based on a Well-known ID of 102423.
                /// The valid extent for this well-known ID is -120.00, -90.00 to 0.00, 0.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                /// </summary>
                public static CoordinateSystem WGS84ARCSystemZone03
                {
                    get
                    {
                        // Zones 03 and 11 share the extent -120, -90 to 0, 0. The IDs run as
                        // 102420 plus the zone number, so this one is 102423.
                        return CoordinateSystem.CreateLightWeightInstance(102423);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 84 ARC System Zone 04 that is based on a Well-known ID of 102424.
                /// The valid extent for this well-known ID is -120.00, 0.00 to 0.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                /// </summary>
                public static CoordinateSystem WGS84ARCSystemZone04
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(102424);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 84 ARC System Zone 05 that is based on a Well-known ID of 102425.
                /// The valid extent for this well-known ID is -60.00, -90.00 to 60.00, 0.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                /// </summary>
                public static CoordinateSystem WGS84ARCSystemZone05
                {
                    get
                    {
                        // Zones 05 and 13 both span 120 degrees of longitude, centred on 0.
                        return CoordinateSystem.CreateLightWeightInstance(102425);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 84 ARC System Zone 06 that is based on a Well-known ID of 102426.
                /// The valid extent for this well-known ID is -60.00, 0.00 to 60.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                /// </summary>
                public static CoordinateSystem WGS84ARCSystemZone06
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(102426);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 84 ARC System Zone 07 that is based on a Well-known ID of 102427.
                /// The valid extent for this well-known ID is 0.00, -90.00 to 120.00, 0.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                /// </summary>
                public static CoordinateSystem WGS84ARCSystemZone07
                {
                    get
                    {
                        // Zones 07 and 15 share the extent 0, -90 to 120, 0.
                        return CoordinateSystem.CreateLightWeightInstance(102427);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 84 ARC System Zone 08 that is based on a Well-known ID of 102428.
                /// The valid extent for this well-known ID is 0.00, 0.00 to 120.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                /// </summary>
                public static CoordinateSystem WGS84ARCSystemZone08
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(102428);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 84 ARC System Zone 09 that is based on a Well-known ID of 102429.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 0.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                /// </summary>
                public static CoordinateSystem WGS84ARCSystemZone09
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(102429);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 84 ARC System Zone 10 that is based on a Well-known ID of 102430.
                /// The valid extent for this well-known ID is -180.00, 0.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                /// </summary>
                public static CoordinateSystem WGS84ARCSystemZone10
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(102430);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 84 ARC System Zone 11 that is based on a Well-known ID of 102431.
                /// The valid extent for this well-known ID is -120.00, -90.00 to 0.00, 0.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                /// </summary>
                public static CoordinateSystem WGS84ARCSystemZone11
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(102431);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 84 ARC System Zone 12 that is based on a Well-known ID of 102432.
                /// The valid extent for this well-known ID is -120.00, 0.00 to 0.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                /// </summary>
                public static CoordinateSystem WGS84ARCSystemZone12
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(102432);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 84 ARC System Zone 13 that is based on a Well-known ID of 102433.
                /// The valid extent for this well-known ID is -60.00, -90.00 to 60.00, 0.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                /// </summary>
                public static CoordinateSystem WGS84ARCSystemZone13
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(102433);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 84 ARC System Zone 14 that is based on a Well-known ID of 102434.
                /// The valid extent for this well-known ID is -60.00, 0.00 to 60.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                /// </summary>
                public static CoordinateSystem WGS84ARCSystemZone14
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(102434);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 84 ARC System Zone 15 that is based on a Well-known ID of 102435.
                /// The valid extent for this well-known ID is 0.00, -90.00 to 120.00, 0.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                /// </summary>
                public static CoordinateSystem WGS84ARCSystemZone15
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(102435);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 84 ARC System Zone 16 that is based on a Well-known ID of 102436.
                /// The valid extent for this well-known ID is 0.00, 0.00 to 120.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                /// </summary>
                public static CoordinateSystem WGS84ARCSystemZone16
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(102436);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 84 ARC System Zone 17 that is based on a Well-known ID of 102437.
                /// The valid extent for this well-known ID is -180.00, -90.00 to 180.00, 0.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                /// </summary>
                public static CoordinateSystem WGS84ARCSystemZone17
                {
                    get
                    {
                        return CoordinateSystem.CreateLightWeightInstance(102437);
                    }
                }

                /// <summary>
                /// CoordinateSystem for WGS 84 ARC System Zone 18 that is based on a Well-known ID of 102438.
                /// The valid extent for this well-known ID is -180.00, 0.00 to 180.00, 90.00.
                /// The linear unit is Meter, the angular unit is Degree, and the X/Y resolution is 1E-07 m.
                /// </summary>
                public static CoordinateSystem WGS84ARCSystemZone18
                {
                    get
                    {
                        // Zone 18 is 102438 and is the last zone in the catalogue. The IDs run
                        // from 102421 to 102438 with no gaps.
                        return CoordinateSystem.CreateLightWeightInstance(102438);
                    }
                }
            }
            #endregion ARC
        }
#pragma warning restore 1587
    }
}
