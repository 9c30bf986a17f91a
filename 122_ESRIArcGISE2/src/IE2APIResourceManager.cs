// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    /// <summary>
    /// Declares a string lookup keyed by esriE2APIStringRes with up to three BSTR arguments, and a
    /// generic dialog shown against an IE2 instance that returns an int. Slot order follows member
    /// order.
    /// </summary>
    [ComImport]
    [Guid("B26AD237-954C-4848-9677-DC85EFE51C47")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2APIResourceManager
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetString(esriE2APIStringRes eE2APIStringRes, [MarshalAs(UnmanagedType.BStr)] string bsStr1, [MarshalAs(UnmanagedType.BStr)] string bsStr2, [MarshalAs(UnmanagedType.BStr)] string bsStr3);
        int ShowGenericDialog([MarshalAs(UnmanagedType.Interface)] IE2 pE2, esriE2MessageBoxType eType, [MarshalAs(UnmanagedType.BStr)] string bsMessage);
    }
}
