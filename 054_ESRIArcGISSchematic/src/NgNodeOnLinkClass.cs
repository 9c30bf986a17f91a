/*
 * Gives managed code access to a native node object that also exposes INgNodeOnLink, besides the
 * node and element interfaces. It declares the same members with the same signatures and default
 * values as NgNodeClass, and each is an extern InternalCall that forwards to the COM object
 * without managed logic. None of its members carry a DispId. Instances are created through the
 * Guid on the class, and a failing HRESULT surfaces as an exception.
 */
namespace ESRI.ArcGIS.Schematic
{
    using ESRI.ArcGIS;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterface None the class adds no COM interface of its own, so casts to
    /// INgNodeOnLink, INgNode or INgElement each go through QueryInterface on the wrapped object.
    /// The Guid here is distinct from NgNodeClass, so the two create different native classes.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("9B334DD2-D75F-11D4-8262-00500487CC1A")]
    public class NgNodeOnLinkClass : NgNodeOnLink, INgNodeOnLink, INgNode, INgElement
    {
        /// <summary>
        /// Omitting the last two arguments compiles esriNgKeepLinkPoints and esriNgAbsoluteMove
        /// into the caller. Editing these defaults therefore needs callers to be recompiled before
        /// it takes effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In] double X, [In] double Y, [In] esriNgComputeLinkPointMode computeMode = esriNgComputeLinkPointMode.esriNgKeepLinkPoints, [In] esriNgMoveMode moveMode = esriNgMoveMode.esriNgAbsoluteMove);
        /// <summary>
        /// With no argument the call passes esriNgOriginAndExtremityNode, and the result is an
        /// INgLinks wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INgLinks GetIncidentLinks([In] esriNgEndPoint endPointType = esriNgEndPoint.esriNgOriginAndExtremityNode);
        /// <summary>
        /// The returned VARIANT becomes an object whose runtime type matches the stored variant
        /// type, so casts must follow it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetEffect([In] esriNgNodeEffect effect);
        /// <summary>
        /// effValue is converted by its runtime type: for example a boxed double becomes VT_R8, and
        /// null becomes VT_EMPTY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEffect([In] esriNgNodeEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveEffect([In] esriNgNodeEffect effect);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEffectSet([In] esriNgNodeEffect effect);
        /// <summary>
        /// subName is marshalled as a BSTR allocated for the call and freed when it returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSubSymbolEffect([In, MarshalAs(UnmanagedType.BStr)] string subName, [In] esriNgSubSymbolEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveSubSymbolEffect([In, MarshalAs(UnmanagedType.BStr)] string subName, [In] esriNgSubSymbolEffect effect);
        /// <summary>
        /// Besides the bool result, the point is handed back through the out parameter, which the
        /// caller must supply as a variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetPortPosition([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In] int numPort, [In] esriNgPortType Type, [MarshalAs(UnmanagedType.Interface)] out INgPoint Point);
        /// <summary>
        /// Each mode defaults to esriNgDB, and the two can be given different values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RestoreInitialPosition([In] esriNgInitialPositionMode modeIfNotSet = esriNgInitialPositionMode.esriNgDB, [In] esriNgInitialPositionMode modeIfSet = esriNgInitialPositionMode.esriNgDB);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetCurrentEffect([In] esriNgNodeEffect effect);
        /// <summary>
        /// Redraw defaults to true, and the default is fixed into each compiled call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Unselect([In] bool Redraw = true);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Center();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Select([In] bool Redraw = true);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh([In] bool Redraw = true);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Undisplay([In] bool Redraw = true);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Display([In] bool Redraw = true);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In] bool Redraw = true);
        /// <summary>
        /// When omitted, mode is esriNgStandard and poleVisibility is esriNgVisible.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INgFlag CreateFlag([In, MarshalAs(UnmanagedType.Interface)] INgFlagModel FlagModel, [In] esriNgFlagAttachementMode mode = esriNgFlagAttachementMode.esriNgStandard, [In] esriNgVisibility poleVisibility = esriNgVisibility.esriNgVisible);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INgFlag GetFlag([In, MarshalAs(UnmanagedType.Interface)] INgFlagModel FlagModel);
        /// <summary>
        /// The VARIANT_BOOL result is converted to a managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        public virtual extern bool HasFlag([In, MarshalAs(UnmanagedType.Interface)] INgFlagModel FlagModel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        public virtual extern bool IsSet([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPropertyValue([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);
        /// <summary>
        /// The value crosses as a VARIANT built from its boxed runtime type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPropertyValue([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In, MarshalAs(UnmanagedType.Struct)] object propertyValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        public virtual extern bool HasUserData([In, MarshalAs(UnmanagedType.Interface)] INgUserData userData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUserDataValue([In, MarshalAs(UnmanagedType.Interface)] INgUserData userData);
        /// <summary>
        /// userDataValue is marshalled as a VARIANT in the same way, and null arrives as VT_EMPTY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUserDataValue([In, MarshalAs(UnmanagedType.Interface)] INgUserData userData, [In, MarshalAs(UnmanagedType.Struct)] object userDataValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLabelEffect([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] esriNgLabelEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetLabelEffect([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] esriNgLabelEffect effect);
        /// <summary>
        /// The label position is returned as an INgPoint wrapper for the given view and property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INgPoint GetLabelPosition([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);
        /// <summary>
        /// All four arguments are required here, including the move mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveLabel([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] double X, [In] double Y, [In] esriNgMoveMode mode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSelected();
        /// <summary>
        /// The name goes in as a BSTR, and the BSTR result is copied into a managed string and then
        /// released.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAttributeValue([In, MarshalAs(UnmanagedType.BStr)] string attributeName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsLabelEffectSet([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] esriNgLabelEffect effect);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnsetLabelEffect([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] esriNgLabelEffect effect);
        /// <summary>
        /// The box comes back as an INgPoints wrapper, computed for the supplied view.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INgPoints GetLabelBoundingBox([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteUserData([In, MarshalAs(UnmanagedType.Interface)] INgUserData userData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsLabelMoved([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);
    }
}
