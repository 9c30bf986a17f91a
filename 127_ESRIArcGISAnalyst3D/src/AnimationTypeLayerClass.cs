/*
 * Makes a COM coclass, located by the GUID on the class, usable from .NET as an animation type
 * that lists its animatable properties, resolves the objects it animates and describes its editing
 * columns. Every member is an extern runtime call with no managed body, so each result comes
 * straight from the COM object. Object lookups come in two forms, one taking an IScene through
 * IAnimationType and one taking an IAGAnimationContainer through IAGAnimationType, while
 * IAGAnimationTypeUI supplies column names and choice lists. No state is kept on the managed side,
 * so calls may be made in any order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Analyst3D;
using ESRI.ArcGIS.Animation;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// CoClass for Animation Type Layer
    /// </summary>
    [Guid("24AA4279-ADF3-11D5-B2A0-00508BCDDE28")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class AnimationTypeLayerClass : AnimationTypeLayer, IAnimationType, ESRI.ArcGIS.Animation.IAGAnimationType, ESRI.ArcGIS.Animation.IAGAnimationTypeUI
    {
        /// <summary>
        /// The runtime forwards this InternalCall to the COM object, and index selects a property,
        /// with valid indices decided there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Animation.esriAnimationPropertyType get_PropertyType([In] int index);

        /// <summary>
        /// The property name is marshalled from a BSTR into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PropertyName([In] int index);

        /// <summary>
        /// The flag is read by index, and the enumeration getters below use that same index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsEnumProperty([In] int index);

        /// <summary>
        /// Value names one integer of the enumeration at index, and the text is returned as a
        /// managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EnumPropertyValueName([In] int index, [In] int Value);

        /// <summary>
        /// The minimum and maximum pair bound the integers a caller can feed to
        /// get_EnumPropertyValueName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_EnumPropertyMinValue([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_EnumPropertyMaxValue([In] int index);

        /// <summary>
        /// Objects for pScene are returned as an IArray interface pointer and not copied into a
        /// managed list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IArray get_ObjectArray([In] [MarshalAs(UnmanagedType.Interface)] IScene pScene);

        /// <summary>
        /// pObject is marshalled as a VARIANT, so any COM object or value fits, and the COM object
        /// returns its integer ID within pScene.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_AnimationObjectID([In] [MarshalAs(UnmanagedType.Interface)] IScene pScene, [In] [MarshalAs(UnmanagedType.Struct)] object pObject);

        /// <summary>
        /// This looks an object up by the ID that get_AnimationObjectID reports, and the result is
        /// a managed object that needs a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_AnimationObjectByID([In] [MarshalAs(UnmanagedType.Interface)] IScene pScene, [In] int objectID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AnimationObjectName([In] [MarshalAs(UnmanagedType.Interface)] IScene pScene, [In] [MarshalAs(UnmanagedType.Struct)] object pObject);

        /// <summary>
        /// Nothing comes back, so the only effect is whatever the COM object does to pObject within
        /// pScene.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetObject([In] [MarshalAs(UnmanagedType.Interface)] IScene pScene, [In] [MarshalAs(UnmanagedType.Struct)] object pObject);

        /// <summary>
        /// As an explicit implementation, Name can be read only through an IAGAnimationType
        /// reference.
        /// </summary>
        extern string ESRI.ArcGIS.Animation.IAGAnimationType.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Animation.esriAnimationClass get_AnimationClass();

        /// <summary>
        /// CLSID is a UID interface pointer, not a System.Guid, and KeyframeCLSID below has the
        /// same form.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Animation.IAGAnimationType.CLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern ESRI.ArcGIS.esriSystem.UID ESRI.ArcGIS.Animation.IAGAnimationType.KeyframeCLSID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This can be called only through IAGAnimationType, and pObject is passed as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Animation.IAGAnimationType.get_AppliesToObject([In] [MarshalAs(UnmanagedType.Struct)] object pObject);

        extern int ESRI.ArcGIS.Animation.IAGAnimationType.PropertyCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This shares its signature with the public get_PropertyName, so the caller's reference
        /// type decides which one binds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string ESRI.ArcGIS.Animation.IAGAnimationType.get_PropertyName([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ESRI.ArcGIS.Animation.esriAnimationPropertyType ESRI.ArcGIS.Animation.IAGAnimationType.get_PropertyType([In] int index);

        /// <summary>
        /// This takes an IAGAnimationContainer where the overload above takes an IScene, and C#
        /// chooses by the argument's static type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IArray get_ObjectArray([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_AnimationObjectID([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [In] [MarshalAs(UnmanagedType.Struct)] object pObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_AnimationObjectByID([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [In] int objectID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AnimationObjectName([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [In] [MarshalAs(UnmanagedType.Struct)] object pObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetObject([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [In] [MarshalAs(UnmanagedType.Struct)] object pObject);

        /// <summary>
        /// pTrack's extensions are updated by the COM object, and no value is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateTrackExtensions([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack);

        /// <summary>
        /// For the property at propIndex, this count bounds the columnIndex passed to
        /// get_ColumnName and get_ChoiceList.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_ColumnCount([In] int propIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ColumnName([In] int propIndex, [In] int columnIndex);

        /// <summary>
        /// One column's choices for one property are returned as an IStringArray interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IStringArray get_ChoiceList([In] int propIndex, [In] int columnIndex);
    }
}
