using System.Xml.Serialization;
using System.Xml.Schema;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
    /// <summary>
    /// CoordinateSystem specifies how a geometry is oriented and mapped on a two-dimensional surface.
    /// </summary>
    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
    {
        /// <summary>
        /// Contains predefined utility coordinate systems.
        /// </summary>
        public static partial class ProjectedCoordinateSystems
        {
            public static partial class UTM
            {
                public static partial class NAD1927
                {
                    /// <summary>
                    /// Predefined coordinate system in NAD 1927 UTM Zone 18N, Northern Hemisphere between 78 degrees West and 72 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1927UTMZone18N
                    {
                        // Entries in this class are ordered by name as text, so Zone1N follows
                        // Zone19N and Zone59N comes before Zone5N. A new zone goes where its name
                        // sorts, not where its number falls.
                        get
                        {
                            // The identifier is 26700 plus the zone number: 26700 + 18 = 26718.
                            // The central meridian is 6 × 18 − 183 = 75 degrees West. The getter
                            // keeps no field, so each read calls CreateLightWeightInstance again,
                            // and any reuse of instances is up to that method.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26718);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1927 UTM Zone 19N, Northern Hemisphere between 72 degrees West and 66 degrees West 
                    /// </summary>
                    public static CoordinateSystem NAD1927UTMZone19N
                    {
                        get
                        {
                            // 26700 + 19 = 26719. The central meridian is 6 × 19 − 183 = 69
                            // degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26719);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1927 UTM Zone 1N, Northern Hemisphere between 180 degrees West and 174 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1927UTMZone1N
                    {
                        get
                        {
                            // 26700 + 1 = 26701. The central meridian is 6 × 1 − 183 = 177 degrees
                            // West. The zone begins at the antimeridian, where zone 60N ends.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26701);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1927 UTM Zone 20N, Northern Hemisphere between 66 degrees West and 60 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1927UTMZone20N
                    {
                        get
                        {
                            // 26700 + 20 = 26720. The central meridian is 6 × 20 − 183 = 63
                            // degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26720);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1927 UTM Zone 21N, Northern Hemisphere between 60 degrees West and 54 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1927UTMZone21N
                    {
                        get
                        {
                            // 26700 + 21 = 26721. The central meridian is 57 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26721);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1927 UTM Zone 22N, Northern Hemisphere between 54 degrees West and 48 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1927UTMZone22N
                    {
                        get
                        {
                            // 26700 + 22 = 26722, the highest zone that follows this rule here.
                            // The central meridian is 51 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26722);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1927 UTM Zone 2N, Northern Hemisphere between 174 degrees West and 168 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1927UTMZone2N
                    {
                        get
                        {
                            // 26700 + 2 = 26702. The central meridian is 6 × 2 − 183 = 171 degrees
                            // West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26702);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1927 UTM Zone 3N, Northern Hemisphere between 168 degrees West and 162 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1927UTMZone3N
                    {
                        get
                        {
                            // 26700 + 3 = 26703. The central meridian is 165 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26703);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1927 UTM Zone 4N, Northern Hemisphere between 162 degrees West and 156 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1927UTMZone4N
                    {
                        get
                        {
                            // 26700 + 4 = 26704. The central meridian is 159 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26704);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1927 UTM Zone 59N, Northern Hemisphere between 168 degrees East and 174 degrees East
                    /// </summary>
                    public static CoordinateSystem NAD1927UTMZone59N
                    {
                        get
                        {
                            // 3370 breaks the 26700 + zone rule that holds for zones 1 to 22 in
                            // this class. Copy a zone's identifier as listed rather than computing
                            // it from the zone number. The central meridian is 6 × 59 − 183 = 171
                            // degrees East.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3370);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1927 UTM Zone 5N, Northern Hemisphere between 156 degrees West and 150 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1927UTMZone5N
                    {
                        get
                        {
                            // 26700 + 5 = 26705. The central meridian is 153 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26705);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1927 UTM Zone 60N, Northern Hemisphere between 174 degrees East and 180 degrees East
                    /// </summary>
                    public static CoordinateSystem NAD1927UTMZone60N
                    {
                        get
                        {
                            // 3371 is one above zone 59N's 3370 and likewise sits outside the
                            // 26700 + zone sequence. The central meridian is 6 × 60 − 183 = 177
                            // degrees East. This zone ends at the antimeridian, where zone 1N
                            // begins.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3371);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1927 UTM Zone 6N, Northern Hemisphere between 150 degrees West and 144 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1927UTMZone6N
                    {
                        get
                        {
                            // 26700 + 6 = 26706. The central meridian is 147 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26706);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1927 UTM Zone 7N, Northern Hemisphere between 144 degrees West and 138 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1927UTMZone7N
                    {
                        get
                        {
                            // 26700 + 7 = 26707. The central meridian is 141 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26707);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1927 UTM Zone 8N, Northern Hemisphere between 138 degrees West and 132 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1927UTMZone8N
                    {
                        get
                        {
                            // 26700 + 8 = 26708. The central meridian is 135 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26708);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1927 UTM Zone 9N, Northern Hemisphere between 132 degrees West and 126 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1927UTMZone9N
                    {
                        get
                        {
                            // 26700 + 9 = 26709. The central meridian is 6 × 9 − 183 = 129 degrees
                            // West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26709);
                            return coordinateSystem;
                        }
                    }
                }

                /// <summary>
                /// NAD1983 is declared without the partial modifier, so all of its members must
                /// stay in this one declaration. A second declaration of it elsewhere compiles only
                /// if both carry partial. Its identifiers are 26900 plus the zone number for zones
                /// 1 to 23, for example 26900 + 10 = 26910. Zones 58, 59 and 60 use unrelated
                /// numbers.
                /// </summary>
                public static class NAD1983
                {
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 10N, Northern Hemisphere between 126 degrees West and 120 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone10N
                    {
                        get
                        {
                            // 26900 + 10 = 26910. The central meridian is 6 × 10 − 183 = 123
                            // degrees West. As in NAD1927, entries are ordered by name as text
                            // rather than by zone number.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26910);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 11N, Northern Hemisphere between 120 degrees West and 114 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone11N
                    {
                        get
                        {
                            // 26900 + 11 = 26911. The central meridian is 117 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26911);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 12N, Northern Hemisphere between 114 degrees West and 108 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone12N
                    {
                        get
                        {
                            // 26900 + 12 = 26912. The central meridian is 111 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26912);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 13N, Northern Hemisphere between 108 degrees West and 102 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone13N
                    {
                        get
                        {
                            // 26900 + 13 = 26913. The central meridian is 105 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26913);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 14N, Northern Hemisphere between 102 degrees West and 96 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone14N
                    {
                        get
                        {
                            // 26900 + 14 = 26914. The central meridian is 99 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26914);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 15N, Northern Hemisphere between 96 degrees West and 90 degrees West.
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone15N
                    {
                        get
                        {
                            // 26900 + 15 = 26915. The central meridian is 93 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26915);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 16N, Northern Hemisphere
                    /// between 90 degrees West and 84 degrees West.
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone16N
                    {
                        get
                        {
                            // 26900 + 16 = 26916. The central meridian is 6 × 16 − 183 = 87
                            // degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26916);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 17N, Northern Hemisphere between 84 degrees West and 78 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone17N
                    {
                        get
                        {
                            // 26900 + 17 = 26917. The central meridian is 81 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26917);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 18N, Northern Hemisphere between 78 degrees West and 72 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone18N
                    {
                        get
                        {
                            // 26900 + 18 = 26918. The central meridian is 75 degrees West, the
                            // same zone as NAD1927's 26718 but on a different datum, so
                            // coordinates for the same place can differ.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26918);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 19N, Northern Hemisphere between 72 degrees West and 66 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone19N
                    {
                        get
                        {
                            // 26900 + 19 = 26919. The central meridian is 69 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26919);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 1N, Northern Hemisphere between 180 degrees West and 174 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone1N
                    {
                        get
                        {
                            // 26900 + 1 = 26901. The central meridian is 177 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26901);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 20N, Northern Hemisphere between 66 degrees West and 60 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone20N
                    {
                        get
                        {
                            // 26900 + 20 = 26920. The central meridian is 63 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26920);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 21N, Northern Hemisphere between 60 degrees West and 54 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone21N
                    {
                        get
                        {
                            // 26900 + 21 = 26921. The central meridian is 57 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26921);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 22N, Northern Hemisphere between 54 degrees West and 48 degrees West.
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone22N
                    {
                        get
                        {
                            // 26900 + 22 = 26922. The central meridian is 51 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26922);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    ///           Predefined coordinate system in NAD 1983 UTM Zone 23N, Northern Hemisphere between 48 degrees West and 42 degrees West.
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone23N
                    {
                        get
                        {
                            // 26900 + 23 = 26923, the highest zone reached by the 26900 + zone
                            // rule. The central meridian is 45 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26923);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 2N, Northern Hemisphere between 174 degrees West and 168 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone2N
                    {
                        get
                        {
                            // 26900 + 2 = 26902. The central meridian is 171 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26902);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 3N, Northern Hemisphere between 168 degrees West and 162 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone3N
                    {
                        get
                        {
                            // 26900 + 3 = 26903. The central meridian is 165 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26903);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 4N, Northern Hemisphere between 162 degrees West and 156 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone4N
                    {
                        get
                        {
                            // 26900 + 4 = 26904. The central meridian is 159 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26904);
                            return coordinateSystem;
                        }

                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 58N, Northern Hemisphere between 162 degrees East and 168 degrees East.
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone58N
                    {
                        get
                        {
                            // 102213 fits neither 26900 + zone nor the 3372/3373 pair used for
                            // zones 59 and 60, so nothing in the neighbouring numbers produces it.
                            // The central meridian is 6 × 58 − 183 = 165 degrees East.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102213);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 59N, Northern Hemisphere between 168 degrees East and 174 degrees East
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone59N
                    {
                        get
                        {
                            // 3372 lies outside the 26900 + zone rule, so this entry cannot be
                            // derived from the zone number. The central meridian is 6 × 59 − 183 =
                            // 171 degrees East.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3372);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 5N, Northern Hemisphere between 156 degrees West and 150 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone5N
                    {
                        get
                        {
                            // 26900 + 5 = 26905. The central meridian is 153 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26905);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 60N, Northern Hemisphere between 174 degrees East and 180 degrees East.
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone60N
                    {
                        get
                        {
                            // 3373 follows zone 59N's 3372 rather than the 26900 + zone rule. The
                            // central meridian is 177 degrees East. Points just across 180 degrees
                            // belong to zone 1N, not here.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3373);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 6N, Northern Hemisphere between 150 degrees West and 144 degrees West 
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone6N
                    {
                        get
                        {
                            // 26900 + 6 = 26906. The central meridian is 147 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26906);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 7N, Northern Hemisphere between 144 degrees West and 138 degrees West.
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone7N
                    {
                        get
                        {
                            // 26900 + 7 = 26907. The central meridian is 141 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26907);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 8N, Northern Hemisphere between 138 degrees West and 132 degrees West.
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone8N
                    {
                        get
                        {
                            // 26900 + 8 = 26908. The central meridian is 135 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26908);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 UTM Zone 9N, Northern Hemisphere between 132 degrees West and 126 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983UTMZone9N
                    {
                        get
                        {
                            // 26900 + 9 = 26909. The central meridian is 129 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(26909);
                            return coordinateSystem;
                        }
                    }
                }

                /// <summary>
                /// NewZealand is declared without partial, so all of its members must stay in this
                /// declaration. It holds two datums over the same three zones. NZGD1949 uses 27200
                /// + zone, and NZGD2000 uses 2133 + (zone − 58). All six are southern zones, whose
                /// UTM northings count from 10,000,000 metres at the equator.
                /// </summary>
                public static class NewZealand
                {
                    /// <summary>
                    /// Predefined coordinate system in NZGD1949 UTM Zone 58S, Southern Hemisphere
                    /// </summary>
                    public static CoordinateSystem NZGD1949UTMZone58S
                    {
                        get
                        {
                            // 27200 + 58 = 27258. The central meridian is 6 × 58 − 183 = 165
                            // degrees East, and the zone spans 162 to 168 degrees East.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(27258);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NZGD1949 UTM Zone 59S, Southern Hemisphere
                    /// </summary>
                    public static CoordinateSystem NZGD1949UTMZone59S
                    {
                        get
                        {
                            // 27200 + 59 = 27259. The central meridian is 171 degrees East, and
                            // the zone spans 168 to 174 degrees East.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(27259);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NZGD1949 UTM Zone 60S, Southern Hemisphere
                    /// </summary>
                    public static CoordinateSystem NZGD1949UTMZone60S
                    {
                        get
                        {
                            // 27200 + 60 = 27260. The central meridian is 177 degrees East, and
                            // the zone spans 174 to 180 degrees East.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(27260);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NZGD2000 UTM Zone 58S, Southern Hemisphere
                    /// </summary>
                    public static CoordinateSystem NZGD2000UTMZone58S
                    {
                        get
                        {
                            // 2133 + (58 − 58) = 2133. This is the same zone as NZGD1949's 27258
                            // but on another datum, so coordinates for the same place can differ
                            // between the two.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(2133);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NZGD2000 UTM Zone 59S, Southern Hemisphere
                    /// </summary>
                    public static CoordinateSystem NZGD2000UTMZone59S
                    {
                        get
                        {
                            // 2133 + (59 − 58) = 2134. The central meridian is 171 degrees East.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(2134);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NZGD2000 UTM Zone 60S, Southern Hemisphere
                    /// </summary>
                    public static CoordinateSystem NZGD2000UTMZone60S
                    {
                        get
                        {
                            // 2133 + (60 − 58) = 2135. The central meridian is 177 degrees East.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(2135);
                            return coordinateSystem;
                        }
                    }
                }

                /// <summary>
                /// NorthAmerica is declared without partial, so all of its members must stay in
                /// this declaration. It mixes many datums, and each family has its own numbering.
                /// The notes on each entry give the rule, and several entries follow no rule at
                /// all.
                /// </summary>
                public static class NorthAmerica
                {
                    /// <summary>
                    /// Predefined coordinate system in ATS 1977 UTM Zone 19N, Northern Hemisphere between 72 degrees West and 66 degrees West
                    /// </summary>
                    public static CoordinateSystem ATS1977UTMZone19N
                    {
                        get
                        {
                            // ATS 1977 uses 2200 + zone: 2200 + 19 = 2219. The central meridian is
                            // 69 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(2219);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in ATS 1977 UTM Zone 20N, Northern Hemisphere between 66 degrees West and 60 degrees West
                    /// </summary>
                    public static CoordinateSystem ATS1977UTMZone20N
                    {
                        get
                        {
                            // 2200 + 20 = 2220. The central meridian is 63 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(2220);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Grand Cayman 1959 UTM Zone 17N, Northern Hemisphere between 84 degrees West and 78 degrees West
                    /// </summary>
                    public static CoordinateSystem GrandCayman1959UTMZone17N
                    {
                        get
                        {
                            // Grand Cayman 3356 and Little Cayman 3357 share zone 17 but use
                            // separate datums. The central meridian is 6 × 17 − 183 = 81 degrees
                            // West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3356);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Greenland 1996 UTM Zone 18N, Northern Hemisphere between 78 degrees West and 72 degrees West 
                    /// </summary>
                    public static CoordinateSystem Greenland1996UTMZone18N
                    {
                        get
                        {
                            // Greenland 1996 uses 3160 + zone for zones 18 to 29: 3160 + 18 =
                            // 3178. The central meridian is 75 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3178);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Greenland 1996 UTM Zone 19N, Northern Hemisphere between 72 degrees West and 66 degrees West
                    /// </summary>
                    public static CoordinateSystem Greenland1996UTMZone19N
                    {
                        get
                        {
                            // 3160 + 19 = 3179. The central meridian is 69 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3179);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Greenland 1996 UTM Zone 20N, Northern Hemisphere between 66 degrees West and 60 degrees West
                    /// </summary>
                    public static CoordinateSystem Greenland1996UTMZone20N
                    {
                        get
                        {
                            // 3160 + 20 = 3180. The central meridian is 63 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3180);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Greenland 1996 UTM Zone 21N, Northern Hemisphere between 60 degrees West and 54 degrees West
                    /// </summary>
                    public static CoordinateSystem Greenland1996UTMZone21N
                    {
                        get
                        {
                            // 3160 + 21 = 3181. The central meridian is 57 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3181);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Greenland 1996 UTM Zone 22N, Northern Hemisphere between 54 degrees West and 48 degrees West
                    /// </summary>
                    public static CoordinateSystem Greenland1996UTMZone22N
                    {
                        get
                        {
                            // 3160 + 22 = 3182. The central meridian is 51 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3182);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Greenland 1996 UTM Zone 23N, Northern Hemisphere between 48 degrees West and 42 degrees West
                    /// </summary>
                    public static CoordinateSystem Greenland1996UTMZone23N
                    {
                        get
                        {
                            // 3160 + 23 = 3183. The central meridian is 45 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3183);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Greenland 1996 UTM Zone 24N, Northern Hemisphere between 42 degrees West and 36 degrees West
                    /// </summary>
                    public static CoordinateSystem Greenland1996UTMZone24N
                    {
                        get
                        {
                            // 3160 + 24 = 3184. The central meridian is 39 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3184);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Greenland 1996 UTM Zone 25N, Northern Hemisphere between 36 degrees West and 30 degrees West
                    /// </summary>
                    public static CoordinateSystem Greenland1996UTMZone25N
                    {
                        get
                        {
                            // 3160 + 25 = 3185. The central meridian is 33 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3185);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Greenland 1996 UTM Zone 26N, Northern
                    /// Hemisphere between 30 degrees West and 24 degrees West.
                    /// </summary>
                    public static CoordinateSystem Greenland1996UTMZone26N
                    {
                        get
                        {
                            // 3160 + 26 = 3186. The central meridian is 6 × 26 − 183 = 27 degrees
                            // West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3186);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Greenland 1996 UTM Zone 27N, Northern Hemisphere between 24 degrees West and 18 degrees West
                    /// </summary>
                    public static CoordinateSystem Greenland1996UTMZone27N
                    {
                        get
                        {
                            // 3160 + 27 = 3187. The central meridian is 21 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3187);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Greenland 1996 UTM Zone 28N, Northern Hemisphere between 18 degrees West and 12 degrees West
                    /// </summary>
                    public static CoordinateSystem Greenland1996UTMZone28N
                    {
                        get
                        {
                            // 3160 + 28 = 3188. The central meridian is 15 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3188);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Greenland 1996 UTM Zone 29N, Northern Hemisphere between 12 degrees West and 6 degrees West
                    /// </summary>
                    public static CoordinateSystem Greenland1996UTMZone29N
                    {
                        get
                        {
                            // 3160 + 29 = 3189, the last Greenland zone. The central meridian is 9
                            // degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3189);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in JAD2001 UTM Zone 17N, Northern Hemisphere between 84 degrees West and 78 degrees West
                    /// </summary>
                    public static CoordinateSystem JAD2001UTMZone17N
                    {
                        get
                        {
                            // JAD2001 uses 3432 + zone: 3432 + 17 = 3449. The central meridian is
                            // 81 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3449);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in JAD2001 UTM Zone 18N, Northern Hemisphere between 78 degrees West and 72 degrees West
                    /// </summary>
                    public static CoordinateSystem JAD2001UTMZone18N
                    {
                        get
                        {
                            // 3432 + 18 = 3450. The central meridian is 75 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3450);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Little Cayman 1961 UTM Zone 17N, Northern Hemisphere between 84 degrees West and 78 degrees West
                    /// </summary>
                    public static CoordinateSystem LittleCayman1961UTMZone17N
                    {
                        get
                        {
                            // 3357 is one above Grand Cayman's 3356 in the same zone 17, with a
                            // central meridian of 81 degrees West. The two datums can give
                            // different coordinates for the same place.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3357);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1927 BLM Zone 14N (ftUS), Northern Hemisphere between 102 degrees West and 96 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1927BLMZone14NUSFeet
                    {
                        get
                        {
                            // NAD 1927 BLM uses 32050 + zone: 32050 + 14 = 32064. The unit is the
                            // US survey foot, 1200/3937 metres, so values read here are not
                            // metres. The central meridian is 99 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(32064);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1927 BLM Zone 15N (ftUS), Northern Hemisphere between 96 degrees West and 90 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1927BLMZone15NUSFeet
                    {
                        get
                        {
                            // 32050 + 15 = 32065. Units are US survey feet. The central meridian
                            // is 93 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(32065);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1927 BLM Zone 16N (ftUS), Northern Hemisphere between 90 degrees West and 84 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1927BLMZone16NUSFeet
                    {
                        get
                        {
                            // 32050 + 16 = 32066. Units are US survey feet. The central meridian
                            // is 87 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(32066);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1927 BLM Zone 17N (ftUS), Northern Hemisphere between 84 degrees West and 78 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1927BLMZone17NUSFeet
                    {
                        get
                        {
                            // 32050 + 17 = 32067. Units are US survey feet. The central meridian
                            // is 81 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(32067);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 BLM Zone 14N (ftUS), Northern Hemisphere between 102 degrees West and 96 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983BLMZone14NUSFeet
                    {
                        get
                        {
                            // NAD 1983 BLM uses 32150 + zone, 100 above the NAD 1927 BLM entries:
                            // 32150 + 14 = 32164. Units are US survey feet.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(32164);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 BLM Zone 15N (ftUS), Northern Hemisphere between 96 degrees West and 90 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983BLMZone15NUSFeet
                    {
                        get
                        {
                            // 32150 + 15 = 32165. Units are US survey feet. The central meridian
                            // is 93 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(32165);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 BLM Zone 16N (ftUS), Northern Hemisphere between 90 degrees West and 84 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983BLMZone16NUSFeet
                    {
                        get
                        {
                            // 32150 + 16 = 32166. Units are US survey feet. The central meridian
                            // is 87 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(32166);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 BLM Zone 17N (ftUS), Northern Hemisphere between 84 degrees West and 78 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983BLMZone17NUSFeet
                    {
                        get
                        {
                            // 32150 + 17 = 32167. Units are US survey feet. The central meridian
                            // is 81 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(32167);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 10N, Northern Hemisphere between 126 degrees West and 120 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone10N
                    {
                        get
                        {
                            // CORS96 uses 102400 + zone for zones 1 to 19: 102400 + 10 = 102410.
                            // The central meridian is 123 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102410);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 11N, Northern Hemisphere between 120 degrees West and 114 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone11N
                    {
                        get
                        {
                            // 102400 + 11 = 102411. The central meridian is 117 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102411);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 12N, Northern Hemisphere between 114 degrees West and 108 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone12N
                    {
                        get
                        {
                            // 102400 + 12 = 102412. The central meridian is 111 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102412);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 13N, Northern Hemisphere between 108 degrees West and 102 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone13N
                    {
                        get
                        {
                            // 102400 + 13 = 102413. The central meridian is 105 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102413);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 14N, Northern Hemisphere between 102 degrees West and 96 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone14N
                    {
                        get
                        {
                            // 102400 + 14 = 102414. The central meridian is 99 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102414);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 15N, Northern Hemisphere between 96 degrees West and 90 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone15N
                    {
                        get
                        {
                            // 102400 + 15 = 102415. The central meridian is 93 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102415);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 16N, Northern Hemisphere between 90 degrees West and 84 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone16N
                    {
                        get
                        {
                            // 102400 + 16 = 102416. The central meridian is 87 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102416);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 17N, Northern Hemisphere between 84 degrees West and 78 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone17N
                    {
                        get
                        {
                            // 102400 + 17 = 102417. The central meridian is 81 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102417);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 18N, Northern Hemisphere between 78 degrees West and 72 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone18N
                    {
                        get
                        {
                            // 102400 + 18 = 102418. The central meridian is 75 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102418);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 19N, Northern Hemisphere between 72 degrees West and 66 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone19N
                    {
                        get
                        {
                            // 102400 + 19 = 102419, the highest zone on this rule. The central
                            // meridian is 69 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102419);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 1N, Northern Hemisphere between 180 degrees West and 174 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone1N
                    {
                        get
                        {
                            // 102400 + 1 = 102401. The central meridian is 177 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102401);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 2N, Northern Hemisphere between 174 degrees West and 168 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone2N
                    {
                        get
                        {
                            // 102400 + 2 = 102402. The central meridian is 171 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102402);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 3N, Northern Hemisphere between 168 degrees West and 162 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone3N
                    {
                        get
                        {
                            // 102400 + 3 = 102403. The central meridian is 165 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102403);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 4N, Northern Hemisphere between 162 degrees West and 156 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone4N
                    {
                        get
                        {
                            // 102400 + 4 = 102404. The central meridian is 159 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102404);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 59N, Northern Hemisphere between 168 degrees East and 174 degrees East
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone59N
                    {
                        get
                        {
                            // CORS96 zones 1 to 19 use 102400 + zone, but zone 59N takes 102364,
                            // not 102459. The central meridian is 171 degrees East.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102364);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 5N, Northern Hemisphere between 156 degrees West and 150 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone5N
                    {
                        get
                        {
                            // 102400 + 5 = 102405. The central meridian is 153 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102405);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 60N, Northern Hemisphere between 174 degrees East and 180 degrees East
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone60N
                    {
                        get
                        {
                            // 102365 follows zone 59N's 102364 and lies outside the 102400 + zone
                            // rule. The central meridian is 177 degrees East.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102365);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 6N, Northern Hemisphere between 150 degrees West and 144 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone6N
                    {
                        get
                        {
                            // 102400 + 6 = 102406. The central meridian is 147 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102406);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 7N, Northern Hemisphere between 144 degrees West and 138 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone7N
                    {
                        get
                        {
                            // 102400 + 7 = 102407. The central meridian is 141 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102407);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 8N, Northern Hemisphere between 138 degrees West and 132 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone8N
                    {
                        get
                        {
                            // 102400 + 8 = 102408. The central meridian is 135 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102408);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (CORS96) UTM Zone 9N, Northern Hemisphere between 132 degrees West and 126 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983CORS96UTMZone9N
                    {
                        get
                        {
                            // 102400 + 9 = 102409. The central meridian is 129 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102409);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (HARN) UTM Zone 10N, Northern Hemisphere between 126 degrees West and 120 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNUTMZone10N
                    {
                        get
                        {
                            // HARN zones 10 to 19 use 3740 + (zone − 10): 3740 + 0 = 3740. The
                            // central meridian is 123 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3740);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (HARN) UTM Zone 11N, Northern Hemisphere between 120 degrees West and 114 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNUTMZone11N
                    {
                        get
                        {
                            // 3740 + (11 − 10) = 3741. The central meridian is 117 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3741);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (HARN) UTM Zone 12N, Northern Hemisphere between 114 degrees West and 108 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNUTMZone12N
                    {
                        get
                        {
                            // 3740 + 2 = 3742. The central meridian is 111 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3742);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (HARN) UTM Zone 13N, Northern Hemisphere between 108 degrees West and 102 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNUTMZone13N
                    {
                        get
                        {
                            // 3740 + 3 = 3743. The central meridian is 105 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3743);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (HARN) UTM Zone 14N, Northern Hemisphere between 102 degrees West and 96 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNUTMZone14N
                    {
                        get
                        {
                            // 3740 + 4 = 3744. The central meridian is 99 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3744);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (HARN) UTM Zone 15N, Northern Hemisphere between 96 degrees West and 90 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNUTMZone15N
                    {
                        get
                        {
                            // 3740 + 5 = 3745. The central meridian is 93 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3745);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (HARN) UTM Zone 16N, Northern Hemisphere between 90 degrees West and 84 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNUTMZone16N
                    {
                        get
                        {
                            // 3740 + 6 = 3746. The central meridian is 87 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3746);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (HARN) UTM Zone 17N, Northern Hemisphere between 84 degrees West and 78 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNUTMZone17N
                    {
                        get
                        {
                            // 3740 + 7 = 3747. The central meridian is 81 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3747);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (HARN) UTM Zone 18N, Northern Hemisphere between 78 degrees West and 72 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNUTMZone18N
                    {
                        get
                        {
                            // 3740 + 8 = 3748. The central meridian is 75 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3748);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (HARN) UTM Zone 19N, Northern Hemisphere between 72 degrees West and 66 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNUTMZone19N
                    {
                        get
                        {
                            // 3740 + (19 − 10) = 3749. The central meridian is 69 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3749);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (HARN) UTM Zone 2S, Southern Hemisphere between 174 degrees West and 168 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNUTMZone2S
                    {
                        get
                        {
                            // 2195 is unrelated to the 3740-based numbers of the other HARN zones.
                            // This is the only Southern Hemisphere entry among the HARN zones.
                            // Under UTM, its northings count from 10,000,000 metres at the equator
                            // instead of from zero.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(2195);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (HARN) UTM Zone 4N, Northern Hemisphere between 162 degrees West and 156 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNUTMZone4N
                    {
                        get
                        {
                            // 3750 continues after zone 19N's 3749 rather than following 3740 +
                            // (zone − 10). That rule would give 3740 + (4 − 10) = 3734 here, which
                            // is a different identifier. The central meridian is 6 × 4 − 183 = 159
                            // degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3750);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (HARN) UTM Zone 5N, Northern Hemisphere between 156 degrees West and 150 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNUTMZone5N
                    {
                        get
                        {
                            // 3751 comes right after zone 4N's 3750, not from 3740 + (5 − 10) =
                            // 3735. The central meridian is 6 × 5 − 183 = 153 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3751);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 10N, Northern Hemisphere between 126 degrees West and 120 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone10N
                    {
                        get
                        {
                            // NSRS2007 zones 1 to 19 use 3707 + zone: 3707 + 10 = 3717. The
                            // central meridian is 123 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3717);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 11N, Northern Hemisphere between 120 degrees West and 114 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone11N
                    {
                        get
                        {
                            // 3707 + 11 = 3718. The central meridian is 117 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3718);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 12N, Northern Hemisphere between 114 degrees West and 108 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone12N
                    {
                        get
                        {
                            // 3707 + 12 = 3719. The central meridian is 111 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3719);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 13N, Northern Hemisphere between 108 degrees West and 102 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone13N
                    {
                        get
                        {
                            // 3707 + 13 = 3720. The central meridian is 105 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3720);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 14N, Northern Hemisphere between 102 degrees West and 96 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone14N
                    {
                        get
                        {
                            // 3707 + 14 = 3721. The central meridian is 99 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3721);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 15N, Northern Hemisphere between 96 degrees West and 90 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone15N
                    {
                        get
                        {
                            // 3707 + 15 = 3722. The central meridian is 93 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3722);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 16N, Northern Hemisphere between 90 degrees West and 84 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone16N
                    {
                        get
                        {
                            // 3707 + 16 = 3723. The central meridian is 87 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3723);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 17N, Northern Hemisphere between 84 degrees West and 78 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone17N
                    {
                        get
                        {
                            // 3707 + 17 = 3724. The central meridian is 81 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3724);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 18N, Northern Hemisphere between 78 degrees West and 72 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone18N
                    {
                        get
                        {
                            // 3707 + 18 = 3725. The central meridian is 75 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3725);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 19N, Northern Hemisphere between 72 degrees West and 66 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone19N
                    {
                        get
                        {
                            // 3707 + 19 = 3726. The central meridian is 69 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3726);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 1N, Northern Hemisphere between 180 degrees West and 174 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone1N
                    {
                        get
                        {
                            // 3707 + 1 = 3708. The central meridian is 177 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3708);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 2N, Northern Hemisphere between 174 degrees West and 168 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone2N
                    {
                        get
                        {
                            // 3707 + 2 = 3709. The central meridian is 171 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3709);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 3N, Northern Hemisphere between 168 degrees West and 162 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone3N
                    {
                        get
                        {
                            // 3707 + 3 = 3710. The central meridian is 165 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3710);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 4N, Northern Hemisphere between 162 degrees West and 156 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone4N
                    {
                        get
                        {
                            // 3707 + 4 = 3711. The central meridian is 159 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3711);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 59N, Northern Hemisphere between 168 degrees East and 174 degrees East
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone59N
                    {
                        get
                        {
                            // NSRS2007 zone 59N takes 3706, one below zone 60N's 3707. Both
                            // numbers come before zone 1N's 3708, so the 3707 + zone rule does not
                            // cover them. The central meridian is 171 degrees East.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3706);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 5N, Northern Hemisphere between 156 degrees West and 150 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone5N
                    {
                        get
                        {
                            // 3707 + 5 = 3712. The central meridian is 153 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3712);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 60N, Northern Hemisphere between 174 degrees East and 180 degrees East
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone60N
                    {
                        get
                        {
                            // 3707 equals the base of the 3707 + zone rule used for zones 1 to 19.
                            // It does not come from adding 60, so the zone number gives no way to
                            // reach it. The central meridian is 177 degrees East.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3707);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 6N, Northern Hemisphere between 150 degrees West and 144 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone6N
                    {
                        get
                        {
                            // 3707 + 6 = 3713. The central meridian is 147 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3713);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 7N, Northern Hemisphere between 144 degrees West and 138 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone7N
                    {
                        get
                        {
                            // 3707 + 7 = 3714. The central meridian is 141 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3714);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 8N, Northern Hemisphere between 138 degrees West and 132 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone8N
                    {
                        get
                        {
                            // 3707 + 8 = 3715. The central meridian is 135 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3715);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (NSRS2007) UTM Zone 9N, Northern Hemisphere between 132 degrees West and 126 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983NSRS2007UTMZone9N
                    {
                        get
                        {
                            // 3707 + 9 = 3716. The central meridian is 129 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3716);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (PACP00) UTM Zone 2S, Southern Hemisphere between 174 degrees West and 168 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983PACP00UTMZone2S
                    {
                        get
                        {
                            // PACP00 identifiers run 102701 for 4N, 102702 for 5N and 102703 for
                            // 2S, so they are not in zone order. This entry is the southern zone,
                            // whose UTM northings count from 10,000,000 metres at the equator.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102703);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (PACP00) UTM Zone 4N, Northern Hemisphere between 162 degrees West and 156 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983PACP00UTMZone4N
                    {
                        get
                        {
                            // 102701 is the lowest of the three PACP00 numbers even though zone 4N
                            // is not the lowest zone. The central meridian is 6 × 4 − 183 = 159
                            // degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102701);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in NAD 1983 (PACP00) UTM Zone 5N, Northern Hemisphere between 156 degrees West and 150 degrees West
                    /// </summary>
                    public static CoordinateSystem NAD1983PACP00UTMZone5N
                    {
                        get
                        {
                            // 102702 sits between 4N's 102701 and 2S's 102703. The central
                            // meridian is 6 × 5 − 183 = 153 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102702);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Puerto Rico UTM Zone 20N, Northern Hemisphere between 66 degrees West and 60 degrees West
                    /// </summary>
                    public static CoordinateSystem PuertoRicoUTMZone20N
                    {
                        get
                        {
                            // 3920 stands alone, with no sibling zones to share a rule. The
                            // central meridian is 6 × 20 − 183 = 63 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3920);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Qornoq1927 UTM Zone 22N, Northern Hemisphere between 54 degrees West and 48 degrees West
                    /// </summary>
                    public static CoordinateSystem Qornoq1927UTMZone22N
                    {
                        get
                        {
                            // Qornoq 1927 uses 2194 + zone: 2194 + 22 = 2216. The central meridian
                            // is 51 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(2216);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Qornoq1927 UTM Zone 23N, Northern Hemisphere between 48 degrees West and 42 degrees West
                    /// </summary>
                    public static CoordinateSystem Qornoq1927UTMZone23N
                    {
                        get
                        {
                            // 2194 + 23 = 2217. The central meridian is 45 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(2217);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in SaintPierreetMiquelon1950 UTM ZOne 21N, Northern Hemisphere between 60 degrees West and 54 degrees West
                    /// </summary>
                    public static CoordinateSystem SaintPierreetMiquelon1950UTMZone21N
                    {
                        get
                        {
                            // 2987 stands alone. The central meridian is 6 × 21 − 183 = 57 degrees
                            // West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(2987);
                            return coordinateSystem;
                        }
                    }
                }

                public static partial class Oceans
                {
                    /// <summary>
                    /// Predefined coordinate system in American Samoa 1962 UTM Zone 2S, Southern Hemisphere between 174 degrees West and 168 degrees West
                    /// </summary>
                    public static CoordinateSystem AmericanSamoa1962UTMZone2S
                    {
                        get
                        {
                            // 102116 stands alone. The zone is southern, so northings count from
                            // 10,000,000 metres at the equator. The central meridian is 171
                            // degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102116);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Azores Central 1948 UTM Zone 26N, Northern Hemisphere between 30 degrees West and 24 degrees West
                    /// </summary>
                    public static CoordinateSystem AzoresCentral1948UTMZone26N
                    {
                        get
                        {
                            // The Azores 1948/1940 family runs 2188 for Occidental zone 25, 2189
                            // for Central zone 26 and 2190 for Oriental zone 26. The central
                            // meridian is 27 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(2189);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Azores Central 1995 UTM Zone 26N, Northern Hemisphere between 30 degrees West and 24 degrees West
                    /// </summary>
                    public static CoordinateSystem AzoresCentral1995UTMZone26N
                    {
                        get
                        {
                            // In the 1995 Azores pair, Central has 3063 and Oriental has 3062.
                            // That is the reverse of the 1948/1940 pair, where Central has 2189
                            // and Oriental has 2190. The central meridian for zone 26 is 6 × 26 −
                            // 183 = 27 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3063);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Azores Occidental 1939 UTM Zone 25N, Northern Hemisphere between 36 degrees West and 30 degrees West
                    /// </summary>
                    public static CoordinateSystem AzoresOccidental1939UTMZone25N
                    {
                        get
                        {
                            // 2188 is the only Azores entry in zone 25, which has a central
                            // meridian of 6 × 25 − 183 = 33 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(2188);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Azores Oriental 1940 UTM Zone 26N, Northern Hemisphere between 30 degrees West and 24 degrees West
                    /// </summary>
                    public static CoordinateSystem AzoresOriental1940UTMZone26N
                    {
                        get
                        {
                            // 2190 follows Azores Central 1948's 2189 in the same zone 26.
                            // Different datums can give different coordinates for the same place.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(2190);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Azores Oriental 1995 UTM Zone 26N, Northern Hemisphere between 30 degrees West and 24 degrees West
                    /// </summary>
                    public static CoordinateSystem AzoresOriental1995UTMZone26N
                    {
                        get
                        {
                            // 3062 is one below Azores Central 1995's 3063, unlike the older pair,
                            // where Oriental is the higher number.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3062);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Bermuda 1957 UTM Zone 20N, Northern Hemisphere between 66 degrees West and 60 degrees West
                    /// </summary>
                    public static CoordinateSystem Bermuda1957UTMZone20N
                    {
                        get
                        {
                            // 3769 stands alone. The central meridian is 63 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3769);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Combani 1950 UTM Zone 38S, Southern Hemisphere between 42 degrees East and 48 degrees East
                    /// </summary>
                    public static CoordinateSystem Combani1950UTMZone38S
                    {
                        get
                        {
                            // Combani 1950 and Grand Comoros both use zone 38S, which spans 42 to
                            // 48 degrees East with a central meridian of 6 × 38 − 183 = 45 degrees
                            // East. Their datums differ.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(2980);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in FatuIva 1972 UTM Zone 7S, Southern Hemisphere between 144 degrees West and 138 degrees West
                    /// </summary>
                    public static CoordinateSystem FatuIva1972UTMZone7S
                    {
                        get
                        {
                            // 3303 stands alone. The zone is southern, and its central meridian is
                            // 6 × 7 − 183 = 141 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3303);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Fiji 1956 UTM Zone 1S, Southern Hemisphere between 180 degrees West and 174 degrees West
                    /// </summary>
                    public static CoordinateSystem Fiji1956UTMZone1S
                    {
                        get
                        {
                            // Fiji's zone 1S has 3142, and its eastern neighbour across the
                            // antimeridian, zone 60S, has 3141. The identifiers run opposite to
                            // the zone numbers. The central meridian is 6 × 1 − 183 = 177 degrees
                            // West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3142);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Fiji 1956 UTM Zone 60S, Southern Hemisphere between 174 degrees East and 180 degrees East
                    /// </summary>
                    public static CoordinateSystem Fiji1956UTMZone60S
                    {
                        get
                        {
                            // 3141 is one below zone 1S's 3142. The two Fiji zones meet at 180
                            // degrees, so a point's longitude sign decides which of them applies.
                            // The central meridian is 177 degrees East.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3141);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Fort Desaix UTM Zone 20N, Northern Hemisphere between 66 degrees West and 60 degrees West
                    /// </summary>
                    public static CoordinateSystem FortDesaixUTMZone20N
                    {
                        get
                        {
                            // Fort Desaix 2973 and Fort Marigot 2969 share zone 20N, with a
                            // central meridian of 63 degrees West, but they are separate datums.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(2973);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Fort Marigot UTM ZOne 20N, Northern Hemisphere between 66 degrees West and 60 degrees West
                    /// </summary>
                    public static CoordinateSystem FortMarigotUTMZone20N
                    {
                        get
                        {
                            // 2969 is four below Fort Desaix's 2973, so neither number can be
                            // derived from the other.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(2969);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Graciosa Base SW 1948 UTM Zone 26N, Northern Hemisphere between 30 degrees West and 24 degrees West
                    /// </summary>
                    public static CoordinateSystem GraciosaBaseSW1948UTMZone26N
                    {
                        get
                        {
                            // 102162 shares zone 26N, with a central meridian of 27 degrees West,
                            // with the Azores entries but stands outside their numbering.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(102162);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in GrandComoros UTM Zone 38S, Southern Hemisphere between 42 degrees East and 48 degrees East
                    /// </summary>
                    public static CoordinateSystem GrandComorosUTMZone38S
                    {
                        get
                        {
                            // 2999 shares zone 38S with Combani 1950's 2980 but uses a different
                            // datum.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(2999);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Hjorsey 1955 UTM Zone 26N, Northern
                    /// Hemisphere between 30 degrees West and 24 degrees West.
                    /// </summary>
                    public static CoordinateSystem Hjorsey1955UTMZone26N
                    {
                        get
                        {
                            // Hjorsey 1955 uses 3028 + zone: 3028 + 26 = 3054. The central
                            // meridian is 27 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3054);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Hjorsey 1955 UTM Zone 27N, Northern
                    /// Hemisphere between 24 degrees West and 18 degrees West.
                    /// </summary>
                    public static CoordinateSystem Hjorsey1955UTMZone27N
                    {
                        get
                        {
                            // 3028 + 27 = 3055. The central meridian is 21 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3055);
                            return coordinateSystem;
                        }
                    }
                    /// <summary>
                    /// Predefined coordinate system in Hjorsey 1955 UTM Zone 28N, Northern
                    /// Hemisphere between 18 degrees West and 12 degrees West.
                    /// </summary>
                    public static CoordinateSystem Hjorsey1955UTMZone28N
                    {
                        get
                        {
                            // 3028 + 28 = 3056. The central meridian is 15 degrees West.
                            CoordinateSystem coordinateSystem = CreateLightWeightInstance(3056);
                            return coordinateSystem;
                        }
                    }
                }
            }
        }
    }
}
