/*
 * Declares a COM interface for schema caching in which some calls act on one workspace, passed as
 * an interface pointer, and matching calls act on all caches at once.
 */
namespace ESRI.ArcGIS.Geodatabase {
	using System;
	using System.Runtime.InteropServices;

        [ComImport()]
        [Guid("968AB1EA-7C1F-4AA1-9055-CA98CB622278")]
        [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        public interface IWorkspaceFactorySchemaCache {
            
    void EnableSchemaCaching();

    void DisableSchemaCaching();

    void EnableSchemaCache(
                [In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

    void EnableAllSchemaCaches();

    void DisableSchemaCache(
                [In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

    void DisableAllSchemaCaches();

    /// <summary>
    /// Returns a bool for one workspace, and IsAnySchemaCacheStale below asks the same question
    /// with no argument.
    /// </summary>
    bool IsSchemaCacheStale(
                [In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

    bool IsAnySchemaCacheStale();

    void RefreshSchemaCache(
                [In, MarshalAs(UnmanagedType.Interface)] IWorkspace Workspace);

    void RefreshAllSchemaCaches();

    }

}
