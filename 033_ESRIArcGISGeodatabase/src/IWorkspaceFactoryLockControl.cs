/*
 * Declares a COM interface that reports through a read-only bool whether schema locking is on, and
 * turns it on or off with two parameterless calls.
 */
namespace ESRI.ArcGIS.Geodatabase {
	using System;
	using System.Runtime.InteropServices;

        [ComImport()]
        [Guid("61117908-069F-48AB-A344-7A9E4394DEDF")]
        [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IWorkspaceFactoryLockControl {
            
            [DispId(1610678272)]
            bool SchemaLockingEnabled {
            get; }
            
    
    void EnableSchemaLocking();

    void DisableSchemaLocking();

    }

}
