/*
 * Wraps a COM collection of UnitsRounder objects keyed by integer IDs. Add stores a rounder under
 * an ID, GetRounder reads entries by position and reports each entry's ID through an out
 * parameter, and FindRounder looks a rounder up by its ID.
 */
namespace ESRI.PLTS.Framework.COM {
    using System;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS;
    
    
    [TypeLibType(((short)(2)))]
    [Guid("D7677D96-9326-4B83-B1B5-1F5757A2BAF0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class UnitsRounderCollectionClass : IUnitsRounderCollection, UnitsRounderCollection {
        
        // Methods
        [DispId(1)]
        public virtual extern void Add([In()] int lID, [In()] [MarshalAs(UnmanagedType.Interface)] UnitsRounder ipRounder);
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UnitsRounder GetRounder([In()] int lIndex, [Out()] out int lID);
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern UnitsRounder FindRounder([In()] int lID);
    }
}
