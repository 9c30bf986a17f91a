/*
 * Declares the managed view of a COM envelope interface whose work is done in native code. Every
 * call goes through the object's vtable, so the C# side holds no state and runs no logic. The
 * interface restates the geometry-level members first, then the envelope members, and then adds
 * four Z and M range methods of its own. It must restate inherited members because a ComImport
 * interface lays out its slots from its own declarations only. Member order, signatures and
 * marshaling attributes must match the native layout exactly.
 */
namespace ESRI.ArcObjects.Core;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// ComImport with InterfaceIsIUnknown makes this an early-bound vtable interface. After the three
/// IUnknown slots, each method and each property accessor takes the next slot in declaration order.
/// Inserting, removing or reordering a member therefore shifts every later slot and sends calls to
/// the wrong native function. The Guid is the identifier the runtime asks the object for when code
/// casts to this interface.
/// </summary>
[ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6B256ADF-1CDE-11D4-9F5C-00C04F6BDF0D")]
public interface IEnvelope2 : IEnvelope
{
    /// <summary>
    /// DispId values are carried over from the type library. On an IUnknown-only interface they are
    /// not used for dispatch and remain metadata. ComAliasName likewise only records the
    /// type-library alias of the enum.
    /// </summary>
    [DispId(1610678272), ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")]
    esriGeometryType GeometryType { [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryType")] [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(1610678273), ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")]
    esriGeometryDimension Dimension { [return: ComAliasName("ESRI.ArcObjects.Core.esriGeometryDimension")] [MethodImpl(MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// The getter and setter take two consecutive slots, getter first. MarshalAs Interface passes
    /// the spatial reference as a COM interface pointer in both directions.
    /// </summary>
    [DispId(1610678274)]
    ISpatialReference SpatialReference { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(1610678276)]
    bool IsEmpty { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetEmpty();

    /// <summary>
    /// Returns nothing, so any result can reach the caller only through the envelope object passed
    /// in. The Envelope property below instead hands back an interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void QueryEnvelope([MarshalAs(UnmanagedType.Interface)]IEnvelope outEnvelope);

    [DispId(1610678279)]
    IEnvelope Envelope { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Project([MarshalAs(UnmanagedType.Interface)]ISpatialReference newReferenceSystem);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void SnapToSpatialReference();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void GeoNormalize();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void GeoNormalizeFromLongitude(double Longitude);

    /// <summary>
    /// Envelope-level members start here. Width, Height and Depth are each read-write, so each uses
    /// two slots.
    /// </summary>
    [DispId(1610743808)]
    double Width { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(1610743810)]
    double Height { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(1610743811)]
    double Depth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    /// <summary>
    /// The corner getter and setter attributes sit on separate lines, but each property still
    /// occupies two consecutive slots in getter-then-setter order.
    /// </summary>
    [DispId(1610743814)]
    IPoint LowerLeft
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        get;

        [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }

    [DispId(1610743816)]
    IPoint UpperLeft
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        get;

        [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }

    [DispId(1610743818)]
    IPoint UpperRight
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        get;

        [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }

    [DispId(1610743820)]
    IPoint LowerRight
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        get;

        [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }

    /// <summary>
    /// XMin through ZMax are eight read-write doubles, which take sixteen consecutive slots. M
    /// pairs come before Z pairs in slot order, so this grouping must not be rearranged.
    /// </summary>
    [DispId(1610743822)]
    double XMin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(1610743824)]
    double YMin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(1610743826)]
    double XMax { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(1610743828)]
    double YMax { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(1610743830)]
    double MMin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(1610743832)]
    double MMax { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(1610743834)]
    double ZMin { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [DispId(1610743836)]
    double ZMax { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Union([MarshalAs(UnmanagedType.Interface)]IEnvelope inEnvelope);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Intersect([MarshalAs(UnmanagedType.Interface)]IEnvelope inEnvelope);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Offset(double X, double Y);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void OffsetZ(double Z);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void OffsetM(double M);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void Expand(double dx, double dy, bool asRatio);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void ExpandZ(double dz, bool asRatio);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void ExpandM(double dm, bool asRatio);

    /// <summary>
    /// Restricted in the type library, which marks it as not for macro-language callers.
    /// SizeParamIndex = 0 binds the array length to Count, the first argument. For example, with a
    /// three-element array pass Count = 3, and the native side reads three WKSPoint values, in one
    /// direction only ([In]).
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void DefineFromWKSPoints(int Count, [In, ComAliasName("ESRI.ArcObjects.Core.WKSPoint"), MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] WKSPoint[] Points);

    /// <summary>
    /// Follows the same Count-and-array rule, but each element is marshaled as a COM interface
    /// pointer rather than a flat struct.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void DefineFromPoints(int Count, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 0)] IPoint[] Points);

    /// <summary>
    /// Returns the struct through out, so the caller needs no initialized variable. PutWKSCoords
    /// takes ref, so C# requires an assigned variable before that call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void QueryWKSCoords([ComAliasName("ESRI.ArcObjects.Core.WKSEnvelope")] out WKSEnvelope e);

    [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall)]
    void PutWKSCoords([ComAliasName("ESRI.ArcObjects.Core.WKSEnvelope")] ref WKSEnvelope e);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void PutCoords(double XMin, double YMin, double XMax, double YMax);

    /// <summary>
    /// All four values come back through out. QueryZCoords and QueryMCoords further down take ref
    /// instead, so both doubles must be assigned, for example to 0, before calling them or the code
    /// will not compile.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void QueryCoords(out double XMin, out double YMin, out double XMax, out double YMax);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void CenterAt([MarshalAs(UnmanagedType.Interface)]IPoint p);

    /// <summary>
    /// These are plain restricted methods rather than a C# property. The getter returns a raw
    /// IntPtr, so the caller must interpret or marshal the pointed-to data itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    [return: ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")]
    IntPtr get_MinMaxAttributes();

    /// <summary>
    /// Passes the esriPointAttributes struct by ref, so the caller needs an assigned variable.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
    void set_MinMaxAttributes([ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes MinMaxAttributes);

    /// <summary>
    /// PutZCoords, QueryZCoords, PutMCoords and QueryMCoords are the members this interface adds.
    /// They occupy the last four slots, so any further member must follow them to keep existing
    /// slots in place.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void PutZCoords(double ZMin, double ZMax);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void QueryZCoords(ref double ZMin, ref double ZMax);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void PutMCoords(double MMin, double MMax);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void QueryMCoords(ref double MMin, ref double MMax);
}
