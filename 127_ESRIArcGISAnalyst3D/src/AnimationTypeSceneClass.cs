/*
 * Wraps a COM animation type for 3D scenes. None of its members has a managed body: the runtime
 * forwards each call through COM interop to the native object created under the class Guid, and
 * turns a failing HRESULT into an exception. The class serves three interface sets at once:
 * property metadata looked up by index, object lookup that maps animated objects to integer IDs
 * and names within a scene or an animation container, and per-property column and choice data for
 * editing UI. Strings cross as BSTRs and object arguments as VARIANTs, and no fields hold state on
 * the managed side.
 */
namespace ESRI.ArcGIS.Analyst3D
{
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Animation;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport together with FCanCreate lets callers write new AnimationTypeSceneClass(), which
    /// creates the registered COM object. ClassInterfaceType.None means no class interface is
    /// generated, so members are reached through the interfaces listed here.
    /// </summary>
    [Guid("24AA427A-ADF3-11D5-B2A0-00508BCDDE28"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class AnimationTypeSceneClass : AnimationTypeScene, IAnimationType, IAGAnimationType, IAGAnimationTypeUI
    {
        /// <summary>
        /// These public property-metadata calls take a plain int index and pass it unchanged to the
        /// native object, which alone decides what an unknown index does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern esriAnimationPropertyType get_PropertyType([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PropertyName([In] int index);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool get_IsEnumProperty([In] int index);
        /// <summary>
        /// Takes both the property index and a value, and returns the name as a BSTR converted to a
        /// managed string.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EnumPropertyValueName([In] int index, [In] int Value);
        /// <summary>
        /// The min and max calls return 32-bit integers; the I4 marshaling fixes that width on the
        /// COM side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_EnumPropertyMinValue([In] int index);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_EnumPropertyMaxValue([In] int index);
        /// <summary>
        /// Scene-based overloads: objects are found against an IScene, and the result comes back as
        /// an IArray interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IArray get_ObjectArray([In, MarshalAs(UnmanagedType.Interface)] IScene pScene);
        /// <summary>
        /// pObject is marshaled as a VARIANT, so any boxed value or COM object can be passed; the
        /// scene argument crosses as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.I4)]
        public virtual extern int get_AnimationObjectID([In, MarshalAs(UnmanagedType.Interface)] IScene pScene, [In, MarshalAs(UnmanagedType.Struct)] object pObject);
        /// <summary>
        /// The VARIANT result is unwrapped into a managed object, so callers cast it to the type
        /// they expect.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern object get_AnimationObjectByID([In, MarshalAs(UnmanagedType.Interface)] IScene pScene, [In] int objectID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AnimationObjectName([In, MarshalAs(UnmanagedType.Interface)] IScene pScene, [In, MarshalAs(UnmanagedType.Struct)] object pObject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetObject([In, MarshalAs(UnmanagedType.Interface)] IScene pScene, [In, MarshalAs(UnmanagedType.Struct)] object pObject);
        /// <summary>
        /// Explicit interface members such as this one are reachable only through an
        /// IAGAnimationType reference, not through the class type.
        /// </summary>
        extern string IAGAnimationType.Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern esriAnimationClass get_AnimationClass();
        extern UID IAGAnimationType.CLSID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern UID IAGAnimationType.KeyframeCLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Explicit implementation, so callers must cast to IAGAnimationType first; the object
        /// argument crosses as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        extern bool IAGAnimationType.get_AppliesToObject([In, MarshalAs(UnmanagedType.Struct)] object pObject);
        extern int IAGAnimationType.PropertyCount
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Explicit IAGAnimationType copies of the name and type lookups, kept apart from the
        /// public IAnimationType versions above even though they take the same index.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern string IAGAnimationType.get_PropertyName([In] int index);
        /// <summary>
        /// The enum result crosses as a 32-bit integer and is read back as
        /// esriAnimationPropertyType.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I4)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern esriAnimationPropertyType IAGAnimationType.get_PropertyType([In] int index);
        /// <summary>
        /// Container-based overloads share names with the scene versions and differ only in taking
        /// an IAGAnimationContainer, so overload resolution picks one by the first argument's
        /// static type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IArray get_ObjectArray([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_AnimationObjectID([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Struct)] object pObject);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_AnimationObjectByID([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In] int objectID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AnimationObjectName([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Struct)] object pObject);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetObject([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Struct)] object pObject);
        /// <summary>
        /// The track is passed as an interface pointer, and nothing comes back on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpdateTrackExtensions([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTrack pTrack);
        /// <summary>
        /// UI calls take a property index plus, for names and choices, a column index, with the
        /// count coming from get_ColumnCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        public virtual extern int get_ColumnCount([In] int propIndex);
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string get_ColumnName([In] int propIndex, [In] int columnIndex);
        /// <summary>
        /// The choice list comes back as an IStringArray interface rather than a managed array.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStringArray get_ChoiceList([In] int propIndex, [In] int columnIndex);
    }
}
