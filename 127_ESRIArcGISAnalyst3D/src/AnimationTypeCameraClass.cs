/*
 * Exposes a COM coclass, found by the GUID on the class, to .NET so that a scene-animation type
 * can report its animatable properties, the objects it can animate and how its editing columns are
 * laid out. No member has a managed body: each is an extern runtime call that goes to the COM
 * object and returns what that object supplies. The same questions can be asked through
 * IAnimationType with an IScene or through IAGAnimationType with an IAGAnimationContainer, and
 * IAGAnimationTypeUI adds column and choice-list data. The class holds no managed state, so calls
 * need no set order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Analyst3D;
using ESRI.ArcGIS.Animation;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesRaster;

namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// CoClass for Animation Type Camera
    /// </summary>
    [Guid("500F4707-A798-11D5-B2A0-00508BCDDE28")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport]
    public class AnimationTypeCameraClass : AnimationTypeCamera, IAnimationType, ESRI.ArcGIS.Animation.IAGAnimationType, ESRI.ArcGIS.Animation.IAGAnimationTypeUI
    {
        /// <summary>
        /// InternalCall makes the runtime pass the call on to the COM object; index picks one
        /// property, and the COM side decides which indices it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Animation.esriAnimationPropertyType get_PropertyType([In] int index);

        /// <summary>
        /// BStr marshalling turns the returned COM string into a managed string owned by the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_PropertyName([In] int index);

        /// <summary>
        /// The enumeration getters below take the same index, so a caller can check this flag
        /// before asking for value names or bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsEnumProperty([In] int index);

        /// <summary>
        /// Value is one integer of the enumeration at index, and the name comes back as a managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_EnumPropertyValueName([In] int index, [In] int Value);

        /// <summary>
        /// Together with get_EnumPropertyMaxValue, this gives the integer bounds a caller can use
        /// when listing names through get_EnumPropertyValueName.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_EnumPropertyMinValue([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_EnumPropertyMaxValue([In] int index);

        /// <summary>
        /// The candidate objects for pScene come back as an esriSystem IArray interface pointer,
        /// not as a managed collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IArray get_ObjectArray([In] [MarshalAs(UnmanagedType.Interface)] IScene pScene);

        /// <summary>
        /// Struct marshals pObject as a VARIANT, so any COM object or value can be passed; the
        /// integer returned is the ID the COM object reports for it within pScene.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_AnimationObjectID([In] [MarshalAs(UnmanagedType.Interface)] IScene pScene, [In] [MarshalAs(UnmanagedType.Struct)] object pObject);

        /// <summary>
        /// This is the reverse of get_AnimationObjectID, and the VARIANT result arrives as a
        /// managed object that must be cast to the expected interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_AnimationObjectByID([In] [MarshalAs(UnmanagedType.Interface)] IScene pScene, [In] int objectID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_AnimationObjectName([In] [MarshalAs(UnmanagedType.Interface)] IScene pScene, [In] [MarshalAs(UnmanagedType.Struct)] object pObject);

        /// <summary>
        /// Nothing is returned, so any effect shows only on pObject inside pScene.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetObject([In] [MarshalAs(UnmanagedType.Interface)] IScene pScene, [In] [MarshalAs(UnmanagedType.Struct)] object pObject);

        /// <summary>
        /// Because this is an explicit implementation, Name can be reached only through an
        /// IAGAnimationType reference, not through the class.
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
        /// A UID interface pointer is returned here, not a System.Guid.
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
        /// This is explicit, so it is callable only through IAGAnimationType, and pObject travels
        /// as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Animation.IAGAnimationType.get_AppliesToObject([In] [MarshalAs(UnmanagedType.Struct)] object pObject);

        extern int ESRI.ArcGIS.Animation.IAGAnimationType.PropertyCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// These two explicit getters share their signatures with the public IScene-side getters
        /// above, so the one that runs depends on the reference type the caller holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string ESRI.ArcGIS.Animation.IAGAnimationType.get_PropertyName([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ESRI.ArcGIS.Animation.esriAnimationPropertyType ESRI.ArcGIS.Animation.IAGAnimationType.get_PropertyType([In] int index);

        /// <summary>
        /// This overload takes an IAGAnimationContainer in place of an IScene, and C# chooses
        /// between them by the argument's static type.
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
        /// The COM object updates the extensions of pTrack, and nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateTrackExtensions([In] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack);

        /// <summary>
        /// propIndex picks a property, and the count gives how many columnIndex values
        /// get_ColumnName and get_ChoiceList can be asked about for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_ColumnCount([In] int propIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ColumnName([In] int propIndex, [In] int columnIndex);

        /// <summary>
        /// The choices for one column of one property come back as an IStringArray interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IStringArray get_ChoiceList([In] int propIndex, [In] int columnIndex);
    }
}
