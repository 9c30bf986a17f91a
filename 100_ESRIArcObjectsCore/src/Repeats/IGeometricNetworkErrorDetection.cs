/*
 * Declares a COM interface reached through IUnknown vtable slots, so its four methods are called
 * by declaration order, and moving or inserting one shifts every later slot.
 */
namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("8BF5C9A4-6D40-11D4-A0B4-00C04F6BDD84")]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeometricNetworkErrorDetection {
        [return: MarshalAs(UnmanagedType.Interface)]
        ISet CreateSelectionSetFromErrorTable();
        
        void CreateErrorTable([In] [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Interface)] out ITable ErrorTable);
        
        /// <summary>
        /// The error type, envelope and input set go in by value; the resulting set comes back only
        /// through the out parameter.
        /// </summary>
        void DetectNetworkErrors([In] esriNetworkErrorType errorType, [In] [MarshalAs(UnmanagedType.Interface)] IEnvelope AreaOfInterest, [In] [MarshalAs(UnmanagedType.Interface)] ISet selectionSets, [MarshalAs(UnmanagedType.Interface)] out ISet problemSelectionSets);
        
        void DeleteNetworkElements([In] [MarshalAs(UnmanagedType.Interface)] ISet selectionSets);
    }
}
