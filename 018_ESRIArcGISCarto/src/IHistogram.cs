// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// The values and their counts of a histogram.
    /// </summary>
    [ComImport, Guid("3C614401-A22B-4E7B-9C52-4209803D6C39"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHistogram
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetHistogram([MarshalAs(UnmanagedType.Struct)] out object doubleArrayValues, [MarshalAs(UnmanagedType.Struct)] out object longArrayFrequencies);
    }
}
