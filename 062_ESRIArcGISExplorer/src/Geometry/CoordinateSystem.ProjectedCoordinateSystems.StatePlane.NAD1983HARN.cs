/*
 * Exposes a fixed set of State Plane coordinate systems as static read-only properties, reached
 * through the nested path CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARN. Each
 * of the 56 properties passes one integer literal to CreateLightWeightInstance and returns that
 * call's result unchanged. No field is declared at this level, so nothing is cached, no property
 * reads another, and callers may use them in any order. Every property is marked obsolete and
 * hidden from the editor, and each obsolete message names a replacement property in the
 * NAD1983HARNMeters class.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Internal;
#endregion


namespace ESRI.ArcGISExplorer.Geometry
{
	#region CoordinateSystem
	public sealed partial class CoordinateSystem: IDisposableWrapper, IXmlSerializable
	{
        public static partial class ProjectedCoordinateSystems
        {
            public static partial class StatePlane
            {
                public static partial class NAD1983HARN
                {
                    /// <summary>
                    /// EditorBrowsableState.Never hides this property from IntelliSense in
                    /// referencing projects. Obsolete with only a message string makes each use a
                    /// compiler warning rather than an error, so existing callers still build.
                    /// Every property in this class carries the same pair of attributes, and each
                    /// message names a property of the same zone in NAD1983HARNMeters.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]                
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneCaliforniaVFIPS0405Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaVFIPS0405
                    {
                        // The getter has no backing field, so each read runs the factory call
                        // again instead of reusing an earlier result. Whether two reads return the
                        // same object depends entirely on CreateLightWeightInstance.
                        get
                        {
                            // 2770 is the lowest code in this class. Across the 56 properties the
                            // literals run from 2770 to 2826, and no two properties pass the same
                            // value. A pasted entry that keeps an old literal would make two names
                            // build the same system, and nothing here would detect it.
                            CoordinateSystem cs = CreateLightWeightInstance(2770);
                            // The getter adds no null check or validation, so the caller receives
                            // exactly what CreateLightWeightInstance returns for this code.
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// California VI passes 2771, one more than California V. Up to this point,
                    /// listing order and code order agree; that stops being true in the Colorado
                    /// group that follows.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneCaliforniaVIFIPS0406Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneCaliforniaVIFIPS0406
                    {
                        get
                        {
                            // The literal is the only thing that tells this property apart from
                            // its neighbour, so 2771 must stay paired with the VI name.
                            CoordinateSystem cs = CreateLightWeightInstance(2771);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Properties are sorted by name, not by code. Colorado Central is listed first
                    /// but passes 2773, while Colorado North below passes 2772 and Colorado South
                    /// passes 2774. When adding or checking an entry, match each name to its own
                    /// literal rather than assuming the next number in sequence.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneColoradoCentralFIPS0502Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneColoradoCentralFIPS0502
                    {
                        get
                        {
                            // Both values are plain integers and nothing checks them here, so
                            // swapping 2773 with North's 2772 would silently exchange the two
                            // systems.
                            CoordinateSystem cs = CreateLightWeightInstance(2773);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Colorado North, FIPS 0501, uses 2772, the lowest of the three Colorado codes
                    /// even though it is listed second.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneColoradoNorthFIPS0501Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneColoradoNorthFIPS0501
                    {
                        get
                        {
                            // Sorted by code, the Colorado order is North 2772, Central 2773,
                            // South 2774, which matches the FIPS suffixes 0501, 0502 and 0503.
                            CoordinateSystem cs = CreateLightWeightInstance(2772);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Colorado South ends the Colorado group at 2774, and Connecticut continues
                    /// directly at 2775.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneColoradoSouthFIPS0503Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneColoradoSouthFIPS0503
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2774);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Connecticut has a single zone here, FIPS 0600, and passes 2775.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneConnecticutFIPS0600Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneConnecticutFIPS0600
                    {
                        get
                        {
                            // With one zone per state, no reordering occurs, so this literal is
                            // simply one above Colorado South's.
                            CoordinateSystem cs = CreateLightWeightInstance(2775);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Delaware, FIPS 0700, is another single-zone entry and passes 2776,
                    /// continuing the sequence from Connecticut.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneDelawareFIPS0700Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneDelawareFIPS0700
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2776);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Florida East passes 2777. In this group the alphabetical listing differs
                    /// from code order again: North sorts before West but carries the higher code.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneFloridaEastFIPS0901Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneFloridaEastFIPS0901
                    {
                        get
                        {
                            // 2777 is the lowest of the three Florida codes, and East also has the
                            // lowest FIPS suffix, 0901.
                            CoordinateSystem cs = CreateLightWeightInstance(2777);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Florida North, FIPS 0903, passes 2779 even though it is listed before
                    /// Florida West. It is the highest Florida code because its FIPS suffix is the
                    /// highest.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneFloridaNorthFIPS0903Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneFloridaNorthFIPS0903
                    {
                        get
                        {
                            // Editing this literal to 2778 would give North and West the same
                            // system, because West below already uses 2778.
                            CoordinateSystem cs = CreateLightWeightInstance(2779);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Florida West, FIPS 0902, passes 2778 and is listed last in the group. Sorted
                    /// by code, the order is East 2777, West 2778, North 2779, following the FIPS
                    /// suffixes.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneFloridaWestFIPS0902Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneFloridaWestFIPS0902
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2778);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Georgia East and West take 2780 and 2781. Here alphabetical order and FIPS
                    /// order agree, so the codes follow the listing.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneGeorgiaEastFIPS1001Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneGeorgiaEastFIPS1001
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2780);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Georgia West, FIPS 1002, passes 2781, one above Georgia East.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneGeorgiaWestFIPS1002Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneGeorgiaWestFIPS1002
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2781);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// The five Hawaii zones use consecutive codes in the same order as their
                    /// numbers, so Hawaii n passes 2781 + n. For example, Hawaii 1 gives 2781 + 1 =
                    /// 2782.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneHawaii1FIPS5101Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneHawaii1FIPS5101
                    {
                        get
                        {
                            // 2782 starts the Hawaii run, which ends at 2786 with Hawaii 5.
                            CoordinateSystem cs = CreateLightWeightInstance(2782);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Hawaii 2 passes 2781 + 2 = 2783, following the same rule as its neighbours.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneHawaii2FIPS5102Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneHawaii2FIPS5102
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2783);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Hawaii 3 passes 2781 + 3 = 2784.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneHawaii3FIPS5103Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneHawaii3FIPS5103
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2784);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Hawaii 4 passes 2781 + 4 = 2785. Its FIPS suffix 5104 also ends in the zone
                    /// number.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneHawaii4FIPS5104Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneHawaii4FIPS5104
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2785);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Hawaii 5 passes 2781 + 5 = 2786, the last of the consecutive Hawaii run.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneHawaii5FIPS5105Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneHawaii5FIPS5105
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2786);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Idaho Central is listed first but passes 2788. Idaho East passes 2787 and
                    /// Idaho West passes 2789, so the middle code sits at the top of the listing.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneIdahoCentralFIPS1102Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneIdahoCentralFIPS1102
                    {
                        get
                        {
                            // Central's FIPS suffix is 1102, the middle of the three Idaho
                            // suffixes, and its code is likewise the middle value, 2788.
                            CoordinateSystem cs = CreateLightWeightInstance(2788);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Idaho East, FIPS 1101, uses 2787, the lowest Idaho code, even though it is
                    /// listed second.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneIdahoEastFIPS1101Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneIdahoEastFIPS1101
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2787);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Idaho West, FIPS 1103, passes 2789 and closes the Idaho group. Illinois
                    /// continues at 2790.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneIdahoWestFIPS1103Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneIdahoWestFIPS1103
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2789);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Illinois East and West use 2790 and 2791. East sorts before West and also
                    /// has the lower FIPS suffix, so the listing follows code order.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneIllinoisEastFIPS1201Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneIllinoisEastFIPS1201
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2790);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Illinois West, FIPS 1202, passes 2791.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneIllinoisWestFIPS1202Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneIllinoisWestFIPS1202
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2791);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Indiana East passes 2792. The two-zone East and West pattern from Illinois
                    /// repeats here with the next pair of codes.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneIndianaEastFIPS1301Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneIndianaEastFIPS1301
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2792);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Indiana West, FIPS 1302, passes 2793, one above Indiana East.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneIndianaWestFIPS1302Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneIndianaWestFIPS1302
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2793);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Iowa North passes 2794. For two-zone North and South states, North sorts
                    /// first and has the lower FIPS suffix, so codes rise down the listing.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneIowaNorthFIPS1401Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneIowaNorthFIPS1401
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2794);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Iowa South, FIPS 1402, passes 2795.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneIowaSouthFIPS1402Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneIowaSouthFIPS1402
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2795);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Kansas North passes 2796 and Kansas South passes 2797, following the same
                    /// North-then-South rule as Iowa.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneKansasNorthFIPS1501Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneKansasNorthFIPS1501
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2796);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Kansas South, FIPS 1502, takes 2797.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneKansasSouthFIPS1502Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneKansasSouthFIPS1502
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2797);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Kentucky North passes 2798. The two Kentucky entries continue the unbroken
                    /// sequence after Kansas.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneKentuckyNorthFIPS1601Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneKentuckyNorthFIPS1601
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2798);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Kentucky South, FIPS 1602, passes 2799.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneKentuckySouthFIPS1602Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneKentuckySouthFIPS1602
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2799);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Louisiana North passes 2800 and Louisiana South passes 2801. These are the
                    /// first four-digit codes in the 2800s, but they are still just the next values
                    /// in the sequence.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneLouisianaNorthFIPS1701Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneLouisianaNorthFIPS1701
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2800);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Louisiana South, FIPS 1702, passes 2801.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneLouisianaSouthFIPS1702Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneLouisianaSouthFIPS1702
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2801);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Maine East passes 2802 and Maine West passes 2803. East before West matches
                    /// both the FIPS order and the code order.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneMaineEastFIPS1801Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneMaineEastFIPS1801
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2802);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Maine West, FIPS 1802, passes 2803.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneMaineWestFIPS1802Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneMaineWestFIPS1802
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2803);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Maryland has one zone here, FIPS 1900, and passes 2804. Massachusetts comes
                    /// next and is where listing order and code order part again.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneMarylandFIPS1900Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneMarylandFIPS1900
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2804);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// The Island zone passes 2806 and is listed before Mainland, which passes
                    /// 2805. The replacement named in the message is spelled with Isl rather than
                    /// Island, so appending Meters to this property's name will not find the
                    /// replacement in a search.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneMassachusettsIslFIPS2002Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneMassachusettsIslandFIPS2002
                    {
                        get
                        {
                            // 2806 is the higher of the two Massachusetts codes, which matches
                            // Island's higher FIPS suffix, 2002.
                            CoordinateSystem cs = CreateLightWeightInstance(2806);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// The Mainland zone, FIPS 2001, passes 2805. Its obsolete message names a
                    /// replacement without the word Mainland, so the old and new names differ by
                    /// more than the Meters suffix.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneMassachusettsFIPS2001Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneMassachusettsMainlandFIPS2001
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2805);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Michigan Central is listed first but passes 2808. North uses 2807 and South
                    /// uses 2809, the same middle-first pattern as Colorado, Idaho and Minnesota.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneMichiganCentralFIPS2112Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneMichiganCentralFIPS2112
                    {
                        get
                        {
                            // Sorted by code, Michigan runs North 2807, Central 2808, South 2809,
                            // matching the FIPS suffixes 2111, 2112 and 2113.
                            CoordinateSystem cs = CreateLightWeightInstance(2808);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Michigan North, FIPS 2111, passes 2807, the lowest Michigan code, despite
                    /// being second in the listing.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneMichiganNorthFIPS2111Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneMichiganNorthFIPS2111
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2807);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Michigan South, FIPS 2113, passes 2809 and closes the Michigan group.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneMichiganSouthFIPS2113Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneMichiganSouthFIPS2113
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2809);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Minnesota Central passes 2811. Minnesota North passes 2810 and Minnesota
                    /// South passes 2812, so again the middle value is listed first.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneMinnesotaCentralFIPS2202Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneMinnesotaCentralFIPS2202
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2811);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Minnesota North, FIPS 2201, uses 2810, the lowest of the three Minnesota
                    /// codes.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneMinnesotaNorthFIPS2201Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneMinnesotaNorthFIPS2201
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2810);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Minnesota South, FIPS 2203, passes 2812, the highest Minnesota code.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneMinnesotaSouthFIPS2203Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneMinnesotaSouthFIPS2203
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2812);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Mississippi East passes 2813 and Mississippi West passes 2814. In this pair,
                    /// listing order matches code order.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneMississippiEastFIPS2301Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneMississippiEastFIPS2301
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2813);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Mississippi West, FIPS 2302, passes 2814.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneMississippiWestFIPS2302Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneMississippiWestFIPS2302
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2814);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Missouri Central passes 2816, while East passes 2815 and West passes 2817.
                    /// The central zone again has the middle code but sorts first by name.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneMissouriCentralFIPS2402Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneMissouriCentralFIPS2402
                    {
                        get
                        {
                            // Assigning 2815 here would duplicate Missouri East below. Each
                            // literal must stay unique for each name to build a distinct system.
                            CoordinateSystem cs = CreateLightWeightInstance(2816);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Missouri East, FIPS 2401, passes 2815, the lowest Missouri code.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneMissouriEastFIPS2401Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneMissouriEastFIPS2401
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2815);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Missouri West, FIPS 2403, passes 2817 and ends the Missouri group.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneMissouriWestFIPS2403Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneMissouriWestFIPS2403
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2817);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Montana has one zone here, FIPS 2500, and passes 2818.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneMontanaFIPS2500Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneMontanaFIPS2500
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2818);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Nebraska, FIPS 2600, is a single-zone entry and passes 2819.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNebraskaFIPS2600Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneNebraskaFIPS2600
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2819);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Nevada Central passes 2821. Nevada East passes 2820 and Nevada West passes
                    /// 2822, the last three-zone group in this class to show the middle-first
                    /// pattern.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNevadaCentralFIPS2702Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneNevadaCentralFIPS2702
                    {
                        get
                        {
                            // Sorted by code, Nevada runs East 2820, Central 2821, West 2822,
                            // following the FIPS suffixes 2701, 2702 and 2703.
                            CoordinateSystem cs = CreateLightWeightInstance(2821);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Nevada East, FIPS 2701, passes 2820.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNevadaEastFIPS2701Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneNevadaEastFIPS2701
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2820);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// Nevada West, FIPS 2703, passes 2822 and closes the Nevada group.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNevadaWestFIPS2703Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneNevadaWestFIPS2703
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2822);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// New Hampshire, FIPS 2800, passes 2823. Like the other single-zone states,
                    /// its code is simply the next value in the sequence.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNewHampshireFIPS2800Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneNewHampshireFIPS2800
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2823);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// New Jersey, FIPS 2900, passes 2824.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNewJerseyFIPS2900Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneNewJerseyFIPS2900
                    {
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(2824);
                            return cs;
                        }
                    }
                    
                    /// <summary>
                    /// New Mexico Central, FIPS 3002, is the last property in this class, and 2826
                    /// is the highest code here. It is the only New Mexico entry in this class, and
                    /// it has no East or West counterpart beside it.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never)]
                    [System.Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983HARNMeters.NAD1983HARNStatePlaneNewMexicoCentralFIPS3002Meters instead.")]
                    public static CoordinateSystem NAD1983HARNStatePlaneNewMexicoCentralFIPS3002
                    {
                        get
                        {
                            // As with every other getter, this property's identity rests entirely
                            // on the literal. Nothing is cached, so each read of the property
                            // calls CreateLightWeightInstance with 2826 again.
                            CoordinateSystem cs = CreateLightWeightInstance(2826);
                            return cs;
                        }
                    }
                }
            }
        }
	}
	#endregion
}  
