// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;

namespace ESRI.Production.Desktop
{
    [Guid("5B10A302-56C5-4866-A937-3A4624F3D3B8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRevCommitErrorDialog
    {
        /// <summary>
        /// Initialize is the only input. The four results, including the int Severity, are
        /// get-only.
        /// </summary>
        void Initialize(AppRef ipApp);
        bool Cancelled { get; }
        string CommitString { get; }
        int Severity { get; }
        string Notes { get; }
    }
}
