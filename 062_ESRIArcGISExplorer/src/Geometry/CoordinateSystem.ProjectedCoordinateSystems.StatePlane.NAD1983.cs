/*
 * Exposes a fixed set of named NAD1983 State Plane coordinate systems as static read-only
 * properties nested inside CoordinateSystem. Each getter hands one integer literal to
 * CreateLightWeightInstance and returns whatever that call produces. No fields or shared state are
 * kept here, so nothing is cached between reads and every access repeats the call. Every property
 * carries an Obsolete message naming a counterpart in a NAD1983Meters class and is hidden from
 * editor completion, so existing callers still compile, with a warning, while new code is steered
 * elsewhere. Nesting inside CoordinateSystem lets the getters call its CreateLightWeightInstance
 * without qualifying it.
 */
namespace ESRI.ArcGISExplorer.Geometry
{
    public sealed partial class CoordinateSystem : ESRI.ArcGISExplorer.Internal.IDisposableWrapper, 
        System.Xml.Serialization.IXmlSerializable
    {
        public static partial class ProjectedCoordinateSystems
        {
            public static partial class StatePlane
            {
                public static partial class NAD1983
                {
                    /// <summary>
                    /// The Obsolete attribute carries only a message and no error flag, so a use
                    /// compiles with a warning that quotes this text rather than failing the build.
                    /// The integer 26945 is the whole definition of this property: changing it
                    /// changes what every caller of California V receives.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneCaliforniaVFIPS0405Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneCaliforniaVFIPS0405 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26945); return returnValue; } }
                    /// <summary>
                    /// California VI passes 26946, one above California V's 26945, and its FIPS
                    /// suffix 0406 is likewise one above 0405. The getter stores the call's result
                    /// in a local and returns it unchanged, so no null check or fallback happens
                    /// here.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneCaliforniaVIFIPS0406Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneCaliforniaVIFIPS0406 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26946); return returnValue; } }
                    /// <summary>
                    /// Declarations run alphabetically by zone name, not by argument. Colorado
                    /// Central (26954) comes before North (26953), so sorting or inserting entries
                    /// by name will not keep the integers in sequence, and neither order can be
                    /// used to derive the other.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneColoradoCentralFIPS0502Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneColoradoCentralFIPS0502 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26954); return returnValue; } }
                    /// <summary>
                    /// Colorado North, FIPS 0501, passes 26953. Together with Central (0502, 26954)
                    /// and South (0503, 26955), the arguments for this state rise by one for each
                    /// step in the FIPS suffix.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneColoradoNorthFIPS0501Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneColoradoNorthFIPS0501 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26953); return returnValue; } }
                    /// <summary>
                    /// Colorado South closes that run at 26955. Like every getter here, it builds
                    /// its value on each read, so two reads of this property make two separate
                    /// calls to CreateLightWeightInstance.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneColoradoSouthFIPS0503Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneColoradoSouthFIPS0503 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26955); return returnValue; } }
                    /// <summary>
                    /// Connecticut has one entry, FIPS 0600, passing 26956. There is no
                    /// statewide-plus-zones split here as there is for Kentucky further down.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneConnecticutFIPS0600Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneConnecticutFIPS0600 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26956); return returnValue; } }
                    /// <summary>
                    /// Delaware's 26957 follows Connecticut's 26956. As a static property it needs
                    /// no CoordinateSystem instance and is reached through the nested class path
                    /// alone.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneDelawareFIPS0700Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneDelawareFIPS0700 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26957); return returnValue; } }
                    /// <summary>
                    /// Florida East, FIPS 0901, passes 26958. Because the value is produced inside
                    /// the getter rather than held in a field, callers comparing two reads should
                    /// not assume they get the same reference unless CreateLightWeightInstance
                    /// makes that so.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneFloridaEastFIPS0901Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneFloridaEastFIPS0901 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26958); return returnValue; } }
                    /// <summary>
                    /// Florida North is declared before West alphabetically but carries the larger
                    /// argument, 26960 against West's 26959. The numbers rise with the FIPS suffix
                    /// (0903 after 0902) rather than with the declaration order.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneFloridaNorthFIPS0903Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneFloridaNorthFIPS0903 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26960); return returnValue; } }
                    /// <summary>
                    /// Florida West, FIPS 0902, passes 26959, sitting between East's 26958 and
                    /// North's 26960.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneFloridaWestFIPS0902Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneFloridaWestFIPS0902 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26959); return returnValue; } }
                    /// <summary>
                    /// Georgia East passes 26966 and Georgia West 26967. Florida's run ends at
                    /// 26960 and the Hawaii entries fill 26961 to 26965 in between, so arguments
                    /// are not grouped by a state's alphabetical position.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneGeorgiaEastFIPS1001Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneGeorgiaEastFIPS1001 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26966); return returnValue; } }
                    /// <summary>
                    /// Georgia West, FIPS 1002, passes 26967, one more than Georgia East under FIPS
                    /// 1001.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneGeorgiaWestFIPS1002Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneGeorgiaWestFIPS1002 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26967); return returnValue; } }
                    /// <summary>
                    /// Guam passes 65161, far outside the 26945 to 26998 span that most properties
                    /// here use. Its argument cannot be predicted from neighbouring entries and
                    /// must be copied exactly.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneGuamFIPS5400Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneGuamFIPS5400 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(65161); return returnValue; } }
                    /// <summary>
                    /// Hawaii zones 1 to 5 pass consecutive arguments 26961 through 26965, one per
                    /// zone. Each zone's property repeats the same attribute pair and getter shape
                    /// as every other entry.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneHawaii1FIPS5101Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneHawaii1FIPS5101 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26961); return returnValue; } }
                    /// <summary>
                    /// Hawaii 2, FIPS 5102, passes 26962. Each property stands alone, so editing
                    /// one zone's value touches no other property and no shared table.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneHawaii2FIPS5102Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneHawaii2FIPS5102 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26962); return returnValue; } }
                    /// <summary>
                    /// Hawaii 3, FIPS 5103, passes 26963, the middle of the five Hawaii arguments.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneHawaii3FIPS5103Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneHawaii3FIPS5103 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26963); return returnValue; } }
                    /// <summary>
                    /// Hawaii 4 passes 26964. The replacement named in its message keeps the same
                    /// zone and FIPS wording with Meters appended.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneHawaii4FIPS5104Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneHawaii4FIPS5104 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26964); return returnValue; } }
                    /// <summary>
                    /// Hawaii 5 closes the Hawaii run at 26965, the last value before Georgia
                    /// East's 26966.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneHawaii5FIPS5105Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneHawaii5FIPS5105 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26965); return returnValue; } }
                    /// <summary>
                    /// Idaho Central is declared first by name, but with FIPS 1102 it passes 26969,
                    /// between East (1101, 26968) and West (1103, 26970).
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneIdahoCentralFIPS1102Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneIdahoCentralFIPS1102 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26969); return returnValue; } }
                    /// <summary>
                    /// Idaho East, FIPS 1101, holds the lowest Idaho argument, 26968.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneIdahoEastFIPS1101Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneIdahoEastFIPS1101 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26968); return returnValue; } }
                    /// <summary>
                    /// Idaho West, FIPS 1103, passes 26970, the highest of the three Idaho values.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneIdahoWestFIPS1103Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneIdahoWestFIPS1103 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26970); return returnValue; } }
                    /// <summary>
                    /// Illinois East, FIPS 1201, passes 26971, directly after Idaho West's 26970.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneIllinoisEastFIPS1201Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneIllinoisEastFIPS1201 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26971); return returnValue; } }
                    /// <summary>
                    /// Illinois West, FIPS 1202, passes 26972. EditorBrowsable Never only hides the
                    /// property from completion lists, so a reference typed by hand still resolves
                    /// and compiles, with the obsolete warning.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneIllinoisWestFIPS1202Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneIllinoisWestFIPS1202 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26972); return returnValue; } }
                    /// <summary>
                    /// Indiana East, FIPS 1301, passes 26973, continuing the single-step sequence
                    /// from Illinois.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneIndianaEastFIPS1301Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneIndianaEastFIPS1301 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26973); return returnValue; } }
                    /// <summary>
                    /// Indiana West, FIPS 1302, passes 26974, one above Indiana East.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneIndianaWestFIPS1302Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneIndianaWestFIPS1302 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26974); return returnValue; } }
                    /// <summary>
                    /// Iowa North, FIPS 1401, passes 26975, and Iowa South follows at 26976.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneIowaNorthFIPS1401Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneIowaNorthFIPS1401 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26975); return returnValue; } }
                    /// <summary>
                    /// Iowa South, FIPS 1402, passes 26976.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneIowaSouthFIPS1402Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneIowaSouthFIPS1402 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26976); return returnValue; } }
                    /// <summary>
                    /// Kansas North, FIPS 1501, passes 26977.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneKansasNorthFIPS1501Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneKansasNorthFIPS1501 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26977); return returnValue; } }
                    /// <summary>
                    /// Kansas South, FIPS 1502, passes 26978. After it the sequence skips 26979 and
                    /// resumes at Kentucky South's 26980.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneKansasSouthFIPS1502Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneKansasSouthFIPS1502 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26978); return returnValue; } }
                    /// <summary>
                    /// Kentucky has three entries: a statewide FIPS 1600 passing 3088, North 1601
                    /// passing 2205, and South 1602 passing 26980. These arguments do not rise with
                    /// the FIPS suffix, so no pattern from other states can fill them in.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneKentuckyFIPS1600Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneKentuckyFIPS1600 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(3088); return returnValue; } }
                    /// <summary>
                    /// Kentucky North passes 2205, the smallest argument here and lower than the
                    /// statewide 3088 declared just above it.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneKentuckyNorthFIPS1601Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneKentuckyNorthFIPS1601 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(2205); return returnValue; } }
                    /// <summary>
                    /// Kentucky South returns to the main run at 26980.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneKentuckySouthFIPS1602Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneKentuckySouthFIPS1602 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26980); return returnValue; } }
                    /// <summary>
                    /// Louisiana North, FIPS 1701, passes 26981 and South, 1702, passes 26982, but
                    /// Offshore, 1703, jumps to 32199.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneLouisianaNorthFIPS1701Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneLouisianaNorthFIPS1701 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26981); return returnValue; } }
                    /// <summary>
                    /// Louisiana Offshore sits between North and South by name yet passes 32199,
                    /// unlike the 2698x values of its neighbours.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneLouisianaOffshoreFIPS1703Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneLouisianaOffshoreFIPS1703 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(32199); return returnValue; } }
                    /// <summary>
                    /// Louisiana South, FIPS 1702, passes 26982.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneLouisianaSouthFIPS1702Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneLouisianaSouthFIPS1702 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26982); return returnValue; } }
                    /// <summary>
                    /// Maine East, FIPS 1801, passes 26983.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneMaineEastFIPS1801Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneMaineEastFIPS1801 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26983); return returnValue; } }
                    /// <summary>
                    /// Maine West, FIPS 1802, passes 26984.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneMaineWestFIPS1802Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneMaineWestFIPS1802 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26984); return returnValue; } }
                    /// <summary>
                    /// Maryland has one entry, FIPS 1900, passing 26985.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneMarylandFIPS1900Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneMarylandFIPS1900 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26985); return returnValue; } }
                    /// <summary>
                    /// The property says Island while the replacement named in its message spells
                    /// it Isl, so finding the counterpart by appending Meters to this name will not
                    /// work. It passes 26987, one above Mainland's 26986, even though Island is
                    /// declared first.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneMassachusettsIslFIPS2002Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneMassachusettsIslandFIPS2002 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26987); return returnValue; } }
                    /// <summary>
                    /// The property says Mainland, but the message names
                    /// MassachusettsFIPS2001Meters, without Mainland. Its argument is 26986, below
                    /// Island's 26987, which matches FIPS 2001 coming before 2002.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneMassachusettsFIPS2001Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneMassachusettsMainlandFIPS2001 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26986); return returnValue; } }
                    /// <summary>
                    /// Michigan Central passes 26989, between North's 26988 and South's 26990, just
                    /// as its FIPS 2112 falls between 2111 and 2113.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneMichiganCentralFIPS2112Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneMichiganCentralFIPS2112 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26989); return returnValue; } }
                    /// <summary>
                    /// Michigan North, FIPS 2111, passes 26988.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneMichiganNorthFIPS2111Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneMichiganNorthFIPS2111 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26988); return returnValue; } }
                    /// <summary>
                    /// Michigan South, FIPS 2113, passes 26990.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneMichiganSouthFIPS2113Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneMichiganSouthFIPS2113 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26990); return returnValue; } }
                    /// <summary>
                    /// Minnesota Central, FIPS 2202, passes 26992 and is declared before North
                    /// although North's argument is lower.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneMinnesotaCentralFIPS2202Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneMinnesotaCentralFIPS2202 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26992); return returnValue; } }
                    /// <summary>
                    /// Minnesota North, FIPS 2201, passes 26991.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneMinnesotaNorthFIPS2201Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneMinnesotaNorthFIPS2201 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26991); return returnValue; } }
                    /// <summary>
                    /// Minnesota South, FIPS 2203, passes 26993.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneMinnesotaSouthFIPS2203Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneMinnesotaSouthFIPS2203 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26993); return returnValue; } }
                    /// <summary>
                    /// Mississippi East, FIPS 2301, passes 26994.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneMississippiEastFIPS2301Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneMississippiEastFIPS2301 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26994); return returnValue; } }
                    /// <summary>
                    /// Mississippi West, FIPS 2302, passes 26995.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneMississippiWestFIPS2302Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneMississippiWestFIPS2302 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26995); return returnValue; } }
                    /// <summary>
                    /// Missouri Central, FIPS 2402, passes 26997. Missouri East (2401) passes 26996
                    /// and Missouri West (2403) passes 26998, the highest argument in the 2694x to
                    /// 2699x run.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneMissouriCentralFIPS2402Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneMissouriCentralFIPS2402 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26997); return returnValue; } }
                    /// <summary>
                    /// Missouri East, FIPS 2401, passes 26996.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneMissouriEastFIPS2401Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneMissouriEastFIPS2401 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26996); return returnValue; } }
                    /// <summary>
                    /// Missouri West, FIPS 2403, passes 26998.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneMissouriWestFIPS2403Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneMissouriWestFIPS2403 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(26998); return returnValue; } }
                    /// <summary>
                    /// Montana has one entry, FIPS 2500, passing 32100. This starts a second run of
                    /// arguments in the 321xx range that continues through Nebraska, Nevada, New
                    /// Hampshire and New Jersey.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneMontanaFIPS2500Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneMontanaFIPS2500 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(32100); return returnValue; } }
                    /// <summary>
                    /// Nebraska's one entry, FIPS 2600, passes 32104. The 321xx values are not
                    /// contiguous: Montana uses 32100, Nebraska 32104 and Nevada starts at 32107.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneNebraskaFIPS2600Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneNebraskaFIPS2600 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(32104); return returnValue; } }
                    /// <summary>
                    /// Nevada Central, FIPS 2702, passes 32108, between East's 32107 and West's
                    /// 32109.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneNevadaCentralFIPS2702Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneNevadaCentralFIPS2702 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(32108); return returnValue; } }
                    /// <summary>
                    /// Nevada East, FIPS 2701, passes 32107.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneNevadaEastFIPS2701Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneNevadaEastFIPS2701 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(32107); return returnValue; } }
                    /// <summary>
                    /// Nevada West, FIPS 2703, passes 32109.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneNevadaWestFIPS2703Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneNevadaWestFIPS2703 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(32109); return returnValue; } }
                    /// <summary>
                    /// New Hampshire has one entry, FIPS 2800, passing 32110.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneNewHampshireFIPS2800Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneNewHampshireFIPS2800 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(32110); return returnValue; } }
                    /// <summary>
                    /// New Jersey, FIPS 2900, passes 32111 and is the last entry. Any property
                    /// added after it takes the same shape: an Obsolete message naming a Meters
                    /// counterpart, EditorBrowsable Never, and a getter passing one literal to
                    /// CreateLightWeightInstance.
                    /// </summary>
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983Meters.NAD1983StatePlaneNewJerseyFIPS2900Meters instead.")]
                    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                    public static ESRI.ArcGISExplorer.Geometry.CoordinateSystem NAD1983StatePlaneNewJerseyFIPS2900 { get { ESRI.ArcGISExplorer.Geometry.CoordinateSystem returnValue = CreateLightWeightInstance(32111); return returnValue; } }
                }
            }
        }
    }
}
