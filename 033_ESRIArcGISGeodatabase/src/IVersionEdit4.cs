// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Offers one reconcile call against a named target version, steered by four flags for locking,
    /// aborting on conflicts, which side wins and column-level detection, returning a bool.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FE61B80F-2991-4A52-9741-9AB949CB9DB8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVersionEdit4
    {
        bool Reconcile4([In, MarshalAs(UnmanagedType.BStr)] string targetVersionName, [In] bool acquireLock, [In] bool abortIfConflicts, [In] bool childWins, [In] bool columnLevel);
    }
}
