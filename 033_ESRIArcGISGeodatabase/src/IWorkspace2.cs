// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Asks a workspace whether a name is already used for a dataset type, through a parameterized
    /// property getter that C# calls directly as get_NameExists.
    /// </summary>
    [ComImport, Guid("C6395436-AE5A-47E3-9C6A-BE7C7E5F70E1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IWorkspace2
    {
        [SpecialName]
        bool get_NameExists([In] esriDatasetType Type, [In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
