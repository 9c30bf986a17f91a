// Copied from part 097 (the same struct stands in 138); the connection-point interfaces here use it.
namespace ESRI.ArcGIS.Display {
    using System.Runtime.InteropServices;


    /// <summary>
    /// Pack 4 keeps the field layout aligned with the native structure.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagCONNECTDATA {

        [MarshalAs(UnmanagedType.IUnknown)]
        public object pUnk;
        public uint dwCookie;
    }
}
