/*
 * Lets a native result hold child results. AddResult takes another IE2Result and RemoveResult
 * drops one by index, so results can nest.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport()]
    [Guid("C92F8AA9-2CFC-4CD5-B84A-8FC5052E4F04")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2Result
    {
        void AddResult([In, MarshalAs(UnmanagedType.Interface)] IE2Result pResult);

        void RemoveResult([In] int index);
    }
}
