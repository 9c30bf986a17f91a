/*
 * Declares a COM interface with one read-only BSTR indexer keyed by a local name string.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("62E8C42D-1B76-497E-8865-D53E2B65C98C"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPlugInMetadataPath
    {
        /// <summary>
        /// IndexerName changes the metadata name from Item to metadataPath, but C# callers still
        /// write helper[localName].
        /// </summary>
        [DispId(0x60010000), IndexerName("metadataPath")]
        string this[[MarshalAs(UnmanagedType.BStr), In] string localName] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
