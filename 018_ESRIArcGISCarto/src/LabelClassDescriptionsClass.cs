/*
 * Wraps a COM collection object whose entries are ILabelClassDescription interface pointers. Add
 * and Insert put an entry into it, Insert also taking an int position, while Remove takes an index
 * and RemoveAll takes nothing. The collection is saved and restored as a whole through
 * IXMLSerialize and IPersistStream, and MinNamespaceSupported reports a namespace string through
 * IXMLVersionSupport. Every member is an extern InternalCall forwarded to the COM object named by
 * the Guid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Carto
{

[ClassInterface(ClassInterfaceType.None)]
[TypeLibType( TypeLibTypeFlags.FCanCreate )]
[Guid("F0552A97-F4C8-4765-AB22-2FA4BFAD4B3E")]
[ComImport()]
public class LabelClassDescriptionsClass : LabelClassDescriptions, ILabelClassDescriptions, IXMLSerialize, IPersistStream, IXMLVersionSupport
{
    /// <summary>
    /// The index is an int passed by value, and this class checks no range before the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Remove([In] int Index);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAll();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Add(
        [In, MarshalAs( UnmanagedType.Interface)] ILabelClassDescription pLabelClassDescription);
    /// <summary>
    /// The position comes before the entry, and the entry crosses as a COM interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Insert([In] int Index, [In, MarshalAs( UnmanagedType.Interface)] 
                                      ILabelClassDescription pLabelClassDescription);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize(
        [In, MarshalAs( UnmanagedType.Interface)] IXMLSerializeData data);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize(
        [In, MarshalAs( UnmanagedType.Interface)] IXMLSerializeData data);
    /// <summary>
    /// Writes the coclass identifier into the out Guid, which persistence code can use to recreate
    /// the object when loading.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load(
        [In, MarshalAs( UnmanagedType.Interface)] IStream pstm);
    /// <summary>
    /// A nonzero fClearDirty asks the object to clear its dirty state after writing, and zero
    /// leaves that state as it was.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save(
        [In, MarshalAs( UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
    public virtual extern string MinNamespaceSupported
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs( UnmanagedType.BStr)]
        get;
    }
}
}
