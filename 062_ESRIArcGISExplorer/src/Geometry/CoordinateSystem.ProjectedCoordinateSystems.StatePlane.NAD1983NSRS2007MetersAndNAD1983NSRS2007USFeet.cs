/*
 * Exposes a catalogue of ready-made projected coordinate systems as static read-only properties,
 * grouped in nested static classes reached as
 * CoordinateSystem.ProjectedCoordinateSystems.StatePlane.NAD1983NSRS2007Meters and
 * NAD1983NSRS2007USFeet. Every getter passes one fixed integer literal to
 * CoordinateSystem.CreateLightWeightInstance and returns whatever that call yields. Nothing in
 * these classes is stored, so there is no shared state and no required call order. A property's
 * result depends only on its literal, not on its name or summary. Because each nested class is
 * partial, other files can add members to the same groups. No two properties here pass the same
 * number.
 */
using System.Xml.Serialization;
using ESRI.ArcGISExplorer.Internal;

namespace ESRI.ArcGISExplorer.Geometry
{
    /// <summary>
    /// Coordinate System Class.
    /// </summary>
    public sealed partial class CoordinateSystem : IDisposableWrapper, IXmlSerializable
	{

            #region Projected Coordinate Systems
            /// <summary>
			/// ProjectedCoordinateSystems Class - extended by return objects
			/// </summary>
			public static partial class ProjectedCoordinateSystems
			{
                #region StatePlane
                /// <summary>
				/// StatePlane Class - extended by return objects
				/// </summary>
				public static partial class StatePlane
				{
                   #region NAD1983NSRS2007Meters
                            /// <summary>
					        /// NAD83(NSRS2007) Meters Class - extended by return objects
					        /// </summary>
					        public static partial class NAD1983NSRS2007Meters
					        {
                             #region NAD1983NSRS2007StatePlaneCaliforniaIVFIPS0404Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_California_IV_FIPS_0404_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneCaliforniaIVFIPS0404Meters
						     {
							    // Read-only property with no setter. Each read runs the factory
							    // call again, because no field in this class keeps the result.
							    // Code that compares two reads should not assume they return the
							    // same object.
							    get
							    {
								    // Passes 3495. The feet class's California IV property passes
								    // 3496, one higher, so the two properties differ only in this
								    // literal. Changing this to 3496 would make both properties
								    // return the same thing.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3495);
								    // The local variable exists only to be returned. Returning the
								    // call directly would behave the same, and nothing else
								    // touches the object in between.
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneCaliforniaVFIPS0405Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_California_V_FIPS_0405_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneCaliforniaVFIPS0405Meters
						     {
							    get
							    {
								    // Passes 3497, paired with 3498 in the feet class. Within this
								    // class the California zones step by two (3495, 3497, 3499)
								    // because the feet class uses the numbers in between.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3497);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneCaliforniaVIFIPS0406Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_California_VI_FIPS_0406_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneCaliforniaVIFIPS0406Meters
						     {
							    // The getter takes no arguments and has no branches, so its result
							    // is fixed by the literal below and cannot vary with caller input.
							    get
							    {
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3499);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneColoradoCentralFIPS0502Meter
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Colorado_Central_FIPS_0502_Meter.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneColoradoCentralFIPS0502Meter
						     {
							    get
							    {
								    // Passes 3501, paired with 3502 for the feet property. The
								    // property name ends in "Meter", not "Meters". The name has no
								    // effect on the call; only the literal does.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3501);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneColoradoNorthFIPS0501Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Colorado_North_FIPS_0501_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneColoradoNorthFIPS0501Meters
						     {
							    get
							    {
								    // Passes 3503, paired with 3504 in the feet class. Colorado
								    // Central, North and South take 3501, 3503 and 3505, which
								    // matches their alphabetical listing.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3503);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneColoradoSouthFIPS0503Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Colorado_South_FIPS_0503_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneColoradoSouthFIPS0503Meters
						     {
							    get
							    {
								    // Passes 3505, paired with 3506. Keep both literals in step if
								    // either one is edited, or the meters and feet pair will stop
								    // matching.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3505);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneConnecticutFIPS0600Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Connecticut_FIPS_0600_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneConnecticutFIPS0600Meters
						     {
							    get
							    {
								    // Passes 3507, paired with 3508 in the feet class. Single-zone
								    // states such as this one have only one property per unit
								    // class.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3507);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneDelawareFIPS0700Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Delaware_FIPS_0700_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneDelawareFIPS0700Meters
						     {
							    get
							    {
								    // Passes 3509, paired with 3510 in the feet class. This is the
								    // last entry before the run moves on to the Florida zones.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3509);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneFloridaEastFIPS0901Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Florida_East_FIPS_0901_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneFloridaEastFIPS0901Meters
						     {
							    get
							    {
								    // Passes 3511, paired with 3512 in the feet class. Neither
								    // class uses 3513, so the next meters literal (Florida North)
								    // jumps by three.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3511);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneFloridaNorthFIPS0903Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Florida_North_FIPS_0903_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneFloridaNorthFIPS0903Meters
						     {
							    // Same getter pattern as the rest. Only the literal on the next
							    // line separates this property from its neighbours.
							    get
							    {
								    // Passes 3514, paired with 3515. Florida North carries FIPS
								    // 0903 in its name, yet its literal is lower than Florida
								    // West's (0902), so the FIPS number in a name does not predict
								    // the literal.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3514);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneFloridaWestFIPS0902Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Florida_West_FIPS_0902_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneFloridaWestFIPS0902Meters
						     {
							    get
							    {
								    // Passes 3516, paired with 3517 in the feet class. This ends
								    // the Florida zones: East 3511, North 3514, West 3516.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3516);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneGeorgiaEastFIPS1001Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Georgia_East_FIPS_1001_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneGeorgiaEastFIPS1001Meters
						     {
							    get
							    {
								    // Passes 3518, paired with 3519 for the feet property. From
								    // here the pairs again step by two, with no gaps, up to
								    // Kansas.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3518);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneGeorgiaWestFIPS1002Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Georgia_West_FIPS_1002_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneGeorgiaWestFIPS1002Meters
						     {
							    get
							    {
								    // Passes 3520, paired with 3521 in the feet class.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3520);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneIdahoCentralFIPS1102Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Idaho_Central_FIPS_1102_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneIdahoCentralFIPS1102Meters
						     {
							    get
							    {
								    // Passes 3522, paired with 3523. Idaho Central, East and West
								    // take 3522, 3524 and 3526, which follows their alphabetical
								    // order.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3522);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneIdahoEastFIPS1101Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Idaho_East_FIPS_1101_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneIdahoEastFIPS1101Meters
						     {
							    get
							    {
								    // Passes 3524, paired with 3525 in the feet class.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3524);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneIdahoWestFIPS1103Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Idaho_West_FIPS_1103_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneIdahoWestFIPS1103Meters
						     {
							    get
							    {
								    // Passes 3526, paired with 3527 for Idaho West in feet.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3526);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneIllinoisEastFIPS1201Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Illinois_East_FIPS_1201_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneIllinoisEastFIPS1201Meters
						     {
							    get
							    {
								    // Passes 3528, paired with 3529 in the feet class.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3528);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneIllinoisWestFIPS1202Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Illinois_West_FIPS_1202_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneIllinoisWestFIPS1202Meters
						     {
							    get
							    {
								    // Passes 3530, paired with 3531 in the feet class.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3530);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneIndianaEastFIPS1301Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Indiana_East_FIPS_1301_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneIndianaEastFIPS1301Meters
						     {
							    get
							    {
								    // Passes 3532, paired with 3533 for the Indiana East feet
								    // property.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3532);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneIndianaWestFIPS1302Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Indiana_West_FIPS_1302_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneIndianaWestFIPS1302Meters
						     {
							    get
							    {
								    // Passes 3534, paired with 3535 for the Indiana West feet
								    // property.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3534);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneIowaNorthFIPS1401Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Iowa_North_FIPS_1401_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneIowaNorthFIPS1401Meters
						     {
							    get
							    {
								    // Passes 3536, paired with 3537 in the feet class.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3536);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneIowaSouthFIPS1402Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Iowa_South_FIPS_1402_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneIowaSouthFIPS1402Meters
						     {
							    get
							    {
								    // Passes 3538, paired with 3539 in the feet class.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3538);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneKansasNorthFIPS1501Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Kansas_North_FIPS_1501_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneKansasNorthFIPS1501Meters
						     {
							    get
							    {
								    // Passes 3540, paired with 3541 in the feet class.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3540);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneKansasSouthFIPS1502Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Kansas_South_FIPS_1502_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneKansasSouthFIPS1502Meters
						     {
							    get
							    {
								    // Passes 3542, paired with 3543. This is the last meters
								    // property with a feet counterpart in this document; from
								    // Kentucky on, only the meters class lists zones.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3542);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneKentuckyFIPS1600Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Kentucky_FIPS_1600_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneKentuckyFIPS1600Meters
						     {
							    // The properties are listed by name, not by literal. Kentucky's
							    // single-zone property comes before North but passes a higher
							    // number.
							    get
							    {
								    // Passes 3546, while Kentucky North (listed next) passes 3544
								    // and Kentucky South passes 3548. The single zone's literal
								    // sits between the two split zones.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3546);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneKentuckyNorthFIPS1601Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Kentucky_North_FIPS_1601_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneKentuckyNorthFIPS1601Meters
						     {
							    get
							    {
								    // Passes 3544. This is lower than the single-zone property
								    // listed just above, an example of the literals not following
								    // the listing order.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3544);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneKentuckySouthFIPS1602Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Kentucky_South_FIPS_1602_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneKentuckySouthFIPS1602Meters
						     {
							    get
							    {
								    // Passes 3548, two above the single zone's 3546. This closes
								    // the Kentucky group.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3548);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneLouisianaNorthFIPS1701Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Louisiana_North_FIPS_1701_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneLouisianaNorthFIPS1701Meters
						     {
							    get
							    {
								    // Passes 3550. Louisiana North and South step by two, 3550 and
								    // 3552.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3550);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneLouisianaSouthFIPS1702Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Louisiana_South_FIPS_1702_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneLouisianaSouthFIPS1702Meters
						     {
							    get
							    {
								    // Passes 3552. The next literal in the list is 3557, so
								    // nothing in this document uses 3553 to 3556.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3552);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneMaineEastFIPS1801Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Maine_East_FIPS_1801_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneMaineEastFIPS1801Meters
						     {
							    get
							    {
								    // Passes 3557, a jump of five from Louisiana South's 3552.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3557);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneMaineWestFIPS1802Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Maine_West_FIPS_1802_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneMaineWestFIPS1802Meters
						     {
							    get
							    {
								    // Passes 3558, only one above Maine East. The step-by-two
								    // pattern seen elsewhere does not hold for every neighbouring
								    // pair.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3558);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneMarylandFIPS1900Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Maryland_FIPS_1900_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneMarylandFIPS1900Meters
						     {
							    get
							    {
								    // Passes 3559, one above Maine West. The next property,
								    // Massachusetts, jumps to 3585.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3559);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneMassachusettsFIPS2001Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Massachusetts_FIPS_2001_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneMassachusettsFIPS2001Meters
						     {
							    get
							    {
								    // Passes 3585, while Massachusetts Isl, listed after it,
								    // passes the lower 3583. Literals here do not rise with the
								    // listing order.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3585);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneMassachusettsIslFIPS2002M
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Massachusetts_Isl_FIPS_2002_M.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneMassachusettsIslFIPS2002M
						     {
							    // The name ends in "M" rather than "Meters", a shortened form that
							    // several properties in this class use. It has no effect on what
							    // the getter returns.
							    get
							    {
								    // Passes 3583, two below the Massachusetts property above it.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3583);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneMichiganCentralFIPS2112M
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Michigan_Central_FIPS_2112_M.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneMichiganCentralFIPS2112M
						     {
							    get
							    {
								    // Passes 3587. Michigan Central, North and South take 3587,
								    // 3589 and 3592, so the last step is three.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3587);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneMichiganNorthFIPS2111Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Michigan_North_FIPS_2111_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneMichiganNorthFIPS2111Meters
						     {
							    get
							    {
								    // Passes 3589, two above Michigan Central.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3589);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneMichiganSouthFIPS2113Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Michigan_South_FIPS_2113_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneMichiganSouthFIPS2113Meters
						     {
							    get
							    {
								    // Passes 3592, three above Michigan North. Neither class here
								    // uses 3590 or 3591.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3592);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneMinnesotaCentralFIPS2202M
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Minnesota_Central_FIPS_2202_M.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneMinnesotaCentralFIPS2202M
						     {
							    get
							    {
								    // Passes 3594. The Minnesota zones take three consecutive
								    // numbers, 3594 to 3596.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3594);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneMinnesotaNorthFIPS2201Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Minnesota_North_FIPS_2201_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneMinnesotaNorthFIPS2201Meters
						     {
							    get
							    {
								    // Passes 3595, one above Minnesota Central.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3595);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneMinnesotaSouthFIPS2203Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Minnesota_South_FIPS_2203_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneMinnesotaSouthFIPS2203Meters
						     {
							    get
							    {
								    // Passes 3596, the last of the three consecutive Minnesota
								    // literals.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3596);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneMississippiEastFIPS2301M
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Mississippi_East_FIPS_2301_M.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneMississippiEastFIPS2301M
						     {
							    get
							    {
								    // Passes 3597. Mississippi East and West take 3597 and 3599.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3597);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneMississippiWestFIPS2302M
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Mississippi_West_FIPS_2302_M.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneMississippiWestFIPS2302M
						     {
							    get
							    {
								    // Passes 3599, two above Mississippi East.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3599);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneMissouriCentralFIPS2402M
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Missouri_Central_FIPS_2402_M.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneMissouriCentralFIPS2402M
						     {
							    get
							    {
								    // Passes 3601. The Missouri zones take consecutive numbers:
								    // Central 3601, East 3602, West 3603.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3601);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneMissouriEastFIPS2401Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Missouri_East_FIPS_2401_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneMissouriEastFIPS2401Meters
						     {
							    get
							    {
								    // Passes 3602, one above Missouri Central.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3602);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneMissouriWestFIPS2403Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Missouri_West_FIPS_2403_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneMissouriWestFIPS2403Meters
						     {
							    get
							    {
								    // Passes 3603, the last of the Missouri group.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3603);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneMontanaFIPS2500Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Montana_FIPS_2500_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneMontanaFIPS2500Meters
						     {
							    get
							    {
								    // Passes 3604, one above Missouri West, for the single Montana
								    // zone.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3604);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneNebraskaFIPS2600Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Nebraska_FIPS_2600_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneNebraskaFIPS2600Meters
						     {
							    get
							    {
								    // Passes 3606 for the single Nebraska zone. 3605 appears
								    // nowhere in this document.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3606);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneNevadaCentralFIPS2702Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Nevada_Central_FIPS_2702_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneNevadaCentralFIPS2702Meters
						     {
							    get
							    {
								    // Passes 3607. The Nevada zones step by two: Central 3607,
								    // East 3609, West 3611.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3607);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneNevadaEastFIPS2701Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Nevada_East_FIPS_2701_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneNevadaEastFIPS2701Meters
						     {
							    get
							    {
								    // Passes 3609, two above Nevada Central.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3609);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneNevadaWestFIPS2703Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Nevada_West_FIPS_2703_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneNevadaWestFIPS2703Meters
						     {
							    get
							    {
								    // Passes 3611, two above Nevada East.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3611);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneNewHampshireFIPS2800Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_New_Hampshire_FIPS_2800_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneNewHampshireFIPS2800Meters
						     {
							    get
							    {
								    // Passes 3613 for the single New Hampshire zone.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3613);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneNewJerseyFIPS2900Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_New_Jersey_FIPS_2900_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneNewJerseyFIPS2900Meters
						     {
							    get
							    {
								    // Passes 3615 for the single New Jersey zone.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3615);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneNewMexicoCentralFIPS3002M
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_New_Mexico_Central_FIPS_3002_M.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneNewMexicoCentralFIPS3002M
						     {
							    // No caching or locking appears here, so concurrent reads each
							    // make their own factory call.
							    get
							    {
								    // Passes 3617. The New Mexico zones step by two: Central 3617,
								    // East 3619, West 3621.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3617);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneNewMexicoEastFIPS3001Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_New_Mexico_East_FIPS_3001_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneNewMexicoEastFIPS3001Meters
						     {
							    get
							    {
								    // Passes 3619, two above New Mexico Central.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3619);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneNewMexicoWestFIPS3003Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_New_Mexico_West_FIPS_3003_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneNewMexicoWestFIPS3003Meters
						     {
							    get
							    {
								    // Passes 3621, two above New Mexico East.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3621);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneNewYorkCentralFIPS3102M
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_New_York_Central_FIPS_3102_M.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneNewYorkCentralFIPS3102M
						     {
							    get
							    {
								    // Passes 3623. The New York zones take 3623, 3625, 3627 and
								    // 3629 in alphabetical order.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3623);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneNewYorkEastFIPS3101Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_New_York_East_FIPS_3101_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneNewYorkEastFIPS3101Meters
						     {
							    get
							    {
								    // Passes 3625, two above New York Central.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3625);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneNewYorkLongIslFIPS3104M
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_New_York_Long_Isl_FIPS_3104_M.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneNewYorkLongIslFIPS3104M
						     {
							    get
							    {
								    // Passes 3627. "Long Isl" in the name is kept as it stands and
								    // does not change the call.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3627);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneNewYorkWestFIPS3103Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_New_York_West_FIPS_3103_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneNewYorkWestFIPS3103Meters
						     {
							    get
							    {
								    // Passes 3629, the highest of the New York literals.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3629);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneNorthCarolinaFIPS3200Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_North_Carolina_FIPS_3200_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneNorthCarolinaFIPS3200Meters
						     {
							    get
							    {
								    // Passes 3631 for the single North Carolina zone.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3631);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneNorthDakotaNFIPS3301Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_North_Dakota_N_FIPS_3301_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneNorthDakotaNFIPS3301Meters
						     {
							    get
							    {
								    // Passes 3633. North Dakota N and S take 3633 and 3635.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3633);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneNorthDakotaSFIPS3302Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_North_Dakota_S_FIPS_3302_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneNorthDakotaSFIPS3302Meters
						     {
							    get
							    {
								    // Passes 3635, two above North Dakota N.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3635);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneOhioNorthFIPS3401Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Ohio_North_FIPS_3401_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneOhioNorthFIPS3401Meters
						     {
							    get
							    {
								    // Passes 3637. Ohio North and South use consecutive numbers,
								    // 3637 and 3638.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3637);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneOhioSouthFIPS3402Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Ohio_South_FIPS_3402_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneOhioSouthFIPS3402Meters
						     {
							    get
							    {
								    // Passes 3638, only one above Ohio North.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3638);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneOklahomaNorthFIPS3501Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Oklahoma_North_FIPS_3501_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneOklahomaNorthFIPS3501Meters
						     {
							    get
							    {
								    // Passes 3639, one above Ohio South. Oklahoma South follows
								    // with 3641.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3639);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneOklahomaSouthFIPS3502Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Oklahoma_South_FIPS_3502_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneOklahomaSouthFIPS3502Meters
						     {
							    get
							    {
								    // Passes 3641. The next literal, Oregon North's 3645, skips
								    // 3642 to 3644.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3641);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneOregonNorthFIPS3601Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Oregon_North_FIPS_3601_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneOregonNorthFIPS3601Meters
						     {
							    get
							    {
								    // Passes 3645, four above Oklahoma South.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3645);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneOregonSouthFIPS3602Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Oregon_South_FIPS_3602_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneOregonSouthFIPS3602Meters
						     {
							    get
							    {
								    // Passes 3647, two above Oregon North.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3647);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlanePennsylvaniaNorthFIPS3701M
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Pennsylvania_North_FIPS_3701_M.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlanePennsylvaniaNorthFIPS3701M
						     {
							    get
							    {
								    // Passes 3649. Pennsylvania North and South take 3649 and
								    // 3651.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3649);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlanePennsylvaniaSouthFIPS3702M
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Pennsylvania_South_FIPS_3702_M.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlanePennsylvaniaSouthFIPS3702M
						     {
							    get
							    {
								    // Passes 3651. The next four-digit literal, Rhode Island's, is
								    // 3653.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3651);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlanePRVIFIPS5200M
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_PRVI_FIPS_5200_M.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlanePRVIFIPS5200M
						     {
							    // This getter has the same shape as the others. Only the size of
							    // its literal sets it apart.
							    get
							    {
								    // Passes 102647, a six-digit number unlike the four-digit
								    // literals around it. Listed alphabetically between
								    // Pennsylvania (3651) and Rhode Island (3653), it fits easily
								    // in the int argument and does not disturb its neighbours.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(102647);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneRhodeIslandFIPS3800Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Rhode_Island_FIPS_3800_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneRhodeIslandFIPS3800Meters
						     {
							    get
							    {
								    // Passes 3653, two above Pennsylvania South. The four-digit
								    // run picks up again after the six-digit entry above.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3653);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneSouthCarolinaFIPS3900Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_South_Carolina_FIPS_3900_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneSouthCarolinaFIPS3900Meters
						     {
							    get
							    {
								    // Passes 3655 for the single South Carolina zone.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3655);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneSouthDakotaNFIPS4001Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_South_Dakota_N_FIPS_4001_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneSouthDakotaNFIPS4001Meters
						     {
							    get
							    {
								    // Passes 3657. South Dakota N and S take 3657 and 3659.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3657);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneSouthDakotaSFIPS4002Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_South_Dakota_S_FIPS_4002_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneSouthDakotaSFIPS4002Meters
						     {
							    get
							    {
								    // Passes 3659, two above South Dakota N.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3659);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneTennesseeFIPS4100Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Tennessee_FIPS_4100_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneTennesseeFIPS4100Meters
						     {
							    get
							    {
								    // Passes 3661 for the single Tennessee zone.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3661);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneTexasCentralFIPS4203Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Texas_Central_FIPS_4203_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneTexasCentralFIPS4203Meters
						     {
							    get
							    {
								    // Passes 3663. Texas Central is listed first but is not part
								    // of a steady run: the other Texas zones use 3667 to 3673, out
								    // of listing order.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3663);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneTexasNCentralFIPS4202Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Texas_N_Central_FIPS_4202_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneTexasNCentralFIPS4202Meters
						     {
							    // The listing is alphabetical, so Texas N Central comes before
							    // Texas North even though its literal is higher.
							    get
							    {
								    // Passes 3669, two above Texas North's 3667, which is listed
								    // after it.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3669);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneTexasNorthFIPS4201Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Texas_North_FIPS_4201_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneTexasNorthFIPS4201Meters
						     {
							    get
							    {
								    // Passes 3667, lower than the N Central property above it.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3667);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneTexasSCentralFIPS4204Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Texas_S_Central_FIPS_4204_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneTexasSCentralFIPS4204Meters
						     {
							    get
							    {
								    // Passes 3673, two above Texas South's 3671, which is listed
								    // after it. The Texas numbers run North 3667, N Central 3669,
								    // South 3671, S Central 3673.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3673);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneTexasSouthFIPS4205Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Texas_South_FIPS_4205_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneTexasSouthFIPS4205Meters
						     {
							    get
							    {
								    // Passes 3671. This is below S Central even though South comes
								    // later in the list.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3671);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneUtahCentralFIPS4302Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Utah_Central_FIPS_4302_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneUtahCentralFIPS4302Meters
						     {
							    get
							    {
								    // Passes 3675. The Utah zones step by three: Central 3675,
								    // North 3678, South 3681.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3675);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneUtahNorthFIPS4301Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Utah_North_FIPS_4301_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneUtahNorthFIPS4301Meters
						     {
							    get
							    {
								    // Passes 3678, three above Utah Central.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3678);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneUtahSouthFIPS4303Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Utah_South_FIPS_4303_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneUtahSouthFIPS4303Meters
						     {
							    get
							    {
								    // Passes 3681, three above Utah North.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3681);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneVermontFIPS4400Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Vermont_FIPS_4400_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneVermontFIPS4400Meters
						     {
							    get
							    {
								    // Passes 3684 for the single Vermont zone, three above Utah
								    // South.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3684);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneVirginiaNorthFIPS4501Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Virginia_North_FIPS_4501_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneVirginiaNorthFIPS4501Meters
						     {
							    get
							    {
								    // Passes 3685, one above Vermont. Virginia North and South
								    // take 3685 and 3687.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3685);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneVirginiaSouthFIPS4502Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Virginia_South_FIPS_4502_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneVirginiaSouthFIPS4502Meters
						     {
							    get
							    {
								    // Passes 3687, two above Virginia North.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3687);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneWashingtonNorthFIPS4601M
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Washington_North_FIPS_4601_M.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneWashingtonNorthFIPS4601M
						     {
							    get
							    {
								    // Passes 3689. Washington North and South take 3689 and 3691.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3689);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneWashingtonSouthFIPS4602M
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Washington_South_FIPS_4602_M.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneWashingtonSouthFIPS4602M
						     {
							    get
							    {
								    // Passes 3691, two above Washington North.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3691);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneWestVirginiaNFIPS4701Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_West_Virginia_N_FIPS_4701_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneWestVirginiaNFIPS4701Meters
						     {
							    get
							    {
								    // Passes 3693. West Virginia N and S use consecutive numbers,
								    // 3693 and 3694.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3693);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneWestVirginiaSFIPS4702Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_West_Virginia_S_FIPS_4702_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneWestVirginiaSFIPS4702Meters
						     {
							    get
							    {
								    // Passes 3694, one above West Virginia N.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3694);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneWisconsinCentralFIPS4802M
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Wisconsin_Central_FIPS_4802_M.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneWisconsinCentralFIPS4802M
						     {
							    get
							    {
								    // Passes 3695. The Wisconsin zones step by two: Central 3695,
								    // North 3697, South 3699.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3695);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneWisconsinNorthFIPS4801Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Wisconsin_North_FIPS_4801_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneWisconsinNorthFIPS4801Meters
						     {
							    get
							    {
								    // Passes 3697, two above Wisconsin Central.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3697);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneWisconsinSouthFIPS4803Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Wisconsin_South_FIPS_4803_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneWisconsinSouthFIPS4803Meters
						     {
							    get
							    {
								    // Passes 3699, two above Wisconsin North. The next literal,
								    // Wyoming East's, is 3702.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3699);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneWyomingEastFIPS4901Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Wyoming_East_FIPS_4901_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneWyomingEastFIPS4901Meters
						     {
							    get
							    {
								    // Passes 3702. The four Wyoming zones take consecutive numbers
								    // 3702 to 3705, although their alphabetical listing puts East
								    // before E Central.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3702);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneWyomingECentralFIPS4902M
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Wyoming_E_Central_FIPS_4902_M.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneWyomingECentralFIPS4902M
						     {
							    get
							    {
								    // Passes 3703, one above Wyoming East.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3703);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneWyomingWCentralFIPS4903M
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Wyoming_W_Central_FIPS_4903_M.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneWyomingWCentralFIPS4903M
						     {
							    get
							    {
								    // Passes 3704, one above Wyoming E Central.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3704);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneWyomingWestFIPS4904Meters
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Wyoming_West_FIPS_4904_Meters.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneWyomingWestFIPS4904Meters
						     {
							    // This is the last property of the meters class. The feet class
							    // that follows repeats the same getter shape.
							    get
							    {
								    // Passes 3705, the highest four-digit literal in the document.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3705);
								    return csObj1;
							    }
						     }
						        #endregion 
                            }
					        #endregion 
                    #region NAD1983NSRS2007USFeet
                            /// <summary>
					        /// NAD 1983 (NSRS2007) US Feet Class - extended by return objects
					        /// </summary>
					        public static partial class NAD1983NSRS2007USFeet
					        {
                             #region NAD1983NSRS2007StatePlaneArkansasNorthFIPS0301USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Arkansas_North_FIPS_0301_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneArkansasNorthFIPS0301USFeet
						     {
							    // The feet class mirrors the meters class: a static catalogue
							    // whose getters each hand one literal to the same factory and keep
							    // nothing.
							    get
							    {
								    // Passes 3485, the lowest literal in the document. No meters
								    // property here pairs with Arkansas.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3485);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneArkansasSouthFIPS0302USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Arkansas_South_FIPS_0302_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneArkansasSouthFIPS0302USFeet
						     {
							    get
							    {
								    // Passes 3487, two above Arkansas North. Like Arkansas North,
								    // it has no meters counterpart in this document.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3487);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneCaliforniaIFIPS0401USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_California_I_FIPS_0401_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneCaliforniaIFIPS0401USFeet
						     {
							    get
							    {
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3490);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneCaliforniaIIFIPS0402USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_California_II_FIPS_0402_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneCaliforniaIIFIPS0402USFeet
						     {
							    get
							    {
								    // Passes 3492, two above California I.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3492);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneCaliforniaIIIFIPS0403USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_California_III_FIPS_0403_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneCaliforniaIIIFIPS0403USFeet
						     {
							    get
							    {
								    // Passes 3494, one below the meters California IV literal,
								    // 3495.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3494);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneCaliforniaIVFIPS0404USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_California_IV_FIPS_0404_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneCaliforniaIVFIPS0404USFeet
						     {
							    get
							    {
								    // Passes 3496, one above the meters California IV property's
								    // 3495. From here on, each feet literal is its meters
								    // partner's plus one.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3496);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneCaliforniaVFIPS0405USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_California_V_FIPS_0405_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneCaliforniaVFIPS0405USFeet
						     {
							    get
							    {
								    // Passes 3498, paired with 3497 in the meters class.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3498);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneCaliforniaVIFIPS0406USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_California_VI_FIPS_0406_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneCaliforniaVIFIPS0406USFeet
						     {
							    get
							    {
								    // Passes 3500, paired with 3499 in the meters class.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3500);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneColoradoCentralFIPS0502USFt
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Colorado_Central_FIPS_0502_US_Ft.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneColoradoCentralFIPS0502USFt
						     {
							    // Property and summary end in "USFt" and "US_Ft" rather than
							    // "USFeet"; only the literal on the next line affects the result.
							    get
							    {
								    // Passes 3502, paired with 3501 for Colorado Central in
								    // meters.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3502);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneColoradoNorthFIPS0501USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Colorado_North_FIPS_0501_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneColoradoNorthFIPS0501USFeet
						     {
							    get
							    {
								    // Passes 3504, paired with 3503 in the meters class.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3504);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneColoradoSouthFIPS0503USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Colorado_South_FIPS_0503_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneColoradoSouthFIPS0503USFeet
						     {
							    get
							    {
								    // Passes 3506, paired with 3505 in the meters class.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3506);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneConnecticutFIPS0600USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Connecticut_FIPS_0600_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneConnecticutFIPS0600USFeet
						     {
							    get
							    {
								    // Passes 3508, paired with 3507 for Connecticut in meters.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3508);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneDelawareFIPS0700USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Delaware_FIPS_0700_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneDelawareFIPS0700USFeet
						     {
							    get
							    {
								    // Passes 3510, paired with 3509 for Delaware in meters.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3510);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneFloridaEastFIPS0901USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Florida_East_FIPS_0901_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneFloridaEastFIPS0901USFeet
						     {
							    get
							    {
								    // Passes 3512, paired with 3511. The next feet literal,
								    // Florida North's, is 3515 because 3513 is unused.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3512);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneFloridaNorthFIPS0903USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Florida_North_FIPS_0903_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneFloridaNorthFIPS0903USFeet
						     {
							    get
							    {
								    // Passes 3515, paired with 3514 in the meters class.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3515);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneFloridaWestFIPS0902USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Florida_West_FIPS_0902_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneFloridaWestFIPS0902USFeet
						     {
							    get
							    {
								    // Passes 3517, paired with 3516 for Florida West in meters.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3517);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneGeorgiaEastFIPS1001USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Georgia_East_FIPS_1001_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneGeorgiaEastFIPS1001USFeet
						     {
							    get
							    {
								    // Passes 3519, paired with 3518 for Georgia East in meters.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3519);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneGeorgiaWestFIPS1002USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Georgia_West_FIPS_1002_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneGeorgiaWestFIPS1002USFeet
						     {
							    get
							    {
								    // Passes 3521, paired with 3520 for Georgia West in meters.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3521);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneIdahoCentralFIPS1102USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Idaho_Central_FIPS_1102_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneIdahoCentralFIPS1102USFeet
						     {
							    get
							    {
								    // Passes 3523, paired with 3522 for Idaho Central in meters.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3523);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneIdahoEastFIPS1101USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Idaho_East_FIPS_1101_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneIdahoEastFIPS1101USFeet
						     {
							    get
							    {
								    // Passes 3525, paired with 3524 for Idaho East in meters.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3525);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneIdahoWestFIPS1103USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Idaho_West_FIPS_1103_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneIdahoWestFIPS1103USFeet
						     {
							    get
							    {
								    // Passes 3527, paired with 3526 for Idaho West in meters.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3527);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneIllinoisEastFIPS1201USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Illinois_East_FIPS_1201_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneIllinoisEastFIPS1201USFeet
						     {
							    get
							    {
								    // Passes 3529, paired with 3528 for Illinois East in meters.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3529);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneIllinoisWestFIPS1202USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Illinois_West_FIPS_1202_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneIllinoisWestFIPS1202USFeet
						     {
							    get
							    {
								    // Passes 3531, paired with 3530 for Illinois West in meters.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3531);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneIndianaEastFIPS1301USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Indiana_East_FIPS_1301_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneIndianaEastFIPS1301USFeet
						     {
							    get
							    {
								    // Passes 3533, paired with 3532 for Indiana East in meters.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3533);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneIndianaWestFIPS1302USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Indiana_West_FIPS_1302_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneIndianaWestFIPS1302USFeet
						     {
							    get
							    {
								    // Passes 3535, paired with 3534 for Indiana West in meters.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3535);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneIowaNorthFIPS1401USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Iowa_North_FIPS_1401_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneIowaNorthFIPS1401USFeet
						     {
							    get
							    {
								    // Passes 3537, paired with 3536 for Iowa North in meters.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3537);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneIowaSouthFIPS1402USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Iowa_South_FIPS_1402_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneIowaSouthFIPS1402USFeet
						     {
							    get
							    {
								    // Passes 3539, paired with 3538 for Iowa South in meters.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3539);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneKansasNorthFIPS1501USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Kansas_North_FIPS_1501_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneKansasNorthFIPS1501USFeet
						     {
							    get
							    {
								    // Passes 3541, paired with 3540 for Kansas North in meters.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3541);
								    return csObj1;
							    }
						     }
						        #endregion 
                             #region NAD1983NSRS2007StatePlaneKansasSouthFIPS1502USFeet
                             /// <summary>
						     /// NAD_1983_NSRS2007_StatePlane_Kansas_South_FIPS_1502_Feet.
						     /// </summary>
						     public static CoordinateSystem NAD1983NSRS2007StatePlaneKansasSouthFIPS1502USFeet
						     {
							    // This is the last property of the feet class; the meters class
							    // continues with more states that have no feet entry here.
							    get
							    {
								    // Passes 3543, paired with 3542 for Kansas South in meters.
								    // This is the highest literal in the feet class.
								    CoordinateSystem csObj1 = CoordinateSystem.CreateLightWeightInstance(3543);
								    return csObj1;
							    }
						     }
						        #endregion 
                            }
					        #endregion 
                }
				    #endregion
			}
			#endregion
    }
}
