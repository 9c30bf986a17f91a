/*
 * Declares the .NET view of a COM keyframe object for globe layers, so managed code can create it
 * and call it through the runtime's COM interop. The GlobeLayerKeyframe interface gathers four COM
 * interfaces under one type and names GlobeLayerKeyframeClass as its coclass. Every member of the
 * class is an extern stub with no managed body, so each call goes to the native object. The
 * members form two parallel families: IKeyframe members work against an IScene, while IAGKeyframe
 * members work against an animation track and container. Where both families share a name, the
 * IAGKeyframe version is implemented explicitly.
 */
namespace ESRI.ArcGIS.GlobeCore
{

    using System;
    using System.Security;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using ESRI.ArcGIS;

    /// <summary>
    /// Because of CoClass, writing new GlobeLayerKeyframe() in C# creates a GlobeLayerKeyframeClass
    /// instance. The body is empty because every member comes from the four base interfaces.
    /// </summary>
    [Guid("E0711D73-6925-461E-84B3-A4378E2E990F")]
    [CoClass(typeof(GlobeLayerKeyframeClass))]
    [ComImport]
    public interface GlobeLayerKeyframe : IGlobeLayerKeyframe, 
        ESRI.ArcGIS.Analyst3D.IKeyframe, 
        ESRI.ArcGIS.Animation.IAGKeyframe, 
        ESRI.ArcGIS.esriSystem.IClone
    {
    }

    /// <summary>
    /// ComImport makes constructing this class create the COM object registered under the Guid
    /// above. ClassInterfaceType.None means no class interface is generated, so COM clients reach
    /// the object only through its listed interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("E0711D73-6925-461E-84B3-A4378E2E990F")]
    [ClassInterface(ClassInterfaceType.None)]
    public class GlobeLayerKeyframeClass : GlobeLayerKeyframe,
        ESRI.ArcGIS.Analyst3D.IKeyframe,
        ESRI.ArcGIS.Animation.IAGKeyframe,
        ESRI.ArcGIS.esriSystem.IClone
    {
        /// <summary>
        /// Strings cross as BSTRs in both directions. This public property serves IKeyframe,
        /// because IAGKeyframe.Name is implemented separately below.
        /// </summary>
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The active-property set is exchanged as a whole ILongArray object, while the
        /// IsActiveProperty pair below reads or sets one property index at a time.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.ILongArray ActiveProperties
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Properties are addressed by an integer index, and each value type has its own typed
        /// getter and setter that take that index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsActiveProperty([In] int propIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IsActiveProperty([In] int propIndex, [In] bool pbIsActiveProp);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_PropertyValueInt([In] int propIndex);

        /// <summary>
        /// The Long accessors take and return int because a COM LONG is 32 bits, so they carry the
        /// same range as the Int accessors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_PropertyValueLong([In] int propIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_PropertyValueDouble([In] int propIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool get_PropertyValueBoolean([In] int propIndex);

        /// <summary>
        /// Point, extent and color values come back as COM interface pointers wrapped for managed
        /// use, not as value copies made by this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IPoint get_PropertyValuePoint([In] int propIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope get_PropertyValueExtent([In] int propIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Display.IColor get_PropertyValueRGBColor([In] int propIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PropertyValueInt([In] int propIndex, [In] int pIntValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PropertyValueLong([In] int propIndex, [In] int pLongValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PropertyValueDouble([In] int propIndex, [In] double pDoubleValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PropertyValueBoolean([In] int propIndex, [In] bool pBoolValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PropertyValuePoint([In] int propIndex, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint ppPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PropertyValueExtent([In] int propIndex, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ppExtent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PropertyValueRGBColor([In] int propIndex, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Display.IColor ppColor);

        /// <summary>
        /// The time stamp is a double; its setter is declared before its getter, which has no
        /// effect on how callers use it.
        /// </summary>
        public virtual extern double TimeStamp
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only here; the IAGKeyframe version at the explicit AnimationType below returns a
        /// different interface type.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Analyst3D.IAnimationType AnimationType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The object argument is marshalled as a VARIANT, so any COM-compatible value or interface
        /// can be passed for the keyframe to act on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IScene pScene, [In, MarshalAs(UnmanagedType.Struct)] object pObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CaptureProperties([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IScene pScene, [In, MarshalAs(UnmanagedType.Struct)] object pObject);

        /// <summary>
        /// Along with the scene, object, property index and time, the call receives the previous,
        /// next and after-next keyframes, so the native code can see neighbouring keyframes while
        /// it works.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Interpolate([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IScene pScene, [In, MarshalAs(UnmanagedType.Struct)] object pObject, [In] int propertyIndex, [In] double time, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IKeyframe pNextKeyframe, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IKeyframe pPrevKeyframe, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IKeyframe pAfterNextKeyframe);

        /// <summary>
        /// Read-only flag; RefreshObject below is the call in this family that takes the same scene
        /// and object.
        /// </summary>
        public virtual extern bool ObjectNeedsRefresh
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RefreshObject([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IScene pScene, [In, MarshalAs(UnmanagedType.Struct)] object pObject);

        /// <summary>
        /// Explicit implementation: it is reached only through an IAGKeyframe reference, since the
        /// public Name already serves IKeyframe.
        /// </summary>
        extern string ESRI.ArcGIS.Animation.IAGKeyframe.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern ESRI.ArcGIS.esriSystem.ILongArray ESRI.ArcGIS.Animation.IAGKeyframe.ActiveProperties
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Animation.IAGKeyframe.get_IsActiveProperty([In] int propIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Animation.IAGKeyframe.set_IsActiveProperty([In] int propIndex, [In] bool pbIsActiveProp);

        /// <summary>
        /// The IAGKeyframe family uses one VARIANT-based accessor for every property type, instead
        /// of the typed accessors used by the IKeyframe family.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_PropertyValue([In] int propIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PropertyValue([In] int propIndex, [In, MarshalAs(UnmanagedType.Struct)] object pValue);

        extern double ESRI.ArcGIS.Animation.IAGKeyframe.TimeStamp
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Must be explicit, because it differs from the public AnimationType only by return type
        /// and C# cannot overload on return type alone.
        /// </summary>
        extern ESRI.ArcGIS.Animation.IAGAnimationType ESRI.ArcGIS.Animation.IAGKeyframe.AnimationType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Stays public next to the IScene Apply, because the two differ in parameter lists: this
        /// one takes a track and a container instead of a scene.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Struct)] object pObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CaptureProperties([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Struct)] object pObject);

        /// <summary>
        /// Same neighbouring-keyframe shape as the IScene Interpolate, but the keyframes are typed
        /// as IAGKeyframe and the scene is replaced by a track and a container.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Interpolate([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Struct)] object pObject, [In] int propertyIndex, [In] double time, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGKeyframe pNextKeyframe, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGKeyframe pPrevKeyframe, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGKeyframe pAfterNextKeyframe);

        extern bool ESRI.ArcGIS.Animation.IAGKeyframe.ObjectNeedsRefresh
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RefreshObject([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Struct)] object pObject);

        /// <summary>
        /// Returns the copy typed as IClone, so callers cast it back to GlobeLayerKeyframe or
        /// another interface to use it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        /// <summary>
        /// Copies state from src into this existing object instead of creating a new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        /// <summary>
        /// IsEqual and IsIdentical both compare against another IClone and return a bool computed
        /// by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
    }
}
