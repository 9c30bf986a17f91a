/*
 * Declares COM interop interfaces through which managed code drives the schematic engine's
 * discrete filter and drawing collections, discrete properties, drawings and elements. Each member
 * is an InternalCall with a DispId, so the runtime forwards every call to the COM object behind
 * the interface and marshals arguments as the attributes say: strings as BSTR, object values as
 * VARIANT, interfaces as COM pointers and enums as their integer values. The two collection
 * interfaces hand their COM enumerator to foreach through a custom marshaler. No state is kept on
 * the managed side.
 */
namespace ESRI.ArcGIS.Schematic
{
    using ESRI.ArcGIS.Carto;
    using ESRI.ArcGIS.Display;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.NetworkAnalyst;
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport makes the runtime query the COM object for this GUID when casting, so the GUID
    /// must match the native interface or casts fail. Members must stay in their declared order,
    /// because calls through the vtable follow declaration order.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10c0), Guid("9B334D2E-D75F-11d4-8262-00500487CC1A")]
    public interface INgDiscreteFilters : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard enumerator id, and the marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator. The new modifier hides IEnumerable.GetEnumerator, so
        /// foreach over this interface type calls this member.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// The filter crosses as a COM interface pointer, so it must be a COM-visible object that
        /// implements INgDiscreteFilter.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] INgDiscreteFilter Item);
        /// <summary>
        /// The position is passed as a plain int with no managed bounds check, so any range check
        /// happens in the COM object.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int index);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }
    
    [ComImport, Guid("9B334D3A-D75F-11d4-8262-00500487CC1A"), TypeLibType((short) 0x10c0)]
    public interface INgDiscreteProperty
    {
        /// <summary>
        /// The mode enum crosses as its underlying integer, and the matching elements come back as
        /// a new INgElements reference.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        INgElements GetElementsByFilter([In, MarshalAs(UnmanagedType.Interface)] INgDiagram Diagram, [In] int filterNum, [In] esriNgFilterSelectionMode mode);
        /// <summary>
        /// Value is marshaled as a VARIANT, so a boxed int, double or string becomes the matching
        /// VARIANT type. The created filter is returned.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        INgDiscreteFilter AddFilter([In] int filterNum, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Struct)] object Value);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteFilter([In] int filterNum);
    }
    
    [ComImport, Guid("9B334D4A-D75F-11d4-8262-00500487CC1A"), TypeLibType((short) 0x10c0)]
    public interface INgDrawing
    {
        /// <summary>
        /// The default of absolute move is filled in at each call site when the caller is compiled,
        /// so changing it here does not affect callers that were already built.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In] double X, [In] double Y, [In] esriNgMoveMode moveMode = esriNgMoveMode.esriNgAbsoluteMove);
        /// <summary>
        /// The effect value comes back as a VARIANT converted to object, so callers cast it to its
        /// runtime type.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        object GetEffect([In] esriNgDrawingEffect effect);
        /// <summary>
        /// effValue is marshaled as a VARIANT, so its boxed .NET type decides the VARIANT type the
        /// engine receives.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        void SetEffect([In] esriNgDrawingEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveEffect([In] esriNgDrawingEffect effect);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEffectSet([In] esriNgDrawingEffect effect);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        void SetSubSymbolEffect([In, MarshalAs(UnmanagedType.BStr)] string subName, [In] esriNgSubSymbolEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveSubSymbolEffect([In, MarshalAs(UnmanagedType.BStr)] string subName, [In] esriNgSubSymbolEffect effect);
        /// <summary>
        /// The result comes back in two parts: a bool return value and an INgPoint written by the
        /// COM side through the out parameter.
        /// </summary>
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetPortPosition([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In] int numPort, [In] esriNgPortType Type, [MarshalAs(UnmanagedType.Interface)] out INgPoint Point);
        /// <summary>
        /// Both modes are optional and default to esriNgDB, so a call with no arguments passes
        /// esriNgDB twice.
        /// </summary>
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)]
        void RestoreInitialPosition([In] esriNgInitialPositionMode modeIfNotSet = esriNgInitialPositionMode.esriNgDB, [In] esriNgInitialPositionMode modeIfSet = esriNgInitialPositionMode.esriNgDB);
        /// <summary>
        /// Returns a VARIANT as object, like GetEffect, and has its own DispId.
        /// </summary>
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        object GetCurrentEffect([In] esriNgDrawingEffect effect);
    }
    
    /// <summary>
    /// Follows the same collection pattern as INgDiscreteFilters, with drawings instead of filters.
    /// </summary>
    [ComImport, Guid("9B334D4C-D75F-11d4-8262-00500487CC1A"), TypeLibType((short) 0x10c0)]
    public interface INgDrawings : IEnumerable
    {
        /// <summary>
        /// Same enumerator marshaling as the filter collection, so foreach yields the drawings held
        /// by the COM collection.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] INgDrawing Item);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int index);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }
    
    /// <summary>
    /// Most display methods here take a Redraw flag that defaults to true, so callers that change
    /// many elements must pass false explicitly to skip that default.
    /// </summary>
    [ComImport, Guid("9B334D3E-D75F-11d4-8262-00500487CC1A"), TypeLibType((short) 0x10c0)]
    public interface INgElement
    {
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void Unselect([In] bool Redraw = true);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void Center();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void Select([In] bool Redraw = true);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh([In] bool Redraw = true);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void Undisplay([In] bool Redraw = true);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        void Display([In] bool Redraw = true);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] bool Redraw = true);
        /// <summary>
        /// The attachment mode and pole visibility are optional and default to esriNgStandard and
        /// esriNgVisible. The new flag is returned as an INgFlag.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        INgFlag CreateFlag([In, MarshalAs(UnmanagedType.Interface)] INgFlagModel FlagModel, [In] esriNgFlagAttachementMode mode = esriNgFlagAttachementMode.esriNgStandard, [In] esriNgVisibility poleVisibility = esriNgVisibility.esriNgVisible);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        INgFlag GetFlag([In, MarshalAs(UnmanagedType.Interface)] INgFlagModel FlagModel);
        /// <summary>
        /// The value comes back as a VARIANT converted to object, so callers cast it to the type
        /// the property holds.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        object GetPropertyValue([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);
        /// <summary>
        /// propertyValue is marshaled as a VARIANT, so the boxed .NET type chooses the VARIANT type
        /// that is stored.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        void SetPropertyValue([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In, MarshalAs(UnmanagedType.Struct)] object propertyValue);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        object GetUserDataValue([In, MarshalAs(UnmanagedType.Interface)] INgUserData userData);
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        void SetUserDataValue([In, MarshalAs(UnmanagedType.Interface)] INgUserData userData, [In, MarshalAs(UnmanagedType.Struct)] object userDataValue);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        void SetLabelEffect([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] esriNgLabelEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        object GetLabelEffect([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] esriNgLabelEffect effect);
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        INgPoint GetLabelPosition([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);
        /// <summary>
        /// Unlike INgDrawing.Move, the move mode has no default here and must always be given.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
        void MoveLabel([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] double X, [In] double Y, [In] esriNgMoveMode mode);
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsSelected();
        /// <summary>
        /// The attribute is looked up by name and its value is returned as a BSTR string.
        /// </summary>
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string GetAttributeValue([In, MarshalAs(UnmanagedType.BStr)] string attributeName);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsLabelEffectSet([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] esriNgLabelEffect effect);
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        void UnsetLabelEffect([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] esriNgLabelEffect effect);
        /// <summary>
        /// The box comes back as an INgPoints collection computed for the given view.
        /// </summary>
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        INgPoints GetLabelBoundingBox([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteUserData([In, MarshalAs(UnmanagedType.Interface)] INgUserData userData);
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsLabelMoved([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);
    }
}
