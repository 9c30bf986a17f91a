/*
 * Wraps a creatable COM factory that builds catalog objects from the file names found in a
 * directory, and can also build one from a metadata path. HasChildren and GetChildren take the
 * same directory and IFileNames pair: the first answers with a bool, and the second returns the
 * built objects as an IEnumGxObject.
 */
namespace ESRI.ArcObjects.Core
{
    using ESRI.ArcObjects.Geodatabase;
    using ESRI.ArcObjects.Geometry;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("83EEE9B7-0CB1-11D3-9B35-00C04FA33299")]
    public class GxCadFactoryClass : GxCadFactory, IGxObjectFactory, IGxObjectFactoryMetadata
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual bool HasChildren([In, MarshalAs(UnmanagedType.BStr)] string parentDir, [In, MarshalAs(UnmanagedType.Interface)] IFileNames FileNames);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IEnumGxObject GetChildren([In, MarshalAs(UnmanagedType.BStr)] string parentDir, [In, MarshalAs(UnmanagedType.Interface)] IFileNames FileNames);
        /// <summary>
        /// Returns a single IGxObject for the metadata path, which is passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IGxObject GetGxObjectFromMetadata([In, MarshalAs(UnmanagedType.BStr)] string metadataPath);
    }
}
