// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    /// <summary>
    /// Declares Next, which returns an E2Feature, Reset, and GetEnvelope, which returns an
    /// E2Envelope. Member order fixes the vtable slots.
    /// </summary>
    [ComImport]
    [Guid("33E55B8A-41FB-4D7A-9B41-F3FB9F2834DC")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2FeatureSet
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        E2Feature Next();
        void Reset();
        [return: MarshalAs(UnmanagedType.Interface)]
        E2Envelope GetEnvelope();
    }
}
