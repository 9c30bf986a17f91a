/*
 * Declares a read-only COM interface giving a version history entry's description as a BSTR string
 * and its date as a double.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("04E64C46-2619-49B6-B3E9-9110AAF157CB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport]
    public interface ISdeVersionHistoryInfo
    {
        [DispId(1610678272)]
        string Description { [DispId(1610678272)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1610678273)]
        double Date { [DispId(1610678273)] get; }
    }
}
