/*
 * Wraps a COM utility that computes magnetic field values for a given latitude, longitude, date
 * and altitude. ProcessMagneticElements fills all nine values in a single call, each Get method
 * returns one of them, and GetYearRange reports a span of years. Every method except GetYearRange
 * returns a bool. All of those except GetMagneticElements also pass back an error-message string.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS;
    
    
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("41A6A942-0D00-4AE4-AEF9-96155334D9F3")]
    [TypeLibType(((short)(2)))]
    [ComImport()]
    public class WMMUtilityClass : WMMUtility, IWMMUtility {
        
        // Methods
        public virtual extern bool ProcessMagneticElements([In()] double dLatitude, [In()] double dLongitude, [In()] double dDate, [In()] double dAltitude, [In()] ref double dpParallel1, [In()] ref double dpParallel2, [In()] ref double dpSemiMajorAxis, [In()] ref double dpSemiMinorAxis, [In()] [Out()] ref double dpNortherly, [In()] [Out()] ref double dpEasterly, [In()] [Out()] ref double dpVertical, [In()] [Out()] ref double dpHorizontal_Intensity, [In()] [Out()] ref double dpTotal_Intensity, [In()] [Out()] ref double dpInclination, [In()] [Out()] ref double dpDeclination, [In()] [Out()] ref double dpGrid_Variation, [In()] [Out()] ref double dpAnnual_Drift, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string spError_Message);
        /// <summary>
        /// The inclination is passed by ref, so C# requires it to be assigned before the call even
        /// though it carries the result; only the message uses out.
        /// </summary>
        public virtual extern bool GetInclination([In()] double dLatitude, [In()] double dLongitude, [In()] double dDate, [In()] double dAltitude, [In()] [Out()] ref double dpInclination, [MarshalAs(UnmanagedType.BStr), Out()] out string spError_Message);
        public virtual extern bool GetDeclination([In()] double dLatitude, [In()] double dLongitude, [In()] double dDate, [In()] double dAltitude, [In()] [Out()] ref double dpDeclination, [MarshalAs(UnmanagedType.BStr), Out()] out string spError_Message);
        /// <summary>
        /// This method takes no latitude or longitude, only a date, an altitude and an int of
        /// output parameters. The enumerator is marshalled both in and out by ref, so the COM side
        /// can read it and hand back a different one.
        /// </summary>
        public virtual extern bool GetMagneticElements([In()] double dDate, [In()] double dAltitude, [In()] int intOutputParameters, [In()] [Out()] [MarshalAs(UnmanagedType.Interface)] ref IEnumMagneticElements ipEnumMagneticElements);
        /// <summary>
        /// The order is reversed here: the drift uses out, but the message is ref and must be
        /// assigned before the call.
        /// </summary>
        public virtual extern bool GetAnnualDrift([In()] double dLatitude, [In()] double dLongitude, [In()] double dDate, [In()] double dAltitude, out double dpAnnualDrift, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string spError_Message);
        /// <summary>
        /// This is the only single-value getter that, like ProcessMagneticElements, takes the two
        /// parallels and the semi-major and semi-minor axes.
        /// </summary>
        public virtual extern bool GetGridVariation([In()] double dLatitude, [In()] double dLongitude, [In()] double dDate, [In()] double dAltitude, [In()] ref double dpParallel1, [In()] ref double dpParallel2, [In()] ref double dpSemiMajorAxis, [In()] ref double dpSemiMinorAxis, out double dpGridVariation, [MarshalAs(UnmanagedType.BStr), Out()] out string spError_Message);
        public virtual extern bool GetTotalIntensity([In()] double dLatitude, [In()] double dLongitude, [In()] double dDate, [In()] double dAltitude, out double dpTotalIntensity, [MarshalAs(UnmanagedType.BStr), Out()] out string spError_Message);
        public virtual extern bool GetHorizontalIntensity([In()] double dLatitude, [In()] double dLongitude, [In()] double dDate, [In()] double dAltitude, out double dpHorizontalIntensity, [MarshalAs(UnmanagedType.BStr), Out()] out string spError_Message);
        /// <summary>
        /// Both bounds come back through out parameters as doubles, the same type as the dDate
        /// argument taken by the other methods.
        /// </summary>
        public virtual extern void GetYearRange(out double dpMinYear, out double dpMaxYear);
    }
}
