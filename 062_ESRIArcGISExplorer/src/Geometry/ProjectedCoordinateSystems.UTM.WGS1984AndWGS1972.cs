using System;

namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class CoordinateSystem
    {
        public static partial class ProjectedCoordinateSystems
        {
            public static partial class UTM
            {
                public static partial class WGS1984
                {
                    /// <summary>
                    /// WGS84 UTM Zone1N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone1N { get { return CoordinateSystem.CreateLightWeightInstance(32601); } }

                    /// <summary>
                    /// WGS84 UTM Zone10N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone10N { get { return CoordinateSystem.CreateLightWeightInstance(32610); } }

                    /// <summary>
                    /// WGS84 UTM Zone11N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone11N { get { return CoordinateSystem.CreateLightWeightInstance(32611); } }

                    /// <summary>
                    /// WGS84 UTM Zone12N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone12N { get { return CoordinateSystem.CreateLightWeightInstance(32612); } }

                    /// <summary>
                    /// WGS84 UTM Zone13N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone13N { get { return CoordinateSystem.CreateLightWeightInstance(32613); } }

                    /// <summary>
                    /// WGS84 UTM Zone14N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone14N { get { return CoordinateSystem.CreateLightWeightInstance(32614); } }

                    /// <summary>
                    /// WGS84 UTM Zone15N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone15N { get { return CoordinateSystem.CreateLightWeightInstance(32615); } }

                    /// <summary>
                    /// WGS84 UTM Zone16N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone16N { get { return CoordinateSystem.CreateLightWeightInstance(32616); } }

                    /// <summary>
                    /// WGS84 UTM Zone17N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone17N { get { return CoordinateSystem.CreateLightWeightInstance(32617); } }

                    /// <summary>
                    /// WGS84 UTM Zone18N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone18N { get { return CoordinateSystem.CreateLightWeightInstance(32618); } }

                    /// <summary>
                    /// WGS84 UTM Zone19N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone19N { get { return CoordinateSystem.CreateLightWeightInstance(32619); } }

                    /// <summary>
                    /// WGS84 Complex UTM Zone20N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984ComplexUTMZone20N { get { return CoordinateSystem.CreateLightWeightInstance(102570); } }

                    /// <summary>
                    /// WGS84 Complex UTM Zone21N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984ComplexUTMZone21N { get { return CoordinateSystem.CreateLightWeightInstance(102571); } }

                    /// <summary>
                    /// WGS84 Complex UTM Zone22N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984ComplexUTMZone22N { get { return CoordinateSystem.CreateLightWeightInstance(102572); } }

                    /// <summary>
                    /// WGS84 Complex UTM Zone23N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984ComplexUTMZone23N { get { return CoordinateSystem.CreateLightWeightInstance(102573); } }

                    /// <summary>
                    /// WGS84 Complex UTM Zone24N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984ComplexUTMZone24N { get { return CoordinateSystem.CreateLightWeightInstance(102574); } }

                    /// <summary>
                    /// WGS84 Complex UTM Zone25N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984ComplexUTMZone25N { get { return CoordinateSystem.CreateLightWeightInstance(102575); } }

                    /// <summary>
                    /// WGS84 Complex UTM Zone26N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984ComplexUTMZone26N { get { return CoordinateSystem.CreateLightWeightInstance(102576); } }

                    /// <summary>
                    /// WGS84 Complex UTM Zone27N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984ComplexUTMZone27N { get { return CoordinateSystem.CreateLightWeightInstance(102577); } }

                    /// <summary>
                    /// WGS84 Complex UTM Zone28N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984ComplexUTMZone28N { get { return CoordinateSystem.CreateLightWeightInstance(102578); } }

                    /// <summary>
                    /// WGS84 Complex UTM Zone29N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984ComplexUTMZone29N { get { return CoordinateSystem.CreateLightWeightInstance(102579); } }

                    /// <summary>
                    /// WGS84 Complex UTM Zone30N
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.")]
                    public static CoordinateSystem WGS1984ComplexUTMZone30N { get { return CoordinateSystem.CreateLightWeightInstance(102580); } }

                    /// <summary>
                    /// WGS84 BLM Zone 14N US feet
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.WGS1984BLMZone14NUSFeet instead.")]
                    public static CoordinateSystem WGS1984BLMZone14NFtUS { get { return CoordinateSystem.CreateLightWeightInstance(32664); } }

                    /// <summary>
                    /// WGS84 BLM Zone 15N US feet
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.WGS1984BLMZone15NUSFeet instead.")]
                    public static CoordinateSystem WGS1984BLMZone15NFtUS { get { return CoordinateSystem.CreateLightWeightInstance(32665); } }

                    /// <summary>
                    /// WGS84 BLM Zone 16N US feet
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.WGS1984BLMZone16NUSFeet instead.")]
                    public static CoordinateSystem WGS1984BLMZone16NFtUS { get { return CoordinateSystem.CreateLightWeightInstance(32666); } }

                    /// <summary>
                    /// WGS84 BLM Zone 17N US feet
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.NorthernHemisphere.WGS1984BLMZone17NUSFeet instead.")]
                    public static CoordinateSystem WGS1984BLMZone17NFtUS { get { return CoordinateSystem.CreateLightWeightInstance(32667); } }

                    /// <summary>
                    /// WGS84 UTM Zone1S
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone1S { get { return CoordinateSystem.CreateLightWeightInstance(32701); } }

                    /// <summary>
                    /// WGS84 UTM Zone10S
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone10S { get { return CoordinateSystem.CreateLightWeightInstance(32710); } }

                    /// <summary>
                    /// WGS84 UTM Zone11S
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone11S { get { return CoordinateSystem.CreateLightWeightInstance(32711); } }

                    /// <summary>
                    /// WGS84 UTM Zone12S
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone12S { get { return CoordinateSystem.CreateLightWeightInstance(32712); } }

                    /// <summary>
                    /// WGS84 UTM Zone13S
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone13S { get { return CoordinateSystem.CreateLightWeightInstance(32713); } }

                    /// <summary>
                    /// WGS84 UTM Zone14S
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone14S { get { return CoordinateSystem.CreateLightWeightInstance(32714); } }

                    /// <summary>
                    /// WGS84 UTM Zone15S
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone15S { get { return CoordinateSystem.CreateLightWeightInstance(32715); } }

                    /// <summary>
                    /// WGS84 UTM Zone16S
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone16S { get { return CoordinateSystem.CreateLightWeightInstance(32716); } }

                    /// <summary>
                    /// WGS84 UTM Zone17S
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone17S { get { return CoordinateSystem.CreateLightWeightInstance(32717); } }

                    /// <summary>
                    /// WGS84 UTM Zone18S
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone18S { get { return CoordinateSystem.CreateLightWeightInstance(32718); } }

                    /// <summary>
                    /// WGS84 UTM Zone19S
                    /// </summary>
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.UTM.WGS1984.SouthernHemisphere.")]
                    public static CoordinateSystem WGS1984UTMZone19S { get { return CoordinateSystem.CreateLightWeightInstance(32719); } }
                }

                public static partial class WGS1972
                {
                    public static partial class NorthernHemisphere
                    {
                        /// <summary>
                        /// WGS72 UTM Zone_5N
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone5N { get { return CoordinateSystem.CreateLightWeightInstance(32205); } }

                        /// <summary>
                        /// WGS72 UTM Zone_6N
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone6N { get { return CoordinateSystem.CreateLightWeightInstance(32206); } }

                        /// <summary>
                        /// WGS72 UTM Zone_7N
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone7N { get { return CoordinateSystem.CreateLightWeightInstance(32207); } }

                        /// <summary>
                        /// WGS72 UTM Zone_8N
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone8N { get { return CoordinateSystem.CreateLightWeightInstance(32208); } }

                        /// <summary>
                        /// WGS72 UTM Zone_9N
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone9N { get { return CoordinateSystem.CreateLightWeightInstance(32209); } }

                        /// <summary>
                        /// WGS72 UTM Zone_55N
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone55N { get { return CoordinateSystem.CreateLightWeightInstance(32255); } }

                        /// <summary>
                        /// WGS72 UTM Zone_56N
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone56N { get { return CoordinateSystem.CreateLightWeightInstance(32256); } }

                        /// <summary>
                        /// WGS72 UTM Zone_57N
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone57N { get { return CoordinateSystem.CreateLightWeightInstance(32257); } }

                        /// <summary>
                        /// WGS72 UTM Zone_58N
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone58N { get { return CoordinateSystem.CreateLightWeightInstance(32258); } }

                        /// <summary>
                        /// WGS72 UTM Zone_59N
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone59N { get { return CoordinateSystem.CreateLightWeightInstance(32259); } }

                        /// <summary>
                        /// WGS72 UTM Zone_60N
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone60N { get { return CoordinateSystem.CreateLightWeightInstance(32260); } }
                    }
                    /// <summary>
                    /// Unlike its enclosing classes and NorthernHemisphere, this class is not
                    /// declared partial, so every member it has is declared right here, and adding
                    /// members in another file would first need the partial modifier. It holds
                    /// sixty properties, one for each zone from 1 through 60 in order, and each
                    /// passes 32300 plus its zone number; for example WGS1972UTMZone27S passes
                    /// 32327 and WGS1972UTMZone60S passes 32360. Like the other properties, each
                    /// one calls CreateLightWeightInstance again on every read and keeps no result,
                    /// and none of them carries Obsolete or EditorBrowsable attributes.
                    /// </summary>
                    public static class SouthernHemisphere
                    {
                        /// <summary>
                        /// WGS72 UTM Zone_1S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone1S { get { return CoordinateSystem.CreateLightWeightInstance(32301); } }

                        /// <summary>
                        /// WGS72 UTM Zone_2S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone2S { get { return CoordinateSystem.CreateLightWeightInstance(32302); } }

                        /// <summary>
                        /// WGS72 UTM Zone_3S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone3S { get { return CoordinateSystem.CreateLightWeightInstance(32303); } }

                        /// <summary>
                        /// WGS72 UTM Zone_4S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone4S { get { return CoordinateSystem.CreateLightWeightInstance(32304); } }

                        /// <summary>
                        /// WGS72 UTM Zone_5S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone5S { get { return CoordinateSystem.CreateLightWeightInstance(32305); } }

                        /// <summary>
                        /// WGS72 UTM Zone_6S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone6S { get { return CoordinateSystem.CreateLightWeightInstance(32306); } }

                        /// <summary>
                        /// WGS72 UTM Zone_7S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone7S { get { return CoordinateSystem.CreateLightWeightInstance(32307); } }

                        /// <summary>
                        /// WGS72 UTM Zone_8S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone8S { get { return CoordinateSystem.CreateLightWeightInstance(32308); } }

                        /// <summary>
                        /// WGS72 UTM Zone_9S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone9S { get { return CoordinateSystem.CreateLightWeightInstance(32309); } }

                        /// <summary>
                        /// WGS72 UTM Zone_10S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone10S { get { return CoordinateSystem.CreateLightWeightInstance(32310); } }

                        /// <summary>
                        /// WGS72 UTM Zone_11S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone11S { get { return CoordinateSystem.CreateLightWeightInstance(32311); } }

                        /// <summary>
                        /// WGS72 UTM Zone_12S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone12S { get { return CoordinateSystem.CreateLightWeightInstance(32312); } }

                        /// <summary>
                        /// WGS72 UTM Zone_13S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone13S { get { return CoordinateSystem.CreateLightWeightInstance(32313); } }

                        /// <summary>
                        /// WGS72 UTM Zone_14S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone14S { get { return CoordinateSystem.CreateLightWeightInstance(32314); } }

                        /// <summary>
                        /// WGS72 UTM Zone_15S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone15S { get { return CoordinateSystem.CreateLightWeightInstance(32315); } }

                        /// <summary>
                        /// WGS72 UTM Zone_16S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone16S { get { return CoordinateSystem.CreateLightWeightInstance(32316); } }

                        /// <summary>
                        /// WGS72 UTM Zone_17S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone17S { get { return CoordinateSystem.CreateLightWeightInstance(32317); } }

                        /// <summary>
                        /// WGS72 UTM Zone_18S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone18S { get { return CoordinateSystem.CreateLightWeightInstance(32318); } }

                        /// <summary>
                        /// WGS72 UTM Zone_19S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone19S { get { return CoordinateSystem.CreateLightWeightInstance(32319); } }

                        /// <summary>
                        /// WGS72 UTM Zone_20S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone20S { get { return CoordinateSystem.CreateLightWeightInstance(32320); } }

                        /// <summary>
                        /// WGS72 UTM Zone_21S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone21S { get { return CoordinateSystem.CreateLightWeightInstance(32321); } }

                        /// <summary>
                        /// WGS72 UTM Zone_22S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone22S { get { return CoordinateSystem.CreateLightWeightInstance(32322); } }

                        /// <summary>
                        /// WGS72 UTM Zone_23S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone23S { get { return CoordinateSystem.CreateLightWeightInstance(32323); } }

                        /// <summary>
                        /// WGS72 UTM Zone_24S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone24S { get { return CoordinateSystem.CreateLightWeightInstance(32324); } }

                        /// <summary>
                        /// WGS72 UTM Zone_25S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone25S { get { return CoordinateSystem.CreateLightWeightInstance(32325); } }

                        /// <summary>
                        /// WGS72 UTM Zone_26S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone26S { get { return CoordinateSystem.CreateLightWeightInstance(32326); } }

                        /// <summary>
                        /// WGS72 UTM Zone_27S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone27S { get { return CoordinateSystem.CreateLightWeightInstance(32327); } }

                        /// <summary>
                        /// WGS72 UTM Zone_28S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone28S { get { return CoordinateSystem.CreateLightWeightInstance(32328); } }

                        /// <summary>
                        /// WGS72 UTM Zone_29S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone29S { get { return CoordinateSystem.CreateLightWeightInstance(32329); } }

                        /// <summary>
                        /// WGS72 UTM Zone_30S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone30S { get { return CoordinateSystem.CreateLightWeightInstance(32330); } }

                        /// <summary>
                        /// WGS72 UTM Zone_31S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone31S { get { return CoordinateSystem.CreateLightWeightInstance(32331); } }

                        /// <summary>
                        /// WGS72 UTM Zone_32S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone32S { get { return CoordinateSystem.CreateLightWeightInstance(32332); } }

                        /// <summary>
                        /// WGS72 UTM Zone_33S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone33S { get { return CoordinateSystem.CreateLightWeightInstance(32333); } }

                        /// <summary>
                        /// WGS72 UTM Zone_34S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone34S { get { return CoordinateSystem.CreateLightWeightInstance(32334); } }

                        /// <summary>
                        /// WGS72 UTM Zone_35S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone35S { get { return CoordinateSystem.CreateLightWeightInstance(32335); } }

                        /// <summary>
                        /// WGS72 UTM Zone_36S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone36S { get { return CoordinateSystem.CreateLightWeightInstance(32336); } }

                        /// <summary>
                        /// WGS72 UTM Zone_37S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone37S { get { return CoordinateSystem.CreateLightWeightInstance(32337); } }

                        /// <summary>
                        /// WGS72 UTM Zone_38S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone38S { get { return CoordinateSystem.CreateLightWeightInstance(32338); } }

                        /// <summary>
                        /// WGS72 UTM Zone_39S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone39S { get { return CoordinateSystem.CreateLightWeightInstance(32339); } }

                        /// <summary>
                        /// WGS72 UTM Zone_40S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone40S { get { return CoordinateSystem.CreateLightWeightInstance(32340); } }

                        /// <summary>
                        /// WGS72 UTM Zone_41S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone41S { get { return CoordinateSystem.CreateLightWeightInstance(32341); } }

                        /// <summary>
                        /// WGS72 UTM Zone_42S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone42S { get { return CoordinateSystem.CreateLightWeightInstance(32342); } }

                        /// <summary>
                        /// WGS72 UTM Zone_43S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone43S { get { return CoordinateSystem.CreateLightWeightInstance(32343); } }

                        /// <summary>
                        /// WGS72 UTM Zone_44S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone44S { get { return CoordinateSystem.CreateLightWeightInstance(32344); } }

                        /// <summary>
                        /// WGS72 UTM Zone_45S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone45S { get { return CoordinateSystem.CreateLightWeightInstance(32345); } }

                        /// <summary>
                        /// WGS72 UTM Zone_46S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone46S { get { return CoordinateSystem.CreateLightWeightInstance(32346); } }

                        /// <summary>
                        /// WGS72 UTM Zone_47S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone47S { get { return CoordinateSystem.CreateLightWeightInstance(32347); } }

                        /// <summary>
                        /// WGS72 UTM Zone_48S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone48S { get { return CoordinateSystem.CreateLightWeightInstance(32348); } }

                        /// <summary>
                        /// WGS72 UTM Zone_49S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone49S { get { return CoordinateSystem.CreateLightWeightInstance(32349); } }

                        /// <summary>
                        /// WGS72 UTM Zone_50S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone50S { get { return CoordinateSystem.CreateLightWeightInstance(32350); } }

                        /// <summary>
                        /// WGS72 UTM Zone_51S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone51S { get { return CoordinateSystem.CreateLightWeightInstance(32351); } }

                        /// <summary>
                        /// WGS72 UTM Zone_52S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone52S { get { return CoordinateSystem.CreateLightWeightInstance(32352); } }

                        /// <summary>
                        /// WGS72 UTM Zone_53S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone53S { get { return CoordinateSystem.CreateLightWeightInstance(32353); } }

                        /// <summary>
                        /// WGS72 UTM Zone_54S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone54S { get { return CoordinateSystem.CreateLightWeightInstance(32354); } }

                        /// <summary>
                        /// WGS72 UTM Zone_55S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone55S { get { return CoordinateSystem.CreateLightWeightInstance(32355); } }

                        /// <summary>
                        /// WGS72 UTM Zone_56S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone56S { get { return CoordinateSystem.CreateLightWeightInstance(32356); } }

                        /// <summary>
                        /// WGS72 UTM Zone_57S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone57S { get { return CoordinateSystem.CreateLightWeightInstance(32357); } }

                        /// <summary>
                        /// WGS72 UTM Zone_58S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone58S { get { return CoordinateSystem.CreateLightWeightInstance(32358); } }

                        /// <summary>
                        /// WGS72 UTM Zone_59S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone59S { get { return CoordinateSystem.CreateLightWeightInstance(32359); } }

                        /// <summary>
                        /// WGS72 UTM Zone_60S
                        /// </summary>
                        public static CoordinateSystem WGS1972UTMZone60S { get { return CoordinateSystem.CreateLightWeightInstance(32360); } }
                    }
                }
            }
        }
    }
}
