/*
 * Binds a native COM factory to managed code; its three extern InternalCall members forward to the
 * native object and keep no managed state.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("6E7C9CFF-944D-11D2-AF62-080009EC734B"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2)]
    public class GxFileFactoryClass : GxFileFactory, IGxObjectFactory, IGxObjectFactoryMetadata
    {
        /// <summary>
        /// HasChildren and GetChildren take the same directory string and IFileNames pointer, so
        /// one IFileNames can serve both calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HasChildren([In, MarshalAs(UnmanagedType.BStr)] string parentDir, [In, MarshalAs(UnmanagedType.Interface)] IFileNames FileNames);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEnumGxObject GetChildren([In, MarshalAs(UnmanagedType.BStr)] string parentDir, [In, MarshalAs(UnmanagedType.Interface)] IFileNames FileNames);
        /// <summary>
        /// metadataPath crosses as a BSTR and the result comes back as an IGxObject interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGxObject GetGxObjectFromMetadata([In, MarshalAs(UnmanagedType.BStr)] string metadataPath);
    }
}
