/*
 * Reports server capabilities, either as two out arrays of supported and unsupported ones or one
 * at a time through an indexer.
 */
namespace ESRI.ArcGIS.Geodatabase
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("6612AEFB-4488-46FB-8B07-409546AFC538"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IServerCapability
    {
        void Capabilities([MarshalAs(UnmanagedType.Interface)] out ILongArray supportedCapabilities, [MarshalAs(UnmanagedType.Interface)] out ILongArray unsupportedCapabilities);

        /// <summary>
        /// IndexerName gives the indexer the member name IsCapabilitySupported, while C# callers
        /// still write obj[capability].
        /// </summary>
        [IndexerName("IsCapabilitySupported")]
        [DispId(0x60010001)]
        bool this[[In] esriServerCapability capability] { [DispId(0x60010001)] get; }
    }
}
