/*
 * Declares an imported COM interface, extending ICheckInUIProperties, that exposes six read-only
 * properties: child and parent workspace names, a child delta file path, a child source type, a
 * post check-in option and a checkout name.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 0x100), Guid("E182CBAE-8831-48C9-938A-B5DB902B0BB3"), ComImport, InterfaceType((short) 1)]
    public interface ICheckInUIPropertiesEdit : ICheckInUIProperties
    {
        /// <summary>
        /// No setters are declared, so these values can only be read through this interface; each
        /// getter takes one vtable slot in the order written.
        /// </summary>
        [DispId(0x60020000)]
        IWorkspaceName CIChildWorkspaceName { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020001)]
        string CIChildDeltaFile { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ComAliasName only records the type-library name of the enum; the value is marshaled as
        /// the declared esriCheckInSourceType either way.
        /// </summary>
        [ComAliasName("ESRI.ArcObjects.Core.esriCheckInSourceType")]
        [DispId(0x60020002)]
        esriCheckInSourceType CIChildSourceType { [return: ComAliasName("ESRI.ArcObjects.Core.esriCheckInSourceType")] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020003)]
        IWorkspaceName CIParentWorkspaceName { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020004)]
        [ComAliasName("ESRI.ArcObjects.Core.esriPostCheckInOption")]
        esriPostCheckInOption CIPostCheckInOption { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("ESRI.ArcObjects.Core.esriPostCheckInOption")] get; }
        [DispId(0x60020005)]
        string CICheckOutName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
