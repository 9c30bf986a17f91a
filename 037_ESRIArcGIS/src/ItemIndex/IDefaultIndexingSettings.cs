/*
 * Declares a COM interface, bound by its GUID and called through IUnknown, whose methods each
 * return a string. Two take a project path and a test-mode flag, one takes a project path alone,
 * and the rest take no arguments. Members must keep their declared order, because calls go through
 * the native vtable by slot.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ItemIndex
{
    [ComImport]
    [Guid("FD86E754-5596-4164-81F0-B68C0619D03E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDefaultIndexingSettings
    {
        string GetSearchResourceFolder();
        string GetDefaultIndexRootFolder();
        string GetDefaultTempProjectIndexRootFolder(string projectPath, bool bTestMode);
        string GetDefaultResourceIndexFolder();
        string GetDefaultProjectIndexFolder(string projectPath);
        string GetDefaultTempProjectIndexFolder(string projectPath, bool bTestMode);
        string GetDefaultThumbnailFolder();
        string GetDefaultLogPath();
        string GetDefaultLogMTLPath();
        string GetDefaultLogTDNPath();
        string GetDefaultLogIntermediatePath();
        string GetDefaultConfigFolder();
        string GetDefaultConfigPath();
        string GetDefaultConnectionsFolderPath();
        string GetInstallDir();
    }
}
