#pragma warning disable 1591

namespace ESRI.ArcGIS.Schematic
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    
    
    /// <summary>
    /// Class implementation for the NgLink (<see cref="NgLink"/>) coclass.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9B334D43-D75F-11D4-8262-00500487CC1A")]
    [ComImport()]
    public class NgLinkClass : INgLink, INgElement, NgLink
    {
        
        /// <summary>
        /// The view argument is passed along with the call, and the start point comes back as an
        /// INgPoint interface pointer that the runtime wraps; a failing HRESULT from the COM object
        /// surfaces as a .NET exception, not as a null result.
        /// </summary>
        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INgPoint get_FromPoint([In()] [MarshalAs(UnmanagedType.Interface)] INgView View);
        
        /// <summary>
        /// Counterpart of get_FromPoint for the other end, taking the same kind of view argument,
        /// so use one view for both calls when working out a link's ends.
        /// </summary>
        [DispId(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INgPoint get_ToPoint([In()] [MarshalAs(UnmanagedType.Interface)] INgView View);
        
        /// <summary>
        /// numPoint uses the same integer vertex numbering as RemovePoint and MovePoint; the range
        /// is checked by the COM object, and any rejection surfaces as a .NET exception.
        /// </summary>
        [DispId(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddPoint([In()] int numPoint, [In()] [MarshalAs(UnmanagedType.Interface)] INgPoint Point);
        
        [DispId(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemovePoint([In()] int numPoint);
        
        /// <summary>
        /// Clears the vertices in a single call instead of calling RemovePoint once per index.
        /// </summary>
        [DispId(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAllPoints();
        
        /// <summary>
        /// The value crosses as a VARIANT (UnmanagedType.Struct), so the caller receives a boxed
        /// object whose runtime type depends on the effect and must be cast.
        /// </summary>
        [DispId(20)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetEffect([In()] esriNgLinkEffect effect);
        
        /// <summary>
        /// effValue is marshaled to a VARIANT, so the boxed .NET type chosen decides the VARIANT
        /// type the COM object receives; for example, an int becomes VT_I4 and a double becomes
        /// VT_R8.
        /// </summary>
        [DispId(21)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetEffect([In()] esriNgLinkEffect effect, [In()] [MarshalAs(UnmanagedType.Struct)] object effValue);
        
        [DispId(22)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveEffect([In()] esriNgLinkEffect effect);
        
        /// <summary>
        /// For a COM call, the bool result is marshaled from a VARIANT_BOOL by default, so any
        /// nonzero value reads as true.
        /// </summary>
        [DispId(23)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEffectSet([In()] esriNgLinkEffect effect);
        
        [DispId(25)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RestoreInitialPosition();
        
        /// <summary>
        /// Pattern models are added and removed by passing the model object itself, unlike
        /// vertices, which are addressed by position.
        /// </summary>
        [DispId(27)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddPatternModel([In()] [MarshalAs(UnmanagedType.Interface)] INgPatternModel PatternModel);
        
        [DispId(28)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemovePatternModel([In()] [MarshalAs(UnmanagedType.Interface)] INgPatternModel PatternModel);
        
        /// <summary>
        /// Takes the same effect enumeration and returns a VARIANT like GetEffect, so its result
        /// needs the same casting.
        /// </summary>
        [DispId(29)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetCurrentEffect([In()] esriNgLinkEffect effect);
        
        /// <summary>
        /// Needs the view as well as the point, as get_FromPoint does, and returns the segment
        /// number as a plain int.
        /// </summary>
        [DispId(30)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetNumSegmentAtPoint([In()] [MarshalAs(UnmanagedType.Interface)] INgView View, [In()] [MarshalAs(UnmanagedType.Interface)] INgPoint Point);
        
        /// <summary>
        /// moveMode defaults to esriNgAbsoluteMove, so X and Y are treated as an absolute move
        /// unless a caller passes another mode; C# optional defaults are compiled into the caller,
        /// so changing this default does not affect callers that are already built.
        /// </summary>
        [DispId(33)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MovePoint([In()] int numPoint, [In()] double X, [In()] double Y, [In()] esriNgMoveMode moveMode = ESRI.ArcGIS.Schematic.esriNgMoveMode.esriNgAbsoluteMove);
        
        /// <summary>
        /// Redraw defaults to true here and on Select, Refresh, Undisplay, Display and Remove, so
        /// each of these calls redraws unless false is passed; when batching several changes, pass
        /// false and redraw once at the end.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Unselect([In()] bool Redraw = true);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Center();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Select([In()] bool Redraw = true);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh([In()] bool Redraw = true);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Undisplay([In()] bool Redraw = true);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Display([In()] bool Redraw = true);
        
        /// <summary>
        /// Acts on this link element itself, unlike NgLinksClass.Remove, which takes an index into
        /// a collection.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In()] bool Redraw = true);
        
        /// <summary>
        /// The attachment mode defaults to esriNgStandard and the pole visibility to esriNgVisible,
        /// so a call with only the flag model gets a standard, visible flag.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INgFlag CreateFlag([In()] [MarshalAs(UnmanagedType.Interface)] INgFlagModel FlagModel, [In()] esriNgFlagAttachementMode mode = ESRI.ArcGIS.Schematic.esriNgFlagAttachementMode.esriNgStandard, [In()] esriNgVisibility poleVisibility = ESRI.ArcGIS.Schematic.esriNgVisibility.esriNgVisible);
        
        /// <summary>
        /// Looks the flag up by the same INgFlagModel object that was given to CreateFlag.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INgFlag GetFlag([In()] [MarshalAs(UnmanagedType.Interface)] INgFlagModel FlagModel);
        
        /// <summary>
        /// Property values cross as VARIANTs in both directions, so SetPropertyValue and
        /// GetPropertyValue follow the same boxing rules as SetEffect and GetEffect.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPropertyValue([In()] [MarshalAs(UnmanagedType.Interface)] INgProperty prop);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPropertyValue([In()] [MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In()] [MarshalAs(UnmanagedType.Struct)] object propertyValue);
        
        /// <summary>
        /// User data is read, written and deleted by passing the INgUserData object; DeleteUserData
        /// is the removal path for values set here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUserDataValue([In()] [MarshalAs(UnmanagedType.Interface)] INgUserData userData);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUserDataValue([In()] [MarshalAs(UnmanagedType.Interface)] INgUserData userData, [In()] [MarshalAs(UnmanagedType.Struct)] object userDataValue);
        
        /// <summary>
        /// Label effects are kept per property, so the same effect can hold a different VARIANT
        /// value for each INgProperty.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLabelEffect([In()] [MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In()] esriNgLabelEffect effect, [In()] [MarshalAs(UnmanagedType.Struct)] object effValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetLabelEffect([In()] [MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In()] esriNgLabelEffect effect);
        
        /// <summary>
        /// Like the endpoint getters, this is computed for a given view and returns an INgPoint
        /// interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INgPoint GetLabelPosition([In()] [MarshalAs(UnmanagedType.Interface)] INgView View, [In()] [MarshalAs(UnmanagedType.Interface)] INgProperty prop);
        
        /// <summary>
        /// Unlike MovePoint, mode has no default here, so every caller must choose the move mode
        /// explicitly.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveLabel([In()] [MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In()] double X, [In()] double Y, [In()] esriNgMoveMode mode);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsSelected();
        
        /// <summary>
        /// Both the attribute name and the result cross as BSTR, so the runtime allocates and frees
        /// the native strings; a null .NET string is passed as a null BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAttributeValue([In()] [MarshalAs(UnmanagedType.BStr)] string attributeName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsLabelEffectSet([In()] [MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In()] esriNgLabelEffect effect);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnsetLabelEffect([In()] [MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In()] esriNgLabelEffect effect);
        
        /// <summary>
        /// Returns an INgPoints collection rather than a single point, so the box comes back as a
        /// set of points for the given view and property.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INgPoints GetLabelBoundingBox([In()] [MarshalAs(UnmanagedType.Interface)] INgView View, [In()] [MarshalAs(UnmanagedType.Interface)] INgProperty prop);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteUserData([In()] [MarshalAs(UnmanagedType.Interface)] INgUserData userData);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsLabelMoved([In()] [MarshalAs(UnmanagedType.Interface)] INgProperty prop);
    }
    
    /// <summary>
    /// Class implementation for the NgLinks (<see cref="NgLinks"/>) coclass.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("9B334D45-D75F-11D4-8262-00500487CC1A")]
    [ComImport()]
    public class NgLinksClass : INgLinks, ISupportErrorInfo, System.Collections.IEnumerable, NgLinks
    {
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, and the custom marshaler turns the
        /// IEnumVARIANT returned by COM into a .NET IEnumerator, which lets foreach walk the
        /// collection through System.Collections.IEnumerable.
        /// </summary>
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Adds by passing an INgLink object, while Remove takes an integer index, so the caller
        /// must know an item's position to remove it.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In()] [MarshalAs(UnmanagedType.Interface)] INgLink Item);
        
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In()] int index);
        
        /// <summary>
        /// Empties the collection in one call instead of calling Remove once per index.
        /// </summary>
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Declared without PreserveSig, so the runtime turns a failing HRESULT into an exception
        /// and the void signature discards any success code.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InterfaceSupportsErrorInfo([In()] ref System.Guid riid);
    }
    
    /// <summary>
    /// Class implementation for the NgName (<see cref="NgName"/>) coclass.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("9B334DAB-D75F-11D4-8262-00500487CC1A")]
    [ComImport()]
    public class NgNameClass : INgName, ISupportErrorInfo, NgName
    {
        
        /// <summary>
        /// The same ISupportErrorInfo member as on NgLinksClass, with the same conversion of
        /// failing HRESULTs into exceptions.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InterfaceSupportsErrorInfo([In()] ref System.Guid riid);
    }
    
    /// <summary>
    /// Class implementation for the NgNames (<see cref="NgNames"/>) coclass.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("9B334DAD-D75F-11D4-8262-00500487CC1A")]
    [ComImport()]
    public class NgNamesClass : INgNames, ISupportErrorInfo, System.Collections.IEnumerable, NgNames
    {
        
        /// <summary>
        /// Uses the same DISPID_NEWENUM and enumerator marshaling as NgLinksClass, so a names
        /// collection can also be walked with foreach.
        /// </summary>
        [DispId(-4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Items are INgName objects here, but removal is still by integer index, as in
        /// NgLinksClass.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Add([In()] [MarshalAs(UnmanagedType.Interface)] INgName Item);
        
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In()] int index);
        
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Same error-info member and HRESULT handling as on the other two classes.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InterfaceSupportsErrorInfo([In()] ref System.Guid riid);
    }
}

#pragma warning restore 1591
