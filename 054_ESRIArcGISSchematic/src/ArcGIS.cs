/*
 * Declares managed wrappers for COM classes of a schematic drawing component: five list-like
 * collections, a vector image with effects and placement, and a view with zoom, print, export,
 * window-state and hit-test calls. No method has a managed body; each call is forwarded by the
 * runtime to the COM object behind the wrapper, and a failing HRESULT comes back as a managed
 * exception. Each collection follows one pattern: DispId -4 yields an enumerator for foreach,
 * DispIds 2 to 4 add, remove and clear, and ISupportErrorInfo is exposed beside the collection
 * interface. NgViewClass.CreateVectorImage returns INgVectorImage, the item type that
 * NgVectorImagesClass.Add accepts.
 */
namespace ESRI.ArcGIS.Schematic {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Constructing this class with new makes the runtime create the COM object registered under
    /// the GUID above. ClassInterfaceType.None means no class interface is generated, so callers
    /// work through INgUserData or ISupportErrorInfo rather than members of the class itself.
    /// FCanCreate marks the coclass as creatable in the type library.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9B334D27-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class NgUserDataClass : NgUserData, INgUserData, ESRI.ArcGIS.esriSystem.ISupportErrorInfo {
        
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means the method has no IL body; the runtime
        /// dispatches it to the COM vtable slot. The interface id goes by ref because the COM
        /// signature takes a pointer to the GUID rather than a copy of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
    }
    
    /// <summary>
    /// Creatable COM collection of INgUserData items that also supports foreach through
    /// IEnumerable. The Add, Remove and Clear members below act on the native list; nothing is
    /// cached on the managed side.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9B334D29-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class NgUserDatasClass : NgUserDatas, INgUserDatas, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the COM new-enum id. EnumeratorToEnumVariantMarshaler wraps the
        /// IEnumVARIANT returned by the object as a System.Collections.IEnumerator, which is what
        /// lets foreach walk the items.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The item crosses as a COM interface pointer, so any object passed must expose
        /// INgUserData to COM. The collection holds a reference to the same object rather than a
        /// copy made on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgUserData Item);

        /// <summary>
        /// The index goes to the COM object unchecked; its base and range are decided natively, and
        /// an index it rejects returns a failing HRESULT that surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int index);

        /// <summary>
        /// Empties the native list in one call; enumerators obtained earlier through GetEnumerator
        /// are not refreshed on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void Clear();

        /// <summary>
        /// Same forwarding as the other InterfaceSupportsErrorInfo wrappers; the result is the
        /// HRESULT, which is turned into an exception only when it is a failure code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
    }
    
    /// <summary>
    /// Same collection shape as NgUserDatasClass, with INgUserProcedureSet as the item type; only
    /// the GUID and the item interface differ.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9B334D93-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class NgUserProcedureSetsClass : NgUserProcedureSets, INgUserProcedureSets, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, System.Collections.IEnumerable {
        
        /// <summary>
        /// The DispId -4 enumerator is marshaled to an IEnumerator, so foreach yields each
        /// INgUserProcedureSet as an object that the caller has to cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The procedure set crosses as an interface pointer; DispId 2 must match the interface so
        /// that late-bound callers reach the same slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgUserProcedureSet Item);

        /// <summary>
        /// Removal by position, with range checking left to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int index);

        /// <summary>
        /// Clears every entry in the native collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void Clear();

        /// <summary>
        /// Forwarded to ISupportErrorInfo on the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
    }
    
    /// <summary>
    /// Creatable collection whose items are plain values rather than interface pointers, because
    /// Add marshals its argument as a VARIANT.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9B334DCD-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class NgValuesClass : NgValues, INgValues, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, System.Collections.IEnumerable {
        
        /// <summary>
        /// Because items are VARIANTs, foreach yields them as boxed values or strings, and the
        /// caller has to unbox them to the expected type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT: a boxed int becomes VT_I4, a
        /// string becomes VT_BSTR and null becomes VT_EMPTY. A type that cannot be turned into a
        /// VARIANT fails during marshaling, before the COM object is called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);

        /// <summary>
        /// Positional removal; the COM side defines the index base and raises an error for a bad
        /// index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int index);

        /// <summary>
        /// Removes every value from the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void Clear();

        /// <summary>
        /// Forwarded to ISupportErrorInfo on the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
    }
    
    /// <summary>
    /// Unlike the collections, this class has no FCanCreate flag and does not expose
    /// ISupportErrorInfo or IEnumerable. In the shown code an INgVectorImage comes from
    /// NgViewClass.CreateVectorImage, and the effect members take the esriNgVectorImageEffect enum.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9B334D55-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class NgVectorImageClass : NgVectorImage, INgVectorImage {
        
        /// <summary>
        /// The effect value comes back as a VARIANT converted to object, so its runtime type
        /// depends on the effect asked for; cast it only after checking the type. IsEffectSet tells
        /// whether any value has been assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetEffect([System.Runtime.InteropServices.InAttribute()] esriNgVectorImageEffect effect);

        /// <summary>
        /// effValue is marshaled as a VARIANT, with the same conversions as NgValuesClass.Add: a
        /// value whose type the COM object does not accept for that effect is rejected natively as
        /// an error HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void SetEffect([System.Runtime.InteropServices.InAttribute()] esriNgVectorImageEffect effect, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object effValue);

        /// <summary>
        /// FRestricted flags the function in the type library as not for macro languages; C#
        /// callers can still invoke it through this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void RemoveEffect([System.Runtime.InteropServices.InAttribute()] esriNgVectorImageEffect effect);

        /// <summary>
        /// Forwarded with no arguments; once it returns, further calls on the same wrapper depend
        /// on what the COM object permits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void Delete();

        /// <summary>
        /// moveMode defaults to esriNgAbsoluteMove. A C# default is compiled into each call site,
        /// so changing it here only affects callers once they are rebuilt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void Move([System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y, [System.Runtime.InteropServices.InAttribute()] esriNgMoveMode moveMode = esriNgMoveMode.esriNgAbsoluteMove);

        /// <summary>
        /// The bool return comes from COM as a VARIANT_BOOL, which is the default bool marshaling
        /// in COM interop, and arrives as true or false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(8)]
        public virtual extern bool IsEffectSet([System.Runtime.InteropServices.InAttribute()] esriNgVectorImageEffect effect);
    }
    
    /// <summary>
    /// Creatable collection of INgVectorImage items, laid out like the other collections, with
    /// enumeration, Add, Remove and Clear.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9B334D57-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class NgVectorImagesClass : NgVectorImages, INgVectorImages, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, System.Collections.IEnumerable {
        
        /// <summary>
        /// The DispId -4 enumerator is marshaled to an IEnumerator; each element is an
        /// INgVectorImage wrapper typed as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Takes an INgVectorImage interface pointer, such as the one returned by
        /// NgViewClass.CreateVectorImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgVectorImage Item);

        /// <summary>
        /// Positional removal; a bad index is reported by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int index);

        /// <summary>
        /// Clears the native list of images.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void Clear();

        /// <summary>
        /// Forwarded to ISupportErrorInfo on the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
    }
    
    /// <summary>
    /// Not marked FCanCreate and has no ISupportErrorInfo. It carries the largest member set in
    /// this namespace: effects, fitting and zooming, image creation, printing and export, window
    /// state, element queries and painting to a device context. Rectangles pass in and out as
    /// upper-left and lower-right INgPoint pairs.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9B334D59-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class NgViewClass : NgView, INgView {
        
        /// <summary>
        /// Same VARIANT contract as NgVectorImageClass.GetEffect, but keyed by esriNgViewEffect and
        /// reached through DispId 1 of this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetEffect([System.Runtime.InteropServices.InAttribute()] esriNgViewEffect effect);

        /// <summary>
        /// effValue is marshaled as a VARIANT; the COM object decides which value types each
        /// esriNgViewEffect accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void SetEffect([System.Runtime.InteropServices.InAttribute()] esriNgViewEffect effect, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object effValue);

        /// <summary>
        /// Marked restricted in the type library, but still callable from C#.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void RemoveEffect([System.Runtime.InteropServices.InAttribute()] esriNgViewEffect effect);

        /// <summary>
        /// The VARIANT_BOOL result is converted to a managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern bool IsEffectSet([System.Runtime.InteropServices.InAttribute()] esriNgViewEffect effect);

        /// <summary>
        /// No arguments; what counts as the selection is held inside the COM view.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(5)]
        public virtual extern void FitSelection();

        /// <summary>
        /// Takes an INgElements interface pointer, for example one returned by GetElementsInZone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(6)]
        public virtual extern void FitElements([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgElements Elements);

        /// <summary>
        /// The two INgPoint corners and esriNgZoomMode are passed straight through; how the corners
        /// are ordered and validated is left to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(7)]
        public virtual extern void ZoomIn([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint upperLeftCorner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint lowerRightCorner, [System.Runtime.InteropServices.InAttribute()] esriNgZoomMode zoomMode);

        /// <summary>
        /// Both names go as BSTRs, and the corners are passed as interface pointers that bound the
        /// image. The new image returns as an INgRasterImage wrapper; a failure comes back as an
        /// exception rather than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(12)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern INgRasterImage CreateRasterImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string imageName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint upperLeftCorner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint lowerRightCorner);

        /// <summary>
        /// Returns the INgVectorImage that NgViewClass's effect-free counterpart,
        /// NgVectorImageClass, wraps, so it can be added to NgVectorImagesClass. The two string
        /// arguments are marshaled as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(13)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern INgVectorImage CreateVectorImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string imageName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fName);

        /// <summary>
        /// Both parameters are optional at the C# level. hideSetupDialog defaults to false, and the
        /// defaults are baked into the calling code when it is compiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(16)]
        public virtual extern void PrintView([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string viewTitle = "", [System.Runtime.InteropServices.InAttribute()] bool hideSetupDialog = false);

        /// <summary>
        /// Position and titleBlock are required and come before the optional viewTitle and
        /// hideSetupDialog, so existing call sites depend on this parameter order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(17)]
        public virtual extern void PrintWithTitleBlock([System.Runtime.InteropServices.InAttribute()] esriNgTitleBlockPosition Position, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgDrawing titleBlock, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string viewTitle = "", [System.Runtime.InteropServices.InAttribute()] bool hideSetupDialog = false);

        /// <summary>
        /// Both corners are out parameters filled in by the COM object; each arrives as a new
        /// runtime callable wrapper around the returned INgPoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(18)]
        public virtual extern void GetDisplayArea([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out INgPoint upperLeftCorner, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out INgPoint lowerRightCorner);

        /// <summary>
        /// Elements goes in as an interface pointer, and the bounding corners come back through the
        /// two out INgPoint wrappers in upper-left, lower-right order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(19)]
        public virtual extern void GetElementsBoundingBox([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgElements Elements, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out INgPoint upperLeftCorner, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out INgPoint lowerRightCorner);

        /// <summary>
        /// pts is passed as an INgPoints interface pointer, and the matching elements return as a
        /// new INgElements wrapper that FitElements and GetElementsBoundingBox accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(20)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern INgElements GetElementsInZone([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoints pts);

        /// <summary>
        /// No arguments; after this returns, later calls on the wrapper depend on what the COM view
        /// still allows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern void Close();

        /// <summary>
        /// Forwarded with no arguments and no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(22)]
        public virtual extern void SetActive();

        /// <summary>
        /// topMost defaults to false and is marshaled as a VARIANT_BOOL, the COM default for bool
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(23)]
        public virtual extern void BringToTop([System.Runtime.InteropServices.InAttribute()] bool topMost = false);

        /// <summary>
        /// Reads a state flag from the COM view; each call crosses into COM, so the result is not
        /// cached.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(24)]
        public virtual extern bool IsMinimized();

        /// <summary>
        /// Same pattern as IsMinimized, on DispId 25.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(25)]
        public virtual extern bool IsMaximized();

        /// <summary>
        /// Forwarded with no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(26)]
        public virtual extern void Minimize();

        /// <summary>
        /// Forwarded with no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(27)]
        public virtual extern void Maximize();

        /// <summary>
        /// Returns the two corners through out INgPoint parameters, in the same shape as
        /// GetDisplayArea and GetExtent but on DispId 28.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(28)]
        public virtual extern void GetPosition([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out INgPoint upperLeftCorner, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out INgPoint lowerRightCorner);

        /// <summary>
        /// Unlike NgVectorImageClass.Move, which takes X, Y and a mode, this overload takes two
        /// INgPoint corners and has no mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(29)]
        public virtual extern void Move([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint upperLeftCorner, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint lowerRightCorner);

        /// <summary>
        /// Forwarded with no arguments on DispId 30.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(30)]
        public virtual extern void FitAll();

        /// <summary>
        /// Forwarded with no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(31)]
        public virtual extern void Restore();

        /// <summary>
        /// The point goes in as an interface pointer, and the result comes back as an INgElement
        /// wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(32)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern INgElement GetElementAtPoint([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint Point);

        /// <summary>
        /// mode defaults to esriNgRedrawAll. The parameterless call form relies on that compiled-in
        /// default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(33)]
        public virtual extern void Redraw([System.Runtime.InteropServices.InAttribute()] esriNgRedrawMode mode = esriNgRedrawMode.esriNgRedrawAll);

        /// <summary>
        /// fileType picks an esriNgExportFileType and fileName is passed as a BSTR; file access
        /// errors come back from COM as exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(34)]
        public virtual extern void ExportAs([System.Runtime.InteropServices.InAttribute()] esriNgExportFileType fileType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);

        /// <summary>
        /// The parameter named Redraw shares its name with the Redraw method but is only a bool
        /// flag. It defaults to false and is marshaled as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(35)]
        public virtual extern void UnselectAll([System.Runtime.InteropServices.InAttribute()] bool Redraw = false);

        /// <summary>
        /// hDC crosses as a 32-bit int. Every other parameter is optional and defaults to zero, so
        /// callers that omit them pass zeros for the coordinate, margin and Rotation arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(38)]
        public virtual extern void PaintOnDC([System.Runtime.InteropServices.InAttribute()] int hDC, [System.Runtime.InteropServices.InAttribute()] double XMin = 0, [System.Runtime.InteropServices.InAttribute()] double YMin = 0, [System.Runtime.InteropServices.InAttribute()] double XMax = 0, [System.Runtime.InteropServices.InAttribute()] double YMax = 0, [System.Runtime.InteropServices.InAttribute()] int left = 0, [System.Runtime.InteropServices.InAttribute()] int right = 0, [System.Runtime.InteropServices.InAttribute()] int top = 0, [System.Runtime.InteropServices.InAttribute()] int bottom = 0, [System.Runtime.InteropServices.InAttribute()] double Rotation = 0);

        /// <summary>
        /// Like GetElementAtPoint, but the result is an INgInformation wrapper on DispId 40.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(40)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern INgInformation GetInformationAtPoint([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgPoint Point);

        /// <summary>
        /// Corners are returned through out parameters, the same form as GetDisplayArea but on
        /// DispId 41.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(41)]
        public virtual extern void GetExtent([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out INgPoint upperLeftCorner, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out INgPoint lowerRightCorner);

        /// <summary>
        /// Redraw defaults to false, the same default as in UnselectAll.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(42)]
        public virtual extern void SelectAll([System.Runtime.InteropServices.InAttribute()] bool Redraw = false);
    }
    
    /// <summary>
    /// Creatable collection of INgView items, laid out like the other collections; its Add accepts
    /// the interface that NgViewClass implements.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9B334D5B-D75F-11D4-8262-00500487CC1A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class NgViewsClass : NgViews, INgViews, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, System.Collections.IEnumerable {
        
        /// <summary>
        /// The DispId -4 enumerator is marshaled to an IEnumerator; foreach yields each view as an
        /// object that the caller casts to INgView.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Takes an INgView interface pointer; the collection stores a reference to that COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(2)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] INgView Item);

        /// <summary>
        /// Positional removal, with index checking done by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(3)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int index);

        /// <summary>
        /// Empties the native collection of views.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [System.Runtime.InteropServices.DispId(4)]
        public virtual extern void Clear();

        /// <summary>
        /// Forwarded to ISupportErrorInfo on the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InterfaceSupportsErrorInfo([System.Runtime.InteropServices.InAttribute()] ref System.Guid riid);
    }
}
