/*
 * Wraps an unmanaged factory that, given a parent directory path and its file names, reports
 * whether catalog children exist there and enumerates them. It can also turn a single metadata
 * file path into a catalog object. Every call is forwarded to the COM object with no managed
 * logic.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ESRI.ArcObjects.Core
{
[Guid("FA57CC27-DC0F-11D2-9F92-00C04F8ED211")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComImport()]
public class GxMetadataFactoryClass : GxMetadataFactory, IGxObjectFactory, IGxObjectFactoryMetadata, IGxObjectFactoryPriority {
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool HasChildren ( [In, MarshalAs(UnmanagedType.BStr)] string parentDir,
                    [In, MarshalAs(UnmanagedType.Interface)] IFileNames FileNames);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return : MarshalAs(UnmanagedType.Interface)]
    public virtual extern IEnumGxObject GetChildren ( [In, MarshalAs(UnmanagedType.BStr)] string parentDir,
                    [In, MarshalAs(UnmanagedType.Interface)] IFileNames FileNames);
    /// <summary>
    /// Takes one metadata path as a BSTR and returns the catalog object as an interface reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return : MarshalAs(UnmanagedType.Interface)]
    public virtual extern IGxObject GetGxObjectFromMetadata ( [In, MarshalAs(UnmanagedType.BStr)] string metadataPath);
}
}
