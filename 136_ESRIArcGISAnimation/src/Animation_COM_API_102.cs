/*
 * Declares .NET class wrappers for four creatable COM coclasses of the animation library: one
 * extension that also handles active-view events, saves to and loads from a stream, and exposes
 * connection points, and three animation types for map layers, map views and time. Each class is a
 * ComImport shell whose Guid is the coclass CLSID, so constructing it with new makes the runtime
 * create the COM object. Every extern InternalCall member forwards to the matching interface
 * method on that object, and no state is kept on the managed side. Strings marshal as BSTR, object
 * parameters as VARIANT and interface-typed parameters as COM pointers. The three type classes
 * share one member layout, and the time type adds a single track method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Animation
{

/// <summary>
/// ClassInterface None means the runtime generates no class interface, so callers reach the object
/// only through the interfaces listed. FCanCreate marks the coclass as creatable, which is what
/// allows new AnimationExtensionClass() to create the COM object.
/// </summary>
[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("E4F593DA-3675-4778-95EE-FE8197BB43EA")]
public class AnimationExtensionClass : AnimationExtension, ESRI.ArcGIS.esriSystem.IExtension, IAnimationExtension, ESRI.ArcGIS.Carto.IActiveViewEvents, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.Display.IConnectionPointContainer, ESRI.ArcGIS.esriSystem.IExtensionAccelerators
{
    /// <summary>
    /// This is the IExtension name getter exposed as a public method. The marshaler converts the
    /// returned BSTR into a managed string and frees the native buffer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_Name();
    /// <summary>
    /// initializationData is passed by reference as a VARIANT. The In attribute limits marshaling
    /// to the inbound direction.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Startup([In, MarshalAs(UnmanagedType.Struct)] ref object initializationData);
    /// <summary>
    /// Shutdown is paired with Startup under IExtension. The wrapper holds no fields, so all
    /// teardown happens inside the COM object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Shutdown();
    /// <summary>
    /// AnimationContentsModified is the one member here from IAnimationExtension. It takes no
    /// arguments and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AnimationContentsModified();
    /// <summary>
    /// ContentsChanged through SpatialReferenceChanged are IActiveViewEvents handlers. Because the
    /// class implements that interface, the COM object can be attached to an active view as a sink
    /// and called back on these members.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ContentsChanged();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ContentsCleared();
    /// <summary>
    /// Item arrives as a VARIANT, so the managed side sees it as object whatever COM value was
    /// passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ItemAdded([In, MarshalAs(UnmanagedType.Struct)] object Item);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ItemDeleted([In, MarshalAs(UnmanagedType.Struct)] object Item);
    /// <summary>
    /// toIndex is marshaled as a 32-bit int by value, alongside the VARIANT item.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ItemReordered([In, MarshalAs(UnmanagedType.Struct)] object Item, [In] int toIndex);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SelectionChanged();
    /// <summary>
    /// ViewRefreshed carries the view, a Carto draw-phase enum, a VARIANT payload and an envelope
    /// pointer. A null interface argument marshals as a null pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ViewRefreshed([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IActiveView View, [In] ESRI.ArcGIS.Carto.esriViewDrawPhase phase, [In, MarshalAs(UnmanagedType.Struct)] object Data, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AfterDraw([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In] ESRI.ArcGIS.Carto.esriViewDrawPhase phase);
    /// <summary>
    /// Index is a 16-bit short, unlike the int indexes used elsewhere in this file. Phase uses the
    /// esriSystem draw-phase enum rather than the Carto one taken by ViewRefreshed and AfterDraw.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AfterItemDraw([In] short Index, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, ESRI.ArcGIS.esriSystem.esriDrawPhase phase);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FocusMapChanged();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SpatialReferenceChanged();
    /// <summary>
    /// GetClassID through GetSizeMax follow the COM IPersistStream contract. GetClassID returns the
    /// object's CLSID so that a reader can create the right class before calling Load.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassID(out Guid pClassID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void IsDirty();
    /// <summary>
    /// Under IPersistStream, Load initializes the object from the stream. It is meant for an
    /// instance that has not been initialized in another way.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
    /// <summary>
    /// fClearDirty is an int standing for a COM BOOL. Nonzero asks the object to clear its dirty
    /// state after writing; zero leaves that state unchanged, which suits saving a copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
    /// <summary>
    /// GetSizeMax reports the largest number of bytes Save may need, as a 64-bit unsigned value
    /// wrapped in _ULARGE_INTEGER.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    /// <summary>
    /// EnumConnectionPoints and FindConnectionPoint come from IConnectionPointContainer. A client
    /// passes the IID of an outgoing interface to FindConnectionPoint and advises its sink on the
    /// connection point it receives.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
    /// <summary>
    /// riid is In ref, so a pointer to the caller's GUID is passed and nothing is written back.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
    /// <summary>
    /// CreateAccelerators is the one IExtensionAccelerators member declared here. It takes and
    /// returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CreateAccelerators();

    // IExtension members, as the interface declares them.
    extern string ESRI.ArcGIS.esriSystem.IExtension.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
}

/// <summary>
/// The attribute order differs from the other classes but has no effect. The Guid is the CLSID that
/// new uses, and the class declares the IAGAnimationType and IAGAnimationTypeUI members.
/// </summary>
[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("0A965644-11F1-4901-A0CF-9989BFD27B6D")]
public class AnimationTypeMapLayerClass : AnimationTypeMapLayer, IAGAnimationType, IAGAnimationTypeUI
{
    /// <summary>
    /// Property metadata is read by int index, and the string comes back as a BSTR converted to a
    /// managed string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_PropertyName([In] int index);
    /// <summary>
    /// Returns an esriAnimationPropertyType value and uses the same int index parameter as
    /// get_PropertyName.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern esriAnimationPropertyType get_PropertyType([In] int index);
    /// <summary>
    /// Takes the animation container as a COM interface pointer and returns an esriSystem IArray
    /// interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.esriSystem.IArray get_ObjectArray([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer);
    /// <summary>
    /// get_AnimationObjectID maps a VARIANT object to an int, and get_AnimationObjectByID maps an
    /// int back to a VARIANT. Both take the container as their first argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int get_AnimationObjectID([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Struct)] object pObject);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object get_AnimationObjectByID([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In] int objectID);
    /// <summary>
    /// Like the ID getters, the name getter receives the container together with the VARIANT
    /// object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_AnimationObjectName([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Struct)] object pObject);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ResetObject([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Struct)] object pObject);
    /// <summary>
    /// UpdateTrackExtensions takes an IAGAnimationTrack pointer and returns void.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UpdateTrackExtensions([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTrack pTrack);
    /// <summary>
    /// get_ColumnName and get_ChoiceList belong to IAGAnimationTypeUI. Both take two ints, a
    /// property index and a column index, so each value is addressed by that pair.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_ColumnName([In] int propIndex, [In] int columnIndex);
    /// <summary>
    /// The choice list is returned as an IStringArray interface pointer rather than a managed
    /// array.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.esriSystem.IStringArray get_ChoiceList([In] int propIndex, [In] int columnIndex);

    // IAGAnimationType members, as the interface declares them.
    extern string IAGAnimationType.Name { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    /// <summary>
    /// CLSID and KeyframeCLSID return UID objects marshaled as interface pointers.
    /// </summary>
    extern ESRI.ArcGIS.esriSystem.UID IAGAnimationType.CLSID { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    extern ESRI.ArcGIS.esriSystem.UID IAGAnimationType.KeyframeCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    /// <summary>
    /// C# cannot declare a property with a parameter, so the AppliesToObject accessor is written as
    /// a method named get_AppliesToObject and marked SpecialName. MethodCodeType.Runtime tells the
    /// runtime to supply its body.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime), SpecialName]
    extern bool IAGAnimationType.get_AppliesToObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pObject);
    /// <summary>
    /// PropertyCount is a read-only int on IAGAnimationType, reached only through an
    /// interface-typed reference.
    /// </summary>
    extern int IAGAnimationType.PropertyCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
}

/// <summary>
/// This class has the same member layout as AnimationTypeMapLayerClass. Only the CLSID and the
/// AnimationTypeMapView base interface differ, so calls reach a different COM object.
/// </summary>
[TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("FD22A714-0EEF-4312-8703-D81E5476E28A"), ComImport, ClassInterface(ClassInterfaceType.None)]
public class AnimationTypeMapViewClass : AnimationTypeMapView, IAGAnimationType, IAGAnimationTypeUI
{
    /// <summary>
    /// Although the signature matches the map-layer class, this call is dispatched to the map-view
    /// coclass created from this class's Guid.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_PropertyName([In] int index);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern esriAnimationPropertyType get_PropertyType([In] int index);
    /// <summary>
    /// The container is passed as an interface pointer, and the array of objects this type handles
    /// comes back as an IArray.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.esriSystem.IArray get_ObjectArray([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer);
    /// <summary>
    /// As in the map-layer class, an object and its int ID are translated through the container
    /// given to each call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int get_AnimationObjectID([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Struct)] object pObject);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object get_AnimationObjectByID([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In] int objectID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_AnimationObjectName([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Struct)] object pObject);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ResetObject([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Struct)] object pObject);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UpdateTrackExtensions([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTrack pTrack);
    /// <summary>
    /// The two int indexes are passed by value, and the column name returns as a managed string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_ColumnName([In] int propIndex, [In] int columnIndex);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.esriSystem.IStringArray get_ChoiceList([In] int propIndex, [In] int columnIndex);

    // IAGAnimationType members, as the interface declares them.
    extern string IAGAnimationType.Name { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    extern ESRI.ArcGIS.esriSystem.UID IAGAnimationType.CLSID { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    extern ESRI.ArcGIS.esriSystem.UID IAGAnimationType.KeyframeCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    /// <summary>
    /// The parameterized getter is again declared as a SpecialName method, because a C# property
    /// cannot take an argument.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime), SpecialName]
    extern bool IAGAnimationType.get_AppliesToObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pObject);
    extern int IAGAnimationType.PropertyCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
}

/// <summary>
/// Adds IAnimationTypeTime to the two shared interfaces, and that interface brings in
/// AssignTimeRange.
/// </summary>
[Guid("302EBE2C-6C06-4B40-AE6E-C67600C39D68"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
public class AnimationTypeTimeClass : AnimationTypeTime, IAGAnimationType, IAGAnimationTypeUI, IAnimationTypeTime
{
    /// <summary>
    /// Apart from AssignTimeRange, the members match the other two type classes and forward to the
    /// time coclass.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_PropertyName([In] int index);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern esriAnimationPropertyType get_PropertyType([In] int index);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.esriSystem.IArray get_ObjectArray([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int get_AnimationObjectID([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Struct)] object pObject);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object get_AnimationObjectByID([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In] int objectID);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_AnimationObjectName([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Struct)] object pObject);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ResetObject([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Struct)] object pObject);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void UpdateTrackExtensions([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTrack pTrack);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string get_ColumnName([In] int propIndex, [In] int columnIndex);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern ESRI.ArcGIS.esriSystem.IStringArray get_ChoiceList([In] int propIndex, [In] int columnIndex);
    /// <summary>
    /// AssignTimeRange takes an IAGAnimationTrack pointer and returns void. It is the only member
    /// of this class outside the two shared type interfaces.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AssignTimeRange([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTrack pTrack);

    // IAGAnimationType members, as the interface declares them.
    extern string IAGAnimationType.Name { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    extern ESRI.ArcGIS.esriSystem.UID IAGAnimationType.CLSID { [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    extern ESRI.ArcGIS.esriSystem.UID IAGAnimationType.KeyframeCLSID { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
    /// <summary>
    /// Like the other type classes, this explicit member is reachable only through an
    /// IAGAnimationType reference.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime), SpecialName]
    extern bool IAGAnimationType.get_AppliesToObject([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pObject);
    extern int IAGAnimationType.PropertyCount { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
}

}
