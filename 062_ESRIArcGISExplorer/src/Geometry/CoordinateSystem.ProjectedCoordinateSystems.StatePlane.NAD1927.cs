/*
 * Provides the NAD 1927 State Plane zones as static read-only properties under
 * CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927. Each getter passes one fixed
 * integer code to CreateLightWeightInstance and returns whatever comes back. No state is kept
 * between calls, so the properties can be read in any order. Every property here carries Obsolete
 * without an error flag, so callers build with a warning that points them to NAD1927USFeet.
 * EditorBrowsable(Never) keeps the properties out of IDE completion lists. The integer literal is
 * the only thing that tells one zone from another, so an edited number silently changes which
 * coordinate system callers receive.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ComponentModel;

using ESRI.ArcGISExplorer.Internal;
using ESRI.ArcGISExplorer.Geometry;


namespace ESRI.ArcGISExplorer.Geometry
{
    /// <summary>
    /// Contains information about a coordinate system, such as its name, 
    /// AuthorityCode, and Well-Known Text representation.
    /// </summary>
    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
    {
        /// <summary>
        /// To represent ProjectedCoordinateSystems in the ESRI.ArcGISExplorer.Geometry namespace.
        /// </summary>
        public static partial class ProjectedCoordinateSystems
        {
            /// <summary>
            /// To represent StatePlane in the ESRI.ArcGISExplorer.Geometry namespace.
            /// </summary>
            public static partial class StatePlane
            {
                /// <summary>
                /// To represent NAD1927 in the ESRI.ArcGISExplorer.Geometry namespace.
                /// </summary>
                public static partial class NAD1927
                {
                    #region obsolete

                    /// <summary>
                    /// NAD_1927_StatePlane_California_I_FIPS_0401.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneCaliforniaIFIPS0401
                    {
                        // The value is computed on every read rather than stored. The getter has
                        // no backing field, so each access calls CreateLightWeightInstance again,
                        // and any reuse of objects is decided inside that method.
                        get
                        {
                            CoordinateSystem cs = CreateLightWeightInstance(26741);
                            // The result goes back exactly as received, with no null check,
                            // wrapping or copying in this getter.
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_California_II_FIPS_0402.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneCaliforniaIIFIPS0402
                    {
                        // Each read runs CreateLightWeightInstance once. A caller that reads this
                        // property in a loop pays that cost on every pass, because nothing here
                        // keeps the result.
                        get
                        {
                            // Zone 0402 passes 26742, the next code after zone I. The pairing has
                            // to stay exact, because the property name is the only thing that
                            // tells a caller which zone this number selects.
                            CoordinateSystem cs = CreateLightWeightInstance(26742);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_California_III_FIPS_0403.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneCaliforniaIIIFIPS0403
                    {
                        get
                        {
                            // Zone 0403 maps to 26743, continuing the run of one code per
                            // California zone that starts at 26741.
                            CoordinateSystem cs = CreateLightWeightInstance(26743);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_California_IV_FIPS_0404.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneCaliforniaIVFIPS0404
                    {
                        get
                        {
                            // Zone 0404 passes 26744. There is no try or catch here, so any
                            // exception CreateLightWeightInstance raises for this code reaches the
                            // caller unchanged.
                            CoordinateSystem cs = CreateLightWeightInstance(26744);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_California_V_FIPS_0405.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneCaliforniaVFIPS0405
                    {
                        get
                        {
                            // Zone 0405 passes 26745. Because the Obsolete attribute sets no error
                            // flag, code that still reads this property compiles with a warning
                            // instead of failing.
                            CoordinateSystem cs = CreateLightWeightInstance(26745);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_California_VI_FIPS_0406.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneCaliforniaVIFIPS0406
                    {
                        get
                        {
                            // 26746 ends the consecutive California run. Zone VII below does not
                            // continue it.
                            CoordinateSystem cs = CreateLightWeightInstance(26746);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_California_VII_FIPS_0407.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneCaliforniaVIIFIPS0407
                    {
                        get
                        {
                            // Zone 0407 uses 26799, not 26747, so this code cannot be worked out
                            // from the zone number. It is the number directly after Missouri
                            // West's 26798 further down.
                            CoordinateSystem cs = CreateLightWeightInstance(26799);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Colorado_Central_FIPS_0502.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneColoradoCentralFIPS0502
                    {
                        get
                        {
                            // Central (0502) is listed before North (0501) because properties are
                            // ordered by name. The codes instead follow the FIPS suffix: North is
                            // 26753, Central 26754 and South 26755.
                            CoordinateSystem cs = CreateLightWeightInstance(26754);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Colorado_North_FIPS_0501.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneColoradoNorthFIPS0501
                    {
                        get
                        {
                            // North takes 26753, the lowest of the three Colorado codes, matching
                            // FIPS suffix 0501.
                            CoordinateSystem cs = CreateLightWeightInstance(26753);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Colorado_South_FIPS_0503.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneColoradoSouthFIPS0503
                    {
                        get
                        {
                            // South takes 26755 for suffix 0503, one above Central's 26754.
                            CoordinateSystem cs = CreateLightWeightInstance(26755);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Connecticut_FIPS_0600.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneConnecticutFIPS0600
                    {
                        get
                        {
                            // Connecticut has a single zone, so suffix 0600 has only this
                            // property. Its code 26756 follows directly after Colorado South.
                            CoordinateSystem cs = CreateLightWeightInstance(26756);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Delaware_FIPS_0700.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneDelawareFIPS0700
                    {
                        get
                        {
                            // Delaware's only zone passes 26757. Every getter builds its result
                            // the same way, so this literal is the only difference from the
                            // Connecticut property above.
                            CoordinateSystem cs = CreateLightWeightInstance(26757);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Florida_East_FIPS_0901.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneFloridaEastFIPS0901
                    {
                        get
                        {
                            // Florida's codes follow FIPS order, not listing order: East (0901) is
                            // 26758, West (0902) is 26759 and North (0903) is 26760.
                            CoordinateSystem cs = CreateLightWeightInstance(26758);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Florida_North_FIPS_0903.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneFloridaNorthFIPS0903
                    {
                        get
                        {
                            // North carries the highest Florida code, 26760, even though it is
                            // listed second. Swapping it with West's 26759 would hand callers the
                            // wrong zone with no error raised.
                            CoordinateSystem cs = CreateLightWeightInstance(26760);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Florida_West_FIPS_0902.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneFloridaWestFIPS0902
                    {
                        get
                        {
                            // West passes 26759 for suffix 0902, between East and North.
                            CoordinateSystem cs = CreateLightWeightInstance(26759);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Georgia_East_FIPS_1001.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneGeorgiaEastFIPS1001
                    {
                        get
                        {
                            // Georgia East passes 26766 for zone 1001. There is a gap after
                            // Florida's 26760, so a state's codes cannot be assumed to continue
                            // from the previous state's.
                            CoordinateSystem cs = CreateLightWeightInstance(26766);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Georgia_West_FIPS_1002.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneGeorgiaWestFIPS1002
                    {
                        get
                        {
                            // Georgia West (1002) takes 26767, one above East.
                            CoordinateSystem cs = CreateLightWeightInstance(26767);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Guam_FIPS_5400.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneGuamFIPS5400
                    {
                        // This getter has the same shape as all the others: no parameters, no
                        // branches and one fixed code.
                        get
                        {
                            // Guam's code 65061 stands apart from the rest of the class, whose
                            // codes otherwise stay between 26741 and 32099.
                            CoordinateSystem cs = CreateLightWeightInstance(65061);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Idaho_Central_FIPS_1102.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneIdahoCentralFIPS1102
                    {
                        get
                        {
                            // Idaho follows the Colorado pattern. Properties are listed Central,
                            // East, West by name, while codes run East 26768, Central 26769, West
                            // 26770 by FIPS suffix.
                            CoordinateSystem cs = CreateLightWeightInstance(26769);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Idaho_East_FIPS_1101.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneIdahoEastFIPS1101
                    {
                        get
                        {
                            // East passes 26768 for suffix 1101, the first Idaho zone.
                            CoordinateSystem cs = CreateLightWeightInstance(26768);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Idaho_West_FIPS_1103.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneIdahoWestFIPS1103
                    {
                        get
                        {
                            // West passes 26770 for suffix 1103, one above Central.
                            CoordinateSystem cs = CreateLightWeightInstance(26770);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Illinois_East_FIPS_1201.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneIllinoisEastFIPS1201
                    {
                        get
                        {
                            // Illinois zones 1201 and 1202 take 26771 and 26772, directly after
                            // Idaho West.
                            CoordinateSystem cs = CreateLightWeightInstance(26771);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Illinois_West_FIPS_1202.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneIllinoisWestFIPS1202
                    {
                        get
                        {
                            // Illinois West passes 26772. Like every property here, the getter
                            // takes no input and reads no shared state, so its result depends only
                            // on this literal and on CreateLightWeightInstance.
                            CoordinateSystem cs = CreateLightWeightInstance(26772);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Indiana_East_FIPS_1301.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneIndianaEastFIPS1301
                    {
                        get
                        {
                            // Indiana East passes 26773 for zone 1301.
                            CoordinateSystem cs = CreateLightWeightInstance(26773);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Indiana_West_FIPS_1302.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneIndianaWestFIPS1302
                    {
                        get
                        {
                            // Indiana West passes 26774 for zone 1302, one above East.
                            CoordinateSystem cs = CreateLightWeightInstance(26774);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Iowa_North_FIPS_1401.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneIowaNorthFIPS1401
                    {
                        get
                        {
                            // Iowa North, zone 1401, uses 26775.
                            CoordinateSystem cs = CreateLightWeightInstance(26775);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Iowa_South_FIPS_1402.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneIowaSouthFIPS1402
                    {
                        get
                        {
                            // Iowa South, zone 1402, uses 26776. From Georgia East's 26766 through
                            // Missouri West's 26798, the codes in this class rise by one per zone
                            // with no number skipped.
                            CoordinateSystem cs = CreateLightWeightInstance(26776);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Kansas_North_FIPS_1501.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneKansasNorthFIPS1501
                    {
                        get
                        {
                            // Kansas zone 1501 maps to 26777.
                            CoordinateSystem cs = CreateLightWeightInstance(26777);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Kansas_South_FIPS_1502.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneKansasSouthFIPS1502
                    {
                        get
                        {
                            // Kansas zone 1502 maps to 26778.
                            CoordinateSystem cs = CreateLightWeightInstance(26778);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Kentucky_North_FIPS_1601.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneKentuckyNorthFIPS1601
                    {
                        get
                        {
                            // Kentucky North passes 26779 for zone 1601.
                            CoordinateSystem cs = CreateLightWeightInstance(26779);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Kentucky_South_FIPS_1602.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneKentuckySouthFIPS1602
                    {
                        get
                        {
                            // Kentucky South passes 26780 for zone 1602.
                            CoordinateSystem cs = CreateLightWeightInstance(26780);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Louisiana_North_FIPS_1701.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneLouisianaNorthFIPS1701
                    {
                        get
                        {
                            // Zone 1701 takes 26781. South (1702) follows with 26782, while
                            // Offshore (1703) is numbered outside this sequence.
                            CoordinateSystem cs = CreateLightWeightInstance(26781);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Louisiana_Offshore_FIPS_1703.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneLouisianaOffshoreFIPS1703
                    {
                        // Offshore is read like its neighbours. Only the literal inside differs,
                        // and it breaks the state's numbering pattern.
                        get
                        {
                            // Offshore zone 1703 passes 32099. This is outside the 267xx run its
                            // sibling zones use, so it cannot be found by counting from North or
                            // South.
                            CoordinateSystem cs = CreateLightWeightInstance(32099);
                            // Whatever CreateLightWeightInstance returns for 32099 goes directly
                            // to the caller.
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Louisiana_South_FIPS_1702.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneLouisianaSouthFIPS1702
                    {
                        get
                        {
                            // South passes 26782 for zone 1702, directly after North's 26781, even
                            // though Offshore is listed between them.
                            CoordinateSystem cs = CreateLightWeightInstance(26782);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Maine_East_FIPS_1801.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneMaineEastFIPS1801
                    {
                        get
                        {
                            // Maine zones 1801 and 1802 take 26783 and 26784.
                            CoordinateSystem cs = CreateLightWeightInstance(26783);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Maine_West_FIPS_1802.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneMaineWestFIPS1802
                    {
                        get
                        {
                            // Maine West passes 26784. The property name, the FIPS suffix in the
                            // summary and this code must all agree, because nothing compares them
                            // at run time.
                            CoordinateSystem cs = CreateLightWeightInstance(26784);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Maryland_FIPS_1900.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneMarylandFIPS1900
                    {
                        get
                        {
                            // Maryland's single zone, 1900, passes 26785.
                            CoordinateSystem cs = CreateLightWeightInstance(26785);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID = 26786.   Massachusetts mainland
                    /// NAD_1927_StatePlane_Massachusetts_Mainland_FIPS_2001
                    /// </summary>

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneMassachusettsFIPS2001 instead."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneMassachusettsMainlandFIPS2001
                    {
                        // The attributes are written in the opposite order from the other
                        // properties. Order makes no difference, and both attributes still apply.
                        get
                        {
                            // Unlike most properties here, this one's Obsolete message names an
                            // exact replacement member, NAD1927StatePlaneMassachusettsFIPS2001 in
                            // NAD1927USFeet. It passes 26786, the same number its summary gives as
                            // the WKID.
                            CoordinateSystem cs = CreateLightWeightInstance(26786);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// WKID = 26787. Massachusetts island
                    /// NAD_1927_StatePlane_Massachusetts_Island_FIPS_2002
                    /// </summary>

                    [Obsolete("Use CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.NAD1927StatePlaneMassachusettsIslFIPS2002 instead."), EditorBrowsable(EditorBrowsableState.Never)]
                    public static CoordinateSystem NAD1927StatePlaneMassachusettsIslandFIPS2002
                    {
                        get
                        {
                            // This passes 26787, matching its summary. The replacement named in
                            // the attribute uses the shorter spelling Isl, so searching for Island
                            // in the newer class will not find it.
                            CoordinateSystem cs = CreateLightWeightInstance(26787);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Michigan_Central_FIPS_2112.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneMichiganCentralFIPS2112
                    {
                        get
                        {
                            // Michigan codes follow FIPS suffix order, North 2111 to 26788,
                            // Central 2112 to 26789 and South 2113 to 26790, while the properties
                            // themselves are listed by name.
                            CoordinateSystem cs = CreateLightWeightInstance(26789);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Michigan_North_FIPS_2111.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneMichiganNorthFIPS2111
                    {
                        get
                        {
                            // Michigan North passes 26788, the first Michigan code, for suffix
                            // 2111.
                            CoordinateSystem cs = CreateLightWeightInstance(26788);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Michigan_South_FIPS_2113.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneMichiganSouthFIPS2113
                    {
                        get
                        {
                            // Michigan South passes 26790 for suffix 2113.
                            CoordinateSystem cs = CreateLightWeightInstance(26790);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Minnesota_Central_FIPS_2202.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneMinnesotaCentralFIPS2202
                    {
                        get
                        {
                            // Minnesota repeats the Michigan layout: North 2201 is 26791, Central
                            // 2202 is 26792 and South 2203 is 26793.
                            CoordinateSystem cs = CreateLightWeightInstance(26792);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Minnesota_North_FIPS_2201.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneMinnesotaNorthFIPS2201
                    {
                        get
                        {
                            // Minnesota North passes 26791 for suffix 2201.
                            CoordinateSystem cs = CreateLightWeightInstance(26791);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Minnesota_South_FIPS_2203.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneMinnesotaSouthFIPS2203
                    {
                        get
                        {
                            // Minnesota South passes 26793 for suffix 2203.
                            CoordinateSystem cs = CreateLightWeightInstance(26793);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Mississippi_East_FIPS_2301.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneMississippiEastFIPS2301
                    {
                        get
                        {
                            // Mississippi zone 2301 uses 26794.
                            CoordinateSystem cs = CreateLightWeightInstance(26794);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Mississippi_West_FIPS_2302.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneMississippiWestFIPS2302
                    {
                        get
                        {
                            // Mississippi zone 2302 uses 26795.
                            CoordinateSystem cs = CreateLightWeightInstance(26795);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Missouri_Central_FIPS_2402.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneMissouriCentralFIPS2402
                    {
                        get
                        {
                            // Missouri codes run East 2401 to 26796, Central 2402 to 26797 and
                            // West 2403 to 26798. That makes 26798 the end of the unbroken
                            // sequence that starts at Georgia East's 26766.
                            CoordinateSystem cs = CreateLightWeightInstance(26797);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Missouri_East_FIPS_2401.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneMissouriEastFIPS2401
                    {
                        get
                        {
                            // Missouri East passes 26796 for suffix 2401.
                            CoordinateSystem cs = CreateLightWeightInstance(26796);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Missouri_West_FIPS_2403.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneMissouriWestFIPS2403
                    {
                        get
                        {
                            // Missouri West passes 26798 for suffix 2403. California VII's 26799
                            // is the next number up.
                            CoordinateSystem cs = CreateLightWeightInstance(26798);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Montana_Central_FIPS_2502.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneMontanaCentralFIPS2502
                    {
                        get
                        {
                            // From Montana onward the codes are in the 320xx range: North 2501 is
                            // 32001, Central 2502 is 32002 and South 2503 is 32003.
                            CoordinateSystem cs = CreateLightWeightInstance(32002);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Montana_North_FIPS_2501.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneMontanaNorthFIPS2501
                    {
                        get
                        {
                            // Montana North passes 32001, the lowest code in that range.
                            CoordinateSystem cs = CreateLightWeightInstance(32001);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Montana_South_FIPS_2503.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneMontanaSouthFIPS2503
                    {
                        get
                        {
                            // Montana South passes 32003 for suffix 2503.
                            CoordinateSystem cs = CreateLightWeightInstance(32003);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Nebraska_North_FIPS_2601.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneNebraskaNorthFIPS2601
                    {
                        get
                        {
                            // Nebraska starts at 32005, not 32004, so the 320xx range also skips a
                            // number.
                            CoordinateSystem cs = CreateLightWeightInstance(32005);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Nebraska_South_FIPS_2602.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneNebraskaSouthFIPS2602
                    {
                        get
                        {
                            // Nebraska South passes 32006 for zone 2602, one above North.
                            CoordinateSystem cs = CreateLightWeightInstance(32006);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Nevada_Central_FIPS_2702.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneNevadaCentralFIPS2702
                    {
                        get
                        {
                            // Nevada's codes follow FIPS order: East 2701 is 32007, Central 2702
                            // is 32008 and West 2703 is 32009.
                            CoordinateSystem cs = CreateLightWeightInstance(32008);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Nevada_East_FIPS_2701.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneNevadaEastFIPS2701
                    {
                        get
                        {
                            // Nevada East passes 32007 for suffix 2701.
                            CoordinateSystem cs = CreateLightWeightInstance(32007);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_Nevada_West_FIPS_2703.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneNevadaWestFIPS2703
                    {
                        get
                        {
                            // Nevada West passes 32009 for suffix 2703.
                            CoordinateSystem cs = CreateLightWeightInstance(32009);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_New_Hampshire_FIPS_2800.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneNewHampshireFIPS2800
                    {
                        get
                        {
                            // New Hampshire's single zone, 2800, passes 32010.
                            CoordinateSystem cs = CreateLightWeightInstance(32010);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_New_Jersey_FIPS_2900.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneNewJerseyFIPS2900
                    {
                        get
                        {
                            // New Jersey's single zone, 2900, passes 32011.
                            CoordinateSystem cs = CreateLightWeightInstance(32011);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_New_Mexico_Central_FIPS_3002.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneNewMexicoCentralFIPS3002
                    {
                        get
                        {
                            // New Mexico follows FIPS order: East 3001 is 32012, Central 3002 is
                            // 32013 and West 3003 is 32014.
                            CoordinateSystem cs = CreateLightWeightInstance(32013);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_New_Mexico_East_FIPS_3001.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneNewMexicoEastFIPS3001
                    {
                        get
                        {
                            // New Mexico East passes 32012 for suffix 3001.
                            CoordinateSystem cs = CreateLightWeightInstance(32012);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_New_Mexico_West_FIPS_3003.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneNewMexicoWestFIPS3003
                    {
                        get
                        {
                            // New Mexico West passes 32014 for suffix 3003.
                            CoordinateSystem cs = CreateLightWeightInstance(32014);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_New_York_Central_FIPS_3102.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneNewYorkCentralFIPS3102
                    {
                        get
                        {
                            // New York Central (3102) takes 32016 and East (3101) takes 32015.
                            // These are the only two New York zones in this class.
                            CoordinateSystem cs = CreateLightWeightInstance(32016);
                            return cs;
                        }
                    }

                    /// <summary>
                    /// NAD_1927_StatePlane_New_York_East_FIPS_3101.
                    /// </summary>
                    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Moved to CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1927USFeet.")]
                    public static CoordinateSystem NAD1927StatePlaneNewYorkEastFIPS3101
                    {
                        get
                        {
                            // New York East passes 32015 for suffix 3101. It is the last property
                            // before the region ends.
                            CoordinateSystem cs = CreateLightWeightInstance(32015);
                            // As in every other getter, the instance is returned directly, so
                            // callers receive exactly what CreateLightWeightInstance produced.
                            return cs;
                        }
                    }

                    #endregion
                }
            }
        }
    }
}
