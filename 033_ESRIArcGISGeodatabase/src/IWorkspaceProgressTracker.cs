/*
 * Declares a COM interface with a single read-write CancelTracker property, which passes an
 * ITrackCancel interface pointer to and from the native object.
 */
namespace ESRI.ArcGIS.Geodatabase {
	using System;
	using System.Runtime.InteropServices;
	using ESRI.ArcGIS.esriSystem;

        [ComImport()]
        [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
        [Guid("4E3A0D23-6213-4B78-9A2F-B9286D34E3D3")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IWorkspaceProgressTracker {
            
            [DispId(1610678272)]
            ITrackCancel CancelTracker {
            [return: MarshalAs(UnmanagedType.Interface)] get;
            [param: In, MarshalAs(UnmanagedType.Interface)] set; }
            
    
    }

}
