/*
 * Wraps a COM label class description object. Its ILabelClassDescription2 properties are explicit
 * implementations, so a caller reaches them only through an ILabelClassDescription2 reference.
 * These cover a placement description, a label expression, a coded value flag, a text symbol and a
 * scale range. The object persists through IXMLSerialize and IPersistStream. Through
 * IDocumentVersionSupportGEN it reports whether it is supported at a given document version and
 * returns a converted object for one.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Carto
{

[ClassInterface(ClassInterfaceType.None)]
[TypeLibType( TypeLibTypeFlags.FCanCreate )]
[Guid("602631A1-C111-4AA1-8063-7699C003792C")]
[ComImport()]
public class LabelClassDescriptionClass : LabelClassDescription, ILabelClassDescription, ILabelClassDescription2, IXMLSerialize, IPersistStream, IXMLVersionSupport, IDocumentVersionSupportGEN
{
    /// <summary>
    /// Each of these properties has both a getter and a setter forwarded to the COM object, and
    /// interface-typed values cross as COM interface pointers.
    /// </summary>
    extern ILabelPlacementDescription ILabelClassDescription2.LabelPlacementDescription
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs( UnmanagedType.Interface)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In, MarshalAs( UnmanagedType.Interface)]
        set;
    }
    /// <summary>
    /// The expression is marshalled as a BSTR in both directions, so the getter returns a new
    /// managed string.
    /// </summary>
    extern string ILabelClassDescription2.LabelExpression
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs( UnmanagedType.BStr)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In, MarshalAs( UnmanagedType.BStr)]
        set;
    }
    extern bool ILabelClassDescription2.UseCodedValue
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }
    extern ITextSymbol ILabelClassDescription2.Symbol
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs( UnmanagedType.Interface)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In, MarshalAs( UnmanagedType.Interface)]
        set;
    }
    /// <summary>
    /// The class sets no order between MaximumScale and MinimumScale, and each value passes
    /// straight to the COM object.
    /// </summary>
    extern double ILabelClassDescription2.MaximumScale
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }
    extern double ILabelClassDescription2.MinimumScale
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Serialize(
        [In, MarshalAs( UnmanagedType.Interface)] IXMLSerializeData data);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Deserialize(
        [In, MarshalAs( UnmanagedType.Interface)] IXMLSerializeData data);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load(
        [In, MarshalAs( UnmanagedType.Interface)] IStream pstm);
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
    /// <summary>
    /// The version arrives as an elteLixVersion enum value, and the answer comes back as a bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern bool IsSupportedAtVersion(
        [In] elteLixVersion docVersion);
    /// <summary>
    /// The result is marshalled as a VARIANT and surfaces as object, so the caller casts it to the
    /// type it expects.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs( UnmanagedType.Struct)]
    public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
}
}
