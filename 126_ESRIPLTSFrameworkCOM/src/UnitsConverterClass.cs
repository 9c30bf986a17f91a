/*
 * Wraps a COM class that converts double values: Initialize receives a UnitConversionsCollection
 * and a default conversion ID, Convert takes only a value, and ConvertSpecial also names the
 * conversion to use by ID.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS;
    
    
    /// <summary>
    /// ComImport with this Guid makes new create the registered COM object, and each extern method
    /// has no managed body, so every call is forwarded to that object.
    /// </summary>
    [TypeLibType(((short)(2)))]
    [Guid("6F0ED643-97B4-4DD7-B1C6-49B20E0DEB5F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class UnitsConverterClass : IUnitsConverter, UnitsConverter {
        
        // Methods
        [DispId(1)]
        public virtual extern double Convert([In()] double dValue);
        [DispId(2)]
        public virtual extern double ConvertSpecial([In()] int lConversionID, [In()] double dValue);
        [DispId(4)]
        public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] UnitConversionsCollection ipUnitConversionsCollection, [In()] int lDefaultConversionID);
    }
}
