/*
 * Exposes named, read-only shortcuts to projected coordinate systems. Each getter passes one fixed
 * integer identifier to CoordinateSystem.CreateLightWeightInstance and returns the result. Three
 * static nested classes group the getters by unit. NAD1983HARNMeters and NAD1983HARNIntlFeet hold
 * the getters meant for current use. NAD1983HARNFeetIntlUS holds only getters marked Obsolete and
 * hidden from the editor, each kept so existing callers still build. No getter reads or writes
 * shared state, so calls may come in any order, and every read calls the factory again because
 * nothing is cached here.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry {
    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable {
        public static partial class ProjectedCoordinateSystems {
            public static partial class StatePlane {
                public static partial class NAD1983HARNMeters {
                    /// <summary>
                    /// Each getter here is an expression over a literal identifier with no
                    /// argument, guard or branch. The identifier is the only thing that tells one
                    /// coordinate system from another, so a wrong digit silently yields a different
                    /// system rather than an error. This first group of three uses identifiers
                    /// (3464, 3075, 3077) far from the 2759–2782 run used by the rest of the class,
                    /// so do not try to keep the values contiguous.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNMaine2000CentralZoneMeters { get { return CoordinateSystem.CreateLightWeightInstance(3464); } }
                    public static CoordinateSystem NAD1983HARNMaine2000EastZoneMeters { get { return CoordinateSystem.CreateLightWeightInstance(3075); } }
                    public static CoordinateSystem NAD1983HARNMaine2000WestZoneMeters { get { return CoordinateSystem.CreateLightWeightInstance(3077); } }
                    /// <summary>
                    /// From here the getters run alphabetically by name, not by identifier, so the
                    /// numbers do not increase monotonically down the list. New entries can be
                    /// slotted in by name without renumbering anything, because no code here
                    /// depends on the position of a getter.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneAlabamaEastFIPS0101Meters { get { return CoordinateSystem.CreateLightWeightInstance(2759); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneAlabamaWestFIPS0102Meters { get { return CoordinateSystem.CreateLightWeightInstance(2760); } }
                    /// <summary>
                    /// This shows that the list is ordered by name: Arizona Central passes 2762 and
                    /// is listed before Arizona East, which passes 2761. Swapping the two literals
                    /// would swap the systems the two names return, with no error at build time or
                    /// at run time.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneArizonaCentralFIPS0202Meters { get { return CoordinateSystem.CreateLightWeightInstance(2762); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneArizonaEastFIPS0201Meters { get { return CoordinateSystem.CreateLightWeightInstance(2761); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneArizonaWestFIPS0203Meters { get { return CoordinateSystem.CreateLightWeightInstance(2763); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneArkansasNorthFIPS0301Meters { get { return CoordinateSystem.CreateLightWeightInstance(2764); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneArkansasSouthFIPS0302Meters { get { return CoordinateSystem.CreateLightWeightInstance(2765); } }
                    /// <summary>
                    /// The six California getters pass 2766 through 2771 in the order of their
                    /// Roman-numeral zone names. The identifier is still written out per getter
                    /// rather than computed from the zone number, so each literal must be checked
                    /// on its own.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaIFIPS0401Meters { get { return CoordinateSystem.CreateLightWeightInstance(2766); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaIIFIPS0402Meters { get { return CoordinateSystem.CreateLightWeightInstance(2767); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaIIIFIPS0403Meters { get { return CoordinateSystem.CreateLightWeightInstance(2768); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaIVFIPS0404Meters { get { return CoordinateSystem.CreateLightWeightInstance(2769); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaVFIPS0405Meters { get { return CoordinateSystem.CreateLightWeightInstance(2770); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaVIFIPS0406Meters { get { return CoordinateSystem.CreateLightWeightInstance(2771); } }
                    /// <summary>
                    /// Colorado is another out-of-order case: Central passes 2773 but is listed
                    /// before North, which passes 2772, because the names sort that way.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneColoradoCentralFIPS0502Meters { get { return CoordinateSystem.CreateLightWeightInstance(2773); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneColoradoNorthFIPS0501Meters { get { return CoordinateSystem.CreateLightWeightInstance(2772); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneColoradoSouthFIPS0503Meters { get { return CoordinateSystem.CreateLightWeightInstance(2774); } }
                    /// <summary>
                    /// Connecticut and Delaware each have a single statewide zone, so each has one
                    /// getter with no zone word in its name. Their identifiers still sit in the
                    /// same run as the multi-zone states.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneConnecticutFIPS0600Meters { get { return CoordinateSystem.CreateLightWeightInstance(2775); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneDelawareFIPS0700Meters { get { return CoordinateSystem.CreateLightWeightInstance(2776); } }
                    /// <summary>
                    /// Florida follows the same pattern: East 2777, North 2779, West 2778, listed
                    /// by name. Anyone matching a FIPS zone number in a name to an identifier must
                    /// read the literal rather than infer it from its neighbours.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneFloridaEastFIPS0901Meters { get { return CoordinateSystem.CreateLightWeightInstance(2777); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneFloridaNorthFIPS0903Meters { get { return CoordinateSystem.CreateLightWeightInstance(2779); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneFloridaWestFIPS0902Meters { get { return CoordinateSystem.CreateLightWeightInstance(2778); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneGeorgiaEastFIPS1001Meters { get { return CoordinateSystem.CreateLightWeightInstance(2780); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneGeorgiaWestFIPS1002Meters { get { return CoordinateSystem.CreateLightWeightInstance(2781); } }
                    /// <summary>
                    /// This is the last getter in this class, with identifier 2782. A caller that
                    /// needs another zone of the same state gets nothing from this class.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneHawaii1FIPS5101Meters { get { return CoordinateSystem.CreateLightWeightInstance(2782); } }
                }

                /// <summary>
                /// This class holds the current getters for international-foot systems and, unlike
                /// the other two nested classes, is declared without partial, so this declaration
                /// is the whole class. Several obsolete getters in NAD1983HARNFeetIntlUS return the
                /// same identifiers as getters here, so a caller that switches to one of these gets
                /// a coordinate system built from the same number as before.
                /// </summary>
                public static class NAD1983HARNIntlFeet {
                    /// <summary>
                    /// The Arizona getters here pass 2867–2869, a different run from the 2761–2763
                    /// used by the Arizona getters in NAD1983HARNMeters. The unit is part of what
                    /// the identifier selects, so a metre getter and a foot getter for the same
                    /// zone can never share a value.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneArizonaCentralFIPS0202IntlFeet { get { return CoordinateSystem.CreateLightWeightInstance(2868); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneArizonaEastFIPS0201IntlFeet { get { return CoordinateSystem.CreateLightWeightInstance(2867); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneArizonaWestFIPS0203IntlFeet { get { return CoordinateSystem.CreateLightWeightInstance(2869); } }
                    /// <summary>
                    /// Michigan is again listed by name: Central 2897 comes before North 2896 and
                    /// South 2898.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneMichiganCentralFIPS2112IntlFeet { get { return CoordinateSystem.CreateLightWeightInstance(2897); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneMichiganNorthFIPS2111IntlFeet { get { return CoordinateSystem.CreateLightWeightInstance(2896); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneMichiganSouthFIPS2113IntlFeet { get { return CoordinateSystem.CreateLightWeightInstance(2898); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneMontanaFIPS2500IntlFeet { get { return CoordinateSystem.CreateLightWeightInstance(2901); } }
                    /// <summary>
                    /// The North Dakota, Oregon and Utah getters in this class pass the same
                    /// numbers (2909, 2910, 2913, 2914, 2921–2923) as the obsolete ...FeetIntl
                    /// getters that name them as replacements. The old and new names therefore
                    /// reach the factory with identical arguments.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneNorthDakotaNFIPS3301IntlFeet { get { return CoordinateSystem.CreateLightWeightInstance(2909); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneNorthDakotaSFIPS3302IntlFeet { get { return CoordinateSystem.CreateLightWeightInstance(2910); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneOregonNorthFIPS3601IntlFeet { get { return CoordinateSystem.CreateLightWeightInstance(2913); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneOregonSouthFIPS3602IntlFeet { get { return CoordinateSystem.CreateLightWeightInstance(2914); } }
                    /// <summary>
                    /// South Carolina is the one getter here outside the 28xx/29xx range, at 3361.
                    /// The obsolete NAD1983HARNStatePlaneSouthCarolinaFIPS3900IntlFeet in
                    /// NAD1983HARNFeetIntlUS has the same name and the same identifier.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneSouthCarolinaFIPS3900IntlFeet { get { return CoordinateSystem.CreateLightWeightInstance(3361); } }
                    /// <summary>
                    /// Utah is listed by name as Central, North, South, while the identifiers run
                    /// North 2921, Central 2922, South 2923.
                    /// </summary>
                    public static CoordinateSystem NAD1983HARNStatePlaneUtahCentralFIPS4302IntlFeet { get { return CoordinateSystem.CreateLightWeightInstance(2922); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneUtahNorthFIPS4301IntlFeet { get { return CoordinateSystem.CreateLightWeightInstance(2921); } }
                    public static CoordinateSystem NAD1983HARNStatePlaneUtahSouthFIPS4303IntlFeet { get { return CoordinateSystem.CreateLightWeightInstance(2923); } }
                }

                public static partial class NAD1983HARNFeetIntlUS {

                    #region public order

                    #region Moved to HARNUSFeet

                    /// <summary>
                    /// Everything in this class is marked Obsolete without the error flag, so
                    /// callers still compile, with a warning, and EditorBrowsable(Never) keeps
                    /// these names out of code-completion lists. Each getter still returns a
                    /// working coordinate system from its literal, so removing or renaming one
                    /// breaks any code that calls it. This first group has US-foot names; their
                    /// messages point to the NAD1983HARNUSFeet class.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneNorthCarolinaFIPS3200USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3404); } }


                    /// <summary>
                    /// The two Ohio getters pass 3753 and 3754, next to the Wyoming getters below
                    /// (3755–3758), even though this group is ordered by state name.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneOhioNorthFIPS3401USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3753); } }

                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneOhioSouthFIPS3402USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3754); } }

                    /// <summary>
                    /// The Pennsylvania getters pass 3363 and 3365, two apart, so the South
                    /// identifier cannot be obtained by adding one to the North identifier.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlanePennsylvaniaNorthFIPS3701USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3363); } }

                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlanePennsylvaniaSouthFIPS3702USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3365); } }

                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneRhodeIslandFIPS3800USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3446); } }


                    /// <summary>
                    /// Utah US-foot getters pass 3568–3570, distinct from the international-foot
                    /// Utah identifiers 2921–2923 further down. Mixing up the two sets would give
                    /// the same zone in a different unit.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneUtahCentralFIPS4302USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3569); } }

                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneUtahNorthFIPS4301USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3568); } }

                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneUtahSouthFIPS4303USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3570); } }

                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneWyomingEastFIPS4901USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3755); } }

                    /// <summary>
                    /// Here the message names a replacement whose spelling differs from this
                    /// getter's name (WyomingECentral rather than WyomingEastCentral). A caller
                    /// moving over has to change the member name as well as the containing class.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneWyomingECentralFIPS4902USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneWyomingEastCentralFIPS4902USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3756); } }

                    /// <summary>
                    /// As with the east-central zone, the replacement named in the message uses
                    /// WyomingWCentral, so a simple class-name substitution in calling code is not
                    /// enough.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneWyomingWCentralFIPS4903USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneWyomingWestCentralFIPS4903USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3757); } }

                    /// <summary>
                    /// This getter closes the US-foot group, and the four Wyoming getters pass
                    /// consecutive identifiers 3755–3758 in zone order.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneWyomingWestFIPS4904USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3758); } }

                    #endregion

                    #region use HARNDataset

                    /// <summary>
                    /// From here the old names end in FeetIntl, and each message names a getter in
                    /// NAD1983HARNIntlFeet that ends in IntlFeet instead. For example, this getter
                    /// passes 2909, exactly as NAD1983HARNStatePlaneNorthDakotaNFIPS3301IntlFeet
                    /// does, so migrating a caller does not change which system it gets.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneNorthDakotaNFIPS3301IntlFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneNorthDakotaNorthFIPS3301FeetIntl { get { return CoordinateSystem.CreateLightWeightInstance(2909); } }

                    /// <summary>
                    /// This getter passes 2910, the same value as the NorthDakotaS getter in
                    /// NAD1983HARNIntlFeet, which is named in the message with a one-letter zone
                    /// abbreviation.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneNorthDakotaSFIPS3302IntlFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneNorthDakotaSouthFIPS3302FeetIntl { get { return CoordinateSystem.CreateLightWeightInstance(2910); } }

                    /// <summary>
                    /// Both Oregon getters here (2913 and 2914) match the Oregon getters in
                    /// NAD1983HARNIntlFeet value for value, so the two names for each zone must be
                    /// edited together if an identifier ever changes.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneOregonNorthFIPS3601IntlFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneOregonNorthFIPS3601FeetIntl { get { return CoordinateSystem.CreateLightWeightInstance(2913); } }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneOregonSouthFIPS3602IntlFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneOregonSouthFIPS3602FeetIntl { get { return CoordinateSystem.CreateLightWeightInstance(2914); } }

                    #endregion

                    #region use HARNDataset2

                    /// <summary>
                    /// The South Dakota replacement names abbreviate North and South to N and S, as
                    /// in the message. Only the name and its containing class change, so callers
                    /// need to update both.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneSouthDakotaNFIPS4001USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneSouthDakotaNorthFIPS4001USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3458); } }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneSouthDakotaSFIPS4002USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneSouthDakotaSouthFIPS4002USFeet { get { return CoordinateSystem.CreateLightWeightInstance(3459); } }

                    #endregion

                    #region use HARNDataset3

                    /// <summary>
                    /// The name is identical to the getter in NAD1983HARNIntlFeet and the value is
                    /// the same, 3361. Only the containing class differs, so updating the class
                    /// qualifier at the call site is the whole migration.
                    /// </summary>
                    [Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneSouthCarolinaFIPS3900IntlFeet { get { return CoordinateSystem.CreateLightWeightInstance(3361); } }

                    #endregion

                    #region use HARNDataset4

                    /// <summary>
                    /// The names in this region end in a bare Feet, and the messages point to
                    /// replacements ending in USFeet. Oklahoma passes 2911 and 2912 here; the
                    /// identifiers of the replacements are not set in this class.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneOklahomaNorthFIPS3501USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneOklahomaNorthFIPS3501Feet { get { return CoordinateSystem.CreateLightWeightInstance(2911); } }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneOklahomaSouthFIPS3502USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneOklahomaSouthFIPS3502Feet { get { return CoordinateSystem.CreateLightWeightInstance(2912); } }

                    /// <summary>
                    /// The Texas getters pass 2916–2920 in zone order North, North Central,
                    /// Central, South Central, South, while being listed alphabetically. Central
                    /// (2918) therefore appears first.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneTexasCentralFIPS4203USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneTexasCentralFIPS4203Feet { get { return CoordinateSystem.CreateLightWeightInstance(2918); } }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneTexasNorthFIPS4201USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneTexasNorthFIPS4201Feet { get { return CoordinateSystem.CreateLightWeightInstance(2916); } }

                    /// <summary>
                    /// The replacement for this getter abbreviates North Central to NCentral; South
                    /// Central below becomes SCentral the same way.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneTexasNCentralFIPS4202USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneTexasNorthCentralFIPS4202Feet { get { return CoordinateSystem.CreateLightWeightInstance(2917); } }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneTexasSCentralFIPS4204USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneTexasSouthCentralFIPS4204Feet { get { return CoordinateSystem.CreateLightWeightInstance(2919); } }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneTexasSouthFIPS4205USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneTexasSouthFIPS4205Feet { get { return CoordinateSystem.CreateLightWeightInstance(2920); } }

                    #endregion

                    #region use HARNDataset5

                    /// <summary>
                    /// This region mixes two replacement targets: Tennessee, Virginia, Washington
                    /// and Wisconsin point to US-foot names, while the three Utah getters point to
                    /// international-foot names in NAD1983HARNIntlFeet.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneTennesseeFIPS4100USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneTennesseeFIPS4100Feet { get { return CoordinateSystem.CreateLightWeightInstance(2915); } }

                    /// <summary>
                    /// These three Utah getters pass 2921, 2922 and 2923, the same as the Utah
                    /// getters in NAD1983HARNIntlFeet that their messages name. Callers moved to
                    /// those getters keep the same identifiers.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneUtahNorthFIPS4301IntlFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneUtahNorthFIPS4301FeetIntl { get { return CoordinateSystem.CreateLightWeightInstance(2921); } }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneUtahCentralFIPS4302IntlFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneUtahCentralFIPS4302FeetIntl { get { return CoordinateSystem.CreateLightWeightInstance(2922); } }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNIntlFeet.NAD1983HARNStatePlaneUtahSouthFIPS4303IntlFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneUtahSouthFIPS4303FeetIntl { get { return CoordinateSystem.CreateLightWeightInstance(2923); } }

                    /// <summary>
                    /// The Virginia, Washington and Wisconsin getters pass the consecutive run
                    /// 2924–2930. Each message names a USFeet replacement, and only the suffix and
                    /// the containing class change.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneVirginiaNorthFIPS4501USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneVirginiaNorthFIPS4501Feet { get { return CoordinateSystem.CreateLightWeightInstance(2924); } }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneVirginiaSouthFIPS4502USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneVirginiaSouthFIPS4502Feet { get { return CoordinateSystem.CreateLightWeightInstance(2925); } }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneWashingtonNorthFIPS4601USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneWashingtonNorthFIPS4601Feet { get { return CoordinateSystem.CreateLightWeightInstance(2926); } }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneWashingtonSouthFIPS4602USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneWashingtonSouthFIPS4602Feet { get { return CoordinateSystem.CreateLightWeightInstance(2927); } }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneWisconsinNorthFIPS4801USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneWisconsinNorthFIPS4801Feet { get { return CoordinateSystem.CreateLightWeightInstance(2928); } }

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneWisconsinCentralFIPS4802USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneWisconsinCentralFIPS4802Feet { get { return CoordinateSystem.CreateLightWeightInstance(2929); } }

                    /// <summary>
                    /// This is the final obsolete getter, at 2930. No getter in this class adds
                    /// logic beyond forwarding its literal, so deleting any one of them only
                    /// affects callers still using its old name.
                    /// </summary>
                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNUSFeet.NAD1983HARNStatePlaneWisconsinSouthFIPS4803USFeet instead.")]
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1983HARNStatePlaneWisconsinSouthFIPS4803Feet { get { return CoordinateSystem.CreateLightWeightInstance(2930); } }

                    #endregion

                    #endregion



                }
            }
        }
    }    
}
