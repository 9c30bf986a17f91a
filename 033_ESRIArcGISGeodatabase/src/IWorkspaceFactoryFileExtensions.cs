/*
 * Declares a read-only COM interface with two string properties, RelevantExtensions and
 * ActivationExtensions, each returned from the native object as a BSTR and exposed to managed code
 * as a string.
 */
namespace ESRI.ArcGIS.Geodatabase {
	using System;
	using System.Runtime.InteropServices;

        [ComImport()]
        [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
        [Guid("9EA6F82B-80AE-4702-9906-2C90AC40C227")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IWorkspaceFactoryFileExtensions {
            
            [DispId(1610678272)]
            string RelevantExtensions {
            [return: MarshalAs(UnmanagedType.BStr)] get; }
            
            [DispId(1610678273)]
            string ActivationExtensions {
            [return: MarshalAs(UnmanagedType.BStr)] get; }
            
    
    }

}
