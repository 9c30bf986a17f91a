/*
 * Exposes named projected coordinate systems as static, read-only properties, grouped in nested
 * static classes under CoordinateSystem.ProjectedCoordinateSystems, so a caller can write
 * CoordinateSystem.ProjectedCoordinateSystems.GaussKruger.Xian1980.Xian1980GKZone13 instead of
 * supplying a numeric code. Each getter passes one fixed integer literal to
 * CoordinateSystem.CreateLightWeightInstance and hands back the result. No property stores
 * anything, so each read calls the factory again; whether repeated reads share an object is up to
 * that factory. The NationalGrids members are all marked Obsolete and hidden from editor
 * completion lists, yet they still work. The properties are listed by name rather than by code,
 * which has no effect at run time.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;
using ESRI.ArcGISExplorer.Internal;
using System.ComponentModel;

#pragma warning disable 1591

namespace ESRI.ArcGISExplorer.Geometry
{
    /// <title>Spatial Reference System</title>
    /// <summary> Represents a spatial reference system. Instances of given type are
    /// usually used when a coordinate transformation needs to happen
    /// or if creating a new dataset and specifying a spatial reference. </summary>
    /// <remarks> There are two types of spatial reference systems. A <i>Projected</i>
    /// spatial reference is a flat two dimensional representation of 
    /// a <i>Geographic</i> spatial reference.  The unit of measure used in the coordinate
    /// system of a projected spatial reference is a linear unit.  The unit of
    /// measure used in the coordinate system of a geographic spatial reference
    /// is an angular unit.
    /// <p>To specify a spatial reference system for a dataset, use <see cref="Layer"/>.<see cref="Layer.CoordinateSystem" /> property.</p>
    /// To specify spatial reference system for a point as a parameter in a <see cref="Task" />,
    /// a <see cref="ESRI.ArcGIS.Geometry.MapPoint" /> can be built with a coordinate system.
    /// </remarks>
    public sealed partial class CoordinateSystem : IDisposableWrapper, System.Xml.Serialization.IXmlSerializable
    {
        /// <summary>
        /// Contains Projected Coordinate Systems
        /// </summary>
        public static partial class ProjectedCoordinateSystems
        {
            /// <summary>
            /// Contains Gauss Kruger Coordinate Systems
            /// </summary>
            public static partial class GaussKruger
            {
                /// <summary>
                /// Contains Pulkovo1995 Gauss Kruger Coordinate Systems
                /// </summary>
                public static partial class Pulkovo1995
                {
                    #region "Pulkovo1995 GaussKruger Projected Coordinate Systems"

                    /// <summary>
                    /// WKID: 20062
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone2N
                    {
                        // With no backing field, each read of this property goes back to the
                        // factory. A caller that needs the same system many times can keep the
                        // returned object in a local instead of reading the property in a loop.
                        get
                        {
                            // In this class a plain zone passes 20000 plus the zone number, and an
                            // N zone passes 20060 plus the zone number, so zone 2N gives 20060 + 2
                            // = 20062. Nothing here checks the name against the literal, so a
                            // mistyped code still compiles and reaches the factory unchanged.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20062);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 20003
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone3
                    {
                        get
                        {
                            // Zone 3 follows the plain rule: 20000 + 3 = 20003. Its N partner,
                            // Pulkovo1995GKZone3N, comes after Zone32N, because the list is sorted
                            // by name text and "3N" sorts after "32N".
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20003);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 20030
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone30
                    {
                        get
                        {
                            // Two-digit zones keep the same rule, so 20000 + 30 = 20030. The
                            // five-digit form holds from zone 3 up to zone 32.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20030);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 20090
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone30N
                    {
                        get
                        {
                            // The N form of zone 30 adds the 60 offset: 20060 + 30 = 20090.
                            // Swapping this literal with 20030 would quietly return the other
                            // zone, because the getter has no link to its name.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20090);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 20031
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone31
                    {
                        get
                        {
                            // 20000 + 31 = 20031. The getter applies no null check or fallback to
                            // the result, so callers receive exactly what
                            // CreateLightWeightInstance returns.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20031);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 20091
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone31N
                    {
                        get
                        {
                            // The N variant of zone 31 gives 20060 + 31 = 20091, one above the
                            // zone 30N code. Each N code sits exactly 60 above its plain partner
                            // (20031 versus 20091).
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20091);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 20032
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone32
                    {
                        get
                        {
                            // 20000 + 32 = 20032 closes the run of two-digit plain zones from 30
                            // to 32 in this list.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20032);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 20092
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone32N
                    {
                        get
                        {
                            // 20060 + 32 = 20092. The body matches its neighbours, and only the
                            // literal differs. That literal is the whole of what makes this
                            // property distinct.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20092);
                            return cs;
                        }
                    }
                    /// <summary>
                    /// WKID: 20063
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone3N
                    {
                        // Zone 3N gives 20060 + 3 = 20063. It sits here, not beside Zone3, only
                        // because of the name-text ordering, which changes nothing at run time.
                        get
                        {
                            // Because the property is static and its class is a nested static
                            // class, the call needs no CoordinateSystem instance. The class itself
                            // cannot be instantiated, so it serves only as a name scope.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20063);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 20004
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone4
                    {
                        get
                        {
                            // Zone 4 gives 20000 + 4 = 20004. To add a zone, add another property
                            // with this same two-line body and the matching literal. Nothing else
                            // in the class has to change.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20004);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 20064
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone4N
                    {
                        get
                        {
                            // 20060 + 4 = 20064, keeping the pair spacing of 60 that the earlier
                            // zones use.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20064);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 20005
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone5
                    {
                        get
                        {
                            // Zone 5 gives 20005, following the plain rule of 20000 plus the zone
                            // number.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20005);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 20065
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone5N
                    {
                        get
                        {
                            // Zone 5N gives 20065, which is 60 above the Zone 5 code, as with the
                            // other pairs in this class.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20065);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 20006
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone6
                    {
                        get
                        {
                            // Zone 6 gives 20006. The local variable only carries the factory
                            // result to the return statement, and nothing else touches it in
                            // between.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20006);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 20066
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone6N
                    {
                        get
                        {
                            // 20060 + 6 = 20066, the N partner of the Zone 6 code.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20066);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 20007
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone7
                    {
                        get
                        {
                            // Zone 7 gives 20000 + 7 = 20007. The getter reads and writes no
                            // static state, so reads of different properties do not affect one
                            // another here.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20007);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 20067
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone7N
                    {
                        get
                        {
                            // Zone 7N gives 20067, 60 above the plain zone 7 code.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20067);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 20008
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone8
                    {
                        get
                        {
                            // Zone 8 gives 20000 + 8 = 20008.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20008);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 20068
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone8N
                    {
                        get
                        {
                            // Zone 8N gives 20060 + 8 = 20068.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20068);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 20009
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone9
                    {
                        get
                        {
                            // Zone 9 gives 20009, the last single-digit plain zone in this list.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20009);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 20069
                    /// </summary>
                    public static CoordinateSystem Pulkovo1995GKZone9N
                    {
                        get
                        {
                            // Zone 9N gives 20060 + 9 = 20069 and ends this class's listing.
                            // Because Pulkovo1995 is declared partial, more members can be added
                            // in another declaration of the same class.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20069);
                            return cs;
                        }
                    }

                    #endregion
                }

                /// <summary>
                /// Contains Xian1980 Gauss Kruger Coordinate Systems
                /// </summary>
                public static class Xian1980
                {
                    #region "Xian1980 GaussKruger Projected Coordinate Systems"

                    /// <summary>
                    /// WKID: 2379
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM102E
                    {
                        get
                        {
                            // The 3Degree properties with a number after CM pass 2345 plus that
                            // number divided by 3. For CM102E that is 2345 + 102 / 3 = 2345 + 34 =
                            // 2379. Xian1980 is not declared partial, so all of its members must
                            // appear in this single declaration.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2379);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2380
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM105E
                    {
                        get
                        {
                            // CM105E gives 2345 + 35 = 2380, one step of 3 in the CM number after
                            // CM102E.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2380);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2381
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM108E
                    {
                        get
                        {
                            // CM108E gives 2345 + 36 = 2381.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2381);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2382
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM111E
                    {
                        get
                        {
                            // CM111E gives 2345 + 37 = 2382. The pattern rises by 1 for each 3
                            // added to the CM number.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2382);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2383
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM114E
                    {
                        get
                        {
                            // CM114E gives 2345 + 38 = 2383.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2383);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2384
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM117E
                    {
                        get
                        {
                            // CM117E gives 2345 + 39 = 2384.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2384);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2385
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM120E
                    {
                        get
                        {
                            // CM120E gives 2345 + 40 = 2385.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2385);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2386
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM123E
                    {
                        get
                        {
                            // CM123E gives 2345 + 41 = 2386.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2386);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2387
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM126E
                    {
                        get
                        {
                            // CM126E gives 2345 + 42 = 2387.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2387);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2388
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM129E
                    {
                        get
                        {
                            // CM129E gives 2345 + 43 = 2388.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2388);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2389
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM132E
                    {
                        get
                        {
                            // CM132E gives 2345 + 44 = 2389.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2389);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2390
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM135E
                    {
                        get
                        {
                            // CM135E gives 2345 + 45 = 2390, the highest code in the 3Degree CM
                            // run.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2390);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2370
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM75E
                    {
                        get
                        {
                            // CM75E gives 2345 + 25 = 2370, the lowest code in the run. It appears
                            // after CM135E only because "75" sorts after "135" as text.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2370);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2371
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM78E
                    {
                        get
                        {
                            // CM78E gives 2345 + 26 = 2371.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2371);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2372
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM81E
                    {
                        get
                        {
                            // CM81E gives 2345 + 27 = 2372.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2372);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2373
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM84E
                    {
                        get
                        {
                            // CM84E gives 2345 + 28 = 2373.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2373);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2374
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM87E
                    {
                        get
                        {
                            // CM87E gives 2345 + 29 = 2374.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2374);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2375
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM90E
                    {
                        get
                        {
                            // CM90E gives 2345 + 30 = 2375.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2375);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2376
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM93E
                    {
                        get
                        {
                            // CM93E gives 2345 + 31 = 2376.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2376);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2377
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM96E
                    {
                        get
                        {
                            // CM96E gives 2345 + 32 = 2377.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2377);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2378
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKCM99E
                    {
                        get
                        {
                            // CM99E gives 2345 + 33 = 2378, one below CM102E at 2379. The 21
                            // 3Degree CM properties therefore cover 2370 to 2390 with no gaps.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2378);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2349
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone25
                    {
                        get
                        {
                            // The 3Degree zone properties pass 2324 plus the zone number, so zone
                            // 25 gives 2349. Zone25 and CM75E pass different codes (2349 and
                            // 2370), so the two sets cannot stand in for one another.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2349);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2350
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone26
                    {
                        get
                        {
                            // Zone 26 gives 2324 + 26 = 2350.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2350);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2351
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone27
                    {
                        get
                        {
                            // Zone 27 gives 2324 + 27 = 2351.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2351);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2352
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone28
                    {
                        get
                        {
                            // Zone 28 gives 2324 + 28 = 2352.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2352);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2353
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone29
                    {
                        get
                        {
                            // Zone 29 gives 2324 + 29 = 2353.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2353);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2354
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone30
                    {
                        get
                        {
                            // Zone 30 gives 2324 + 30 = 2354. The Pulkovo1995 zone 30 property
                            // passes 20030, so a zone number only has meaning inside its own
                            // class.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2354);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2355
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone31
                    {
                        get
                        {
                            // Zone 31 gives 2324 + 31 = 2355.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2355);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2356
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone32
                    {
                        get
                        {
                            // Zone 32 gives 2324 + 32 = 2356.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2356);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2357
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone33
                    {
                        get
                        {
                            // Zone 33 gives 2324 + 33 = 2357.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2357);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2358
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone34
                    {
                        get
                        {
                            // Zone 34 gives 2324 + 34 = 2358.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2358);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2359

                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone35
                    {
                        get
                        {
                            // Zone 35 gives 2324 + 35 = 2359.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2359);
                            return cs;
                        }
                    }

                    /// <summary>
                    ///WKID: 2360
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone36
                    {
                        get
                        {
                            // Zone 36 gives 2324 + 36 = 2360.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2360);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2361
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone37
                    {
                        get
                        {
                            // Zone 37 gives 2324 + 37 = 2361.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2361);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2362
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone38
                    {
                        get
                        {
                            // Zone 38 gives 2324 + 38 = 2362.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2362);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2363
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone39
                    {
                        get
                        {
                            // Zone 39 gives 2324 + 39 = 2363.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2363);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2364
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone40
                    {
                        get
                        {
                            // Zone 40 gives 2324 + 40 = 2364.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2364);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2365
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone41
                    {
                        get
                        {
                            // Zone 41 gives 2324 + 41 = 2365.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2365);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2366
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone42
                    {
                        get
                        {
                            // Zone 42 gives 2324 + 42 = 2366.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2366);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2367
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone43
                    {
                        get
                        {
                            // Zone 43 gives 2324 + 43 = 2367.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2367);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2368
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone44
                    {
                        get
                        {
                            // Zone 44 gives 2324 + 44 = 2368.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2368);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2369
                    /// </summary>
                    public static CoordinateSystem Xian19803DegreeGKZone45
                    {
                        get
                        {
                            // Zone 45 gives 2324 + 45 = 2369, one below the 3Degree CM75E code of
                            // 2370. The zone run 2349–2369 and the CM run 2370–2390 therefore meet
                            // without overlap.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2369);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2343
                    /// </summary>
                    public static CoordinateSystem Xian1980GKCM105E
                    {
                        get
                        {
                            // Properties without 3Degree in the name step by 6 in their CM number
                            // and pass 2338 + (CM − 75) / 6. For CM105E that is 2338 + 30 / 6 =
                            // 2343.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2343);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2344
                    /// </summary>
                    public static CoordinateSystem Xian1980GKCM111E
                    {
                        get
                        {
                            // CM111E gives 2338 + 36 / 6 = 2344.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2344);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2345
                    /// </summary>
                    public static CoordinateSystem Xian1980GKCM117E
                    {
                        get
                        {
                            // CM117E gives 2338 + 42 / 6 = 2345.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2345);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2346
                    /// </summary>
                    public static CoordinateSystem Xian1980GKCM123E
                    {
                        get
                        {
                            // CM123E gives 2338 + 48 / 6 = 2346.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2346);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2347
                    /// </summary>
                    public static CoordinateSystem Xian1980GKCM129E
                    {
                        get
                        {
                            // CM129E gives 2338 + 54 / 6 = 2347.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2347);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2348
                    /// </summary>
                    public static CoordinateSystem Xian1980GKCM135E
                    {
                        get
                        {
                            // CM135E gives 2338 + 60 / 6 = 2348, the top of this 2338–2348 run.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2348);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2338
                    /// </summary>
                    public static CoordinateSystem Xian1980GKCM75E
                    {
                        get
                        {
                            // CM75E is the base of the formula, giving 2338 + 0 = 2338. The
                            // 3Degree property with the same CM text passes 2370 instead, so the
                            // two names are not aliases.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2338);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2339
                    /// </summary>
                    public static CoordinateSystem Xian1980GKCM81E
                    {
                        get
                        {
                            // CM81E gives 2338 + 6 / 6 = 2339.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2339);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2340
                    /// </summary>
                    public static CoordinateSystem Xian1980GKCM87E
                    {
                        get
                        {
                            // CM87E gives 2338 + 12 / 6 = 2340.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2340);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2341
                    /// </summary>
                    public static CoordinateSystem Xian1980GKCM93E
                    {
                        get
                        {
                            // CM93E gives 2338 + 18 / 6 = 2341.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2341);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2342
                    /// </summary>
                    public static CoordinateSystem Xian1980GKCM99E
                    {
                        get
                        {
                            // CM99E gives 2338 + 24 / 6 = 2342, the last of the 11 CM properties
                            // without 3Degree.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2342);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2327
                    /// </summary>
                    public static CoordinateSystem Xian1980GKZone13
                    {
                        get
                        {
                            // The zone properties without 3Degree pass 2314 plus the zone number,
                            // so zone 13 gives 2327. Zones 13–23 fill 2327–2337, just below this
                            // class's 2338 CM run.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2327);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2328
                    /// </summary>
                    public static CoordinateSystem Xian1980GKZone14
                    {
                        get
                        {
                            // Zone 14 gives 2314 + 14 = 2328.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2328);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2329
                    /// </summary>
                    public static CoordinateSystem Xian1980GKZone15
                    {
                        get
                        {
                            // Zone 15 gives 2314 + 15 = 2329.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2329);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2330
                    /// </summary>
                    public static CoordinateSystem Xian1980GKZone16
                    {
                        get
                        {
                            // Zone 16 gives 2314 + 16 = 2330.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2330);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2331
                    /// </summary>
                    public static CoordinateSystem Xian1980GKZone17
                    {
                        get
                        {
                            // Zone 17 gives 2314 + 17 = 2331.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2331);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2332
                    /// </summary>
                    public static CoordinateSystem Xian1980GKZone18
                    {
                        get
                        {
                            // Zone 18 gives 2314 + 18 = 2332.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2332);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2333
                    /// </summary>
                    public static CoordinateSystem Xian1980GKZone19
                    {
                        get {
                            // The brace sits on the get line here, but the getter works exactly
                            // like its neighbours. Zone 19 gives 2314 + 19 = 2333.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2333);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2334
                    /// </summary>
                    public static CoordinateSystem Xian1980GKZone20
                    {
                        get
                        {
                            // Zone 20 gives 2314 + 20 = 2334.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2334);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2335
                    /// </summary>
                    public static CoordinateSystem Xian1980GKZone21
                    {
                        get
                        {
                            // Zone 21 gives 2314 + 21 = 2335.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2335);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2336
                    /// </summary>
                    public static CoordinateSystem Xian1980GKZone22
                    {
                        get
                        {
                            // Zone 22 gives 2314 + 22 = 2336.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2336);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID: 2337
                    /// </summary>
                    public static CoordinateSystem Xian1980GKZone23
                    {
                        get
                        {
                            // Zone 23 gives 2314 + 23 = 2337 and ends the Xian1980 listing.
                            CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2337);
                            return cs;
                        }
                    }

                    #endregion
                }
            }

            /// <summary>
            /// Contains National Grids 
            /// </summary>
            public static partial class NationalGrids
            {

                #region "National Grids Projected Coordinate Systems"

                /// <summary>
                /// WKID: 2165
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Abidjan1987TM5NW
                {
                    get
                    {
                        // The Obsolete attribute has only a message and no error flag, so a caller
                        // still compiles, with a warning that names the Africa group.
                        // EditorBrowsable Never hides the property from completion lists but
                        // leaves it callable. The getter still passes 2165 as it always did.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2165);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 2136
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem AccraGhanaGrid
                {
                    get
                    {
                        // This property is still fully working despite its Obsolete mark. Reading
                        // it passes 2136 to the factory in the same way the Gauss Kruger
                        // properties pass their codes.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2136);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 2137
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem AccraTM1NW
                {
                    get
                    {
                        // The code is 2137, one above AccraGhanaGrid's 2136. Deleting this member
                        // instead of keeping it obsolete would turn callers' warnings into compile
                        // errors.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2137);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 2318
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem AinelAbdAramcoLambert
                {
                    get
                    {
                        // This one points callers to the Asia group. Its code, 2318, is far from
                        // its Africa neighbours because the list is ordered by name, not by code
                        // or group.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2318);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 2000
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Anguilla1957BritishWestIndiesGrid
                {
                    get
                    {
                        // This entry points to the Oceans group. Its code, 2000, is the lowest in
                        // this class.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2000);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 2001
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Antigua1943BritishWestIndiesGrid
                {
                    get
                    {
                        // The code is 2001, next to Anguilla's 2000, and it also points to the
                        // Oceans group.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2001);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 102096
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem BabSouthPalauAzimuthalEquidistant
                {
                    get
                    {
                        // The six-digit literal 102096 is passed exactly like the four- and
                        // five-digit codes. The getter itself does nothing different for the
                        // larger value.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102096);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 20499
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem BahrainStateGrid
                {
                    get
                    {
                        // This entry points to the Asia group and passes 20499.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(20499);
                        return cs;
                    }
                }
                /// <summary>
                /// WKID: 21292
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Barbados1938BarbadosGrid
                {
                    get
                    {
                        // The code is 21292, one above the British West Indies variant (21291)
                        // listed next. The reversed order comes from "Barbados" sorting before
                        // "British".
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(21292);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 21291
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Barbados1938BritishWestIndiesGrid
                {
                    get
                    {
                        // The code is 21291, paired with the 21292 entry above, and it points to
                        // the Oceans group.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(21291);
                        return cs;
                    }
                }
                /// <summary>
                /// WKID: 2931
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem BeduaramTM13NE
                {
                    get
                    {
                        // This entry points to the Africa group and passes 2931.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2931);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 21500
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem BelgeLambert1950
                {
                    get
                    {
                        // The code is 21500. Like the following two Belge properties, it points to
                        // the Europe group.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(21500);
                        return cs;
                    }
                }
                /// <summary>
                /// WKID: 31370
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem BelgeLambert1972
                {
                    get
                    {
                        // The code is 31370, pointing to the Europe group. The extra blank line
                        // before this property's closing brace does not change anything.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(31370);
                        return cs;
                    }

                }

                /// <summary>
                /// WKID: 3447
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem BelgeLambert2005
                {
                    get
                    {
                        // The code is 3447, pointing to the Europe group. The order of these codes
                        // does not follow the order of the names.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3447);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 3770
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Oceans.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Bermuda2000NationalGrid
                {
                    get
                    {
                        // This entry points to the Oceans group and passes 3770.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(3770);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 21780
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Bern1898BernLV03C
                {
                    get
                    {
                        // The code is 21780, one below CH1903LV03's 21781 further down. Both point
                        // to the Europe group.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(21780);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 102232
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem BogotaCiudadBogota
                {
                    get
                    {
                        // This entry points to the SouthAmerica group with the six-digit code
                        // 102232, which is one above ColombiaWestWestZone's 102231.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102232);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 27700
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem BritishNationalGrid
                {
                    get
                    {
                        // This entry points to the Europe group and passes 27700.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27700);
                        return cs;
                    }
                }



                /// <summary>
                /// WKID: 22091
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem CamacupaTM1130SE
                {
                    get
                    {
                        // This entry points to the Africa group with 22091, one below the
                        // CamacupaTM12SE code that follows.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(22091);
                        return cs;
                    }
                }
                /// <summary>
                /// WKID: 22092
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Africa.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem CamacupaTM12SE
                {
                    get
                    {
                        // The code is 22092, pointing to the Africa group.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(22092);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 21781
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem CH1903LV03
                {
                    get
                    {
                        // The code is 21781, pointing to the Europe group. It sits after the
                        // Camacupa entries because the name order ignores letter case.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(21781);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 2056
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem CH1903LV95
                {
                    get
                    {
                        // The code is 2056, pointing to the Europe group.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(2056);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 21897
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ColombiaBogotaZone
                {
                    get
                    {
                        // This entry points to the SouthAmerica group and passes 21897, within the
                        // Colombia run of 21896–21899.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(21897);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 21899
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ColombiaEastZone
                {
                    get
                    {
                        // The code is 21899. It is listed before ColombiaECentralZone's 21898
                        // because "East" sorts before "ECentral" when case is ignored.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(21899);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 21898
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ColombiaECentralZone
                {
                    get
                    {
                        // The code is 21898, between the Bogota (21897) and East (21899) codes.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(21898);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 102231
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ColombiaWestWestZone
                {
                    get
                    {
                        // The code is 102231. It appears before ColombiaWestZone because
                        // "WestWest" sorts before "WestZone".
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102231);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 21896
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.SouthAmerica.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem ColombiaWestZone
                {
                    get
                    {
                        // The code is 21896, the lowest of the Colombia five-digit codes, and it
                        // points to the SouthAmerica group.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(21896);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 102060
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem D48SloveniaTM
                {
                    get
                    {
                        // This entry points to the Europe group with the six-digit code 102060.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102060);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 102160
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Datum73HayfordGaussIGeoE
                {
                    get
                    {
                        // The code is 102160, one below the Datum73HayfordGaussIPCC code that
                        // follows.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102160);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 102161
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Datum73HayfordGaussIPCC
                {
                    get
                    {
                        // The code is 102161, pointing to the Europe group.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(102161);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 27493
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Europe.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem Datum73ModifiedPortugueseGrid
                {
                    get
                    {
                        // The code is 27493, pointing to the Europe group.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(27493);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 22780
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem DeirezZorLevantStereographic
                {
                    get
                    {
                        // This entry points to the Asia group and passes 22780.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(22780);
                        return cs;
                    }
                }

                /// <summary>
                /// WKID: 22700
                /// </summary>
                [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.NationalGrids.Asia.")]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public static CoordinateSystem DeirezZorLevantZone
                {
                    get
                    {
                        // The code is 22700, the last entry in this class. It points to the Asia
                        // group, as its Stereographic neighbour does.
                        CoordinateSystem cs = CoordinateSystem.CreateLightWeightInstance(22700);
                        return cs;
                    }
                }
                #endregion
            }
        }
    }
}
