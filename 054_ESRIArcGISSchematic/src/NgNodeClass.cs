/*
 * Wraps a native schematic node so managed code can call it. Every member is an extern
 * InternalCall with no managed body, so each call goes straight to the COM object through the node
 * and element interfaces. Creating an instance activates the COM class named by the Guid
 * attribute, and the runtime-callable wrapper holds that object for as long as the instance is
 * alive. Arguments are converted at the boundary: strings as BSTR, object values as VARIANT, and
 * interfaces as COM pointers. A failing HRESULT from any member is thrown as an exception rather
 * than returned.
 */
namespace ESRI.ArcGIS.Schematic
{
    using ESRI.ArcGIS;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with ClassInterface None means the class publishes no class interface of its own.
    /// Callers reach the object only through the interfaces listed after the base type, and each
    /// cast to one of them is answered by QueryInterface on the native object. The Guid must match
    /// the registered class, or creation fails.
    /// </summary>
    [ComImport, Guid("9B334D47-D75F-11D4-8262-00500487CC1A"), ClassInterface(ClassInterfaceType.None)]
    public class NgNodeClass : NgNode, INgNode, INgElement
    {
        /// <summary>
        /// DispId values name members for IDispatch late-bound calls and must equal the ids the COM
        /// type publishes. When only X and Y are passed, the compiler writes esriNgKeepLinkPoints
        /// and esriNgAbsoluteMove into the caller, so changing these defaults does not reach
        /// callers that are already compiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void Move([In] double X, [In] double Y, [In] esriNgComputeLinkPointMode computeMode = esriNgComputeLinkPointMode.esriNgKeepLinkPoints, [In] esriNgMoveMode moveMode = esriNgMoveMode.esriNgAbsoluteMove);
        /// <summary>
        /// With no argument the call passes esriNgOriginAndExtremityNode, and the collection comes
        /// back as an INgLinks wrapper around the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(12)]
        public virtual extern INgLinks GetIncidentLinks([In] esriNgEndPoint endPointType = esriNgEndPoint.esriNgOriginAndExtremityNode);
        /// <summary>
        /// The effect value arrives as a VARIANT converted to object, so its runtime type follows
        /// the variant type stored natively, for example int, double or string. Callers must cast
        /// to match that type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetEffect([In] esriNgNodeEffect effect);
        /// <summary>
        /// effValue is turned into a VARIANT from its runtime type: a boxed int becomes VT_I4, a
        /// string becomes VT_BSTR and null becomes VT_EMPTY. Pass the type the chosen effect
        /// expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        public virtual extern void SetEffect([In] esriNgNodeEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x16)]
        public virtual extern void RemoveEffect([In] esriNgNodeEffect effect);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        public virtual extern bool IsEffectSet([In] esriNgNodeEffect effect);
        /// <summary>
        /// subName crosses as a BSTR that the marshaller allocates for the call and frees
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x18)]
        public virtual extern void SetSubSymbolEffect([In, MarshalAs(UnmanagedType.BStr)] string subName, [In] esriNgSubSymbolEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        public virtual extern void RemoveSubSymbolEffect([In, MarshalAs(UnmanagedType.BStr)] string subName, [In] esriNgSubSymbolEffect effect);
        /// <summary>
        /// The point comes back through an out parameter alongside the bool result, so callers must
        /// declare a variable for it. The view, port number and port type are passed through
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1a)]
        public virtual extern bool GetPortPosition([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In] int numPort, [In] esriNgPortType Type, [MarshalAs(UnmanagedType.Interface)] out INgPoint Point);
        /// <summary>
        /// Both modes fall back to esriNgDB when omitted. Because they are separate arguments, a
        /// caller can choose different modes for the not-set and set cases.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1d)]
        public virtual extern void RestoreInitialPosition([In] esriNgInitialPositionMode modeIfNotSet = esriNgInitialPositionMode.esriNgDB, [In] esriNgInitialPositionMode modeIfSet = esriNgInitialPositionMode.esriNgDB);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x22)]
        public virtual extern object GetCurrentEffect([In] esriNgNodeEffect effect);
        /// <summary>
        /// From here on no member carries a DispId. Redraw is true when omitted, and like every
        /// optional value here it is fixed at the call site.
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
        /// The defaults here are esriNgStandard for attachment and esriNgVisible for the pole.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INgFlag CreateFlag([In, MarshalAs(UnmanagedType.Interface)] INgFlagModel FlagModel, [In] esriNgFlagAttachementMode mode = esriNgFlagAttachementMode.esriNgStandard, [In] esriNgVisibility poleVisibility = esriNgVisibility.esriNgVisible);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INgFlag GetFlag([In, MarshalAs(UnmanagedType.Interface)] INgFlagModel FlagModel);
        /// <summary>
        /// The native VARIANT_BOOL, a 16-bit value, is converted to a managed bool on return.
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
        /// propertyValue follows the same VARIANT conversion as SetEffect, so its boxed type
        /// decides what the native side receives.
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
        /// userDataValue is marshalled as a VARIANT, so passing null sends VT_EMPTY rather than a
        /// typed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUserDataValue([In, MarshalAs(UnmanagedType.Interface)] INgUserData userData, [In, MarshalAs(UnmanagedType.Struct)] object userDataValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLabelEffect([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] esriNgLabelEffect effect, [In, MarshalAs(UnmanagedType.Struct)] object effValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetLabelEffect([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] esriNgLabelEffect effect);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern INgPoint GetLabelPosition([In, MarshalAs(UnmanagedType.Interface)] INgView View, [In, MarshalAs(UnmanagedType.Interface)] INgProperty prop);
        /// <summary>
        /// None of the four arguments is optional, including the move mode, unlike Move on the node
        /// itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveLabel([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] double X, [In] double Y, [In] esriNgMoveMode mode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSelected();
        /// <summary>
        /// attributeName is passed as a BSTR, and the returned BSTR is copied into a managed string
        /// before the marshaller frees it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAttributeValue([In, MarshalAs(UnmanagedType.BStr)] string attributeName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsLabelEffectSet([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] esriNgLabelEffect effect);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnsetLabelEffect([In, MarshalAs(UnmanagedType.Interface)] INgProperty prop, [In] esriNgLabelEffect effect);
        /// <summary>
        /// The box is returned as an INgPoints wrapper, computed for the view that is passed in.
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
