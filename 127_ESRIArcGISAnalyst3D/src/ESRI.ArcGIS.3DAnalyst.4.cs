/*
 * Declares two managed wrapper classes over COM coclasses: a keyframe that holds camera and scene
 * state for 3D animation, and a simple 3D line symbol. Every member is extern with
 * MethodImplOptions.InternalCall, so no managed logic runs. The runtime forwards each call through
 * COM interop to the native object whose CLSID is in the class's Guid attribute, and marshals
 * arguments as the MarshalAs attributes say: VARIANT for object, BSTR for string, and interface
 * pointers for ArcObjects types. The keyframe has two parallel call families, one built around an
 * IScene and one around an animation track and container, and both address properties by integer
 * index. The symbol class gathers drawing, placement, persistence, cloning and property-support
 * interfaces onto one native instance.
 */
namespace ESRI.ArcGIS.Analyst3D {
    
    
    /// <summary>
    /// <para>The SceneKeyframe object captures the camera position and state of a scene. Its properties can be interpolated to create new camera settings as part of an animation track.</para>
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("24AA4278-ADF3-11D5-B2A0-00508BCDDE28")]
    public class SceneKeyframeClass : ESRI.ArcGIS.Analyst3D.SceneKeyframe, ESRI.ArcGIS.Analyst3D.IKeyframe, ESRI.ArcGIS.Animation.IAGKeyframe, ESRI.ArcGIS.esriSystem.IClone {
        
        /// <summary>
        /// Reads the property at propIndex as a 32-bit int. No managed bounds check happens here;
        /// the native object decides which indexes it accepts. Any failing HRESULT it returns comes
        /// back as a managed exception, because these signatures do not use PreserveSig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_PropertyValueInt([System.Runtime.InteropServices.In()] int propIndex);
        
        /// <summary>
        /// COM long is 32 bits, so this accessor also marshals a .NET int and has the same range as
        /// get_PropertyValueInt. Values outside Int32 cannot pass through it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_PropertyValueLong([System.Runtime.InteropServices.In()] int propIndex);
        
        /// <summary>
        /// Reads the property at propIndex as a double. It uses the same index space as the other
        /// typed getters, so an index must match the type the native property stores.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_PropertyValueDouble([System.Runtime.InteropServices.In()] int propIndex);
        
        /// <summary>
        /// Boolean view of the property at propIndex, read through the same index space as the
        /// numeric getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_PropertyValueBoolean([System.Runtime.InteropServices.In()] int propIndex);
        
        /// <summary>
        /// Returns the point property as a COM interface pointer wrapped in a runtime callable
        /// wrapper. Whether the native side hands back its own point or a separate one is decided
        /// natively, so callers should not assume edits to it leave the keyframe unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IPoint get_PropertyValuePoint([System.Runtime.InteropServices.In()] int propIndex);
        
        /// <summary>
        /// Returns the extent property at propIndex as an IEnvelope interface pointer, marshalled
        /// like the point getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope get_PropertyValueExtent([System.Runtime.InteropServices.In()] int propIndex);
        
        /// <summary>
        /// Returns the colour property at propIndex through the IColor interface. The object the
        /// caller receives is a COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Display.IColor get_PropertyValueRGBColor([System.Runtime.InteropServices.In()] int propIndex);
        
        /// <summary>
        /// Writes an int into the property at propIndex. It pairs with get_PropertyValueInt over
        /// the same indexes, so a value written here can be read back through that getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_PropertyValueInt(
                        [System.Runtime.InteropServices.In()] int propIndex, 
                        [System.Runtime.InteropServices.In()] int pIntValue);
        
        /// <summary>
        /// Takes a 32-bit int, like set_PropertyValueInt, because COM long maps to Int32.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_PropertyValueLong(
                        [System.Runtime.InteropServices.In()] int propIndex, 
                        [System.Runtime.InteropServices.In()] int pLongValue);
        
        /// <summary>
        /// Writes a double into the property at propIndex. It is the setter counterpart of
        /// get_PropertyValueDouble.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_PropertyValueDouble(
                        [System.Runtime.InteropServices.In()] int propIndex, 
                        [System.Runtime.InteropServices.In()] double pDoubleValue);
        
        /// <summary>
        /// Writes a bool into the property at propIndex. It is the setter counterpart of
        /// get_PropertyValueBoolean.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_PropertyValueBoolean(
                        [System.Runtime.InteropServices.In()] int propIndex, 
                        [System.Runtime.InteropServices.In()] bool pBoolValue);
        
        /// <summary>
        /// Passes the point as an interface pointer. The native keyframe receives a reference to
        /// the caller's COM object, not a managed copy, so later edits to that point by the caller
        /// may be visible to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_PropertyValuePoint(
                        [System.Runtime.InteropServices.In()] int propIndex, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint ppPoint);
        
        /// <summary>
        /// Passes the envelope as an interface pointer into the extent property at propIndex, with
        /// the same reference semantics as set_PropertyValuePoint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_PropertyValueExtent(
                        [System.Runtime.InteropServices.In()] int propIndex, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ppExtent);
        
        /// <summary>
        /// Passes the colour as an IColor interface pointer into the property at propIndex.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_PropertyValueRGBColor(
                        [System.Runtime.InteropServices.In()] int propIndex, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IColor ppColor);
        
        /// <summary>
        /// Scene-based overload of Apply. The object argument is marshalled as a VARIANT, so it may
        /// carry an interface, a number or a string, and a null reference is sent as an empty
        /// VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Apply(
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IScene pScene, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pObject);
        
        /// <summary>
        /// Takes the same scene and VARIANT target pair as the scene-based Apply. Which properties
        /// it reads from them is decided by the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CaptureProperties(
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IScene pScene, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pObject);
        
        /// <summary>
        /// Handles one property per call, chosen by propertyIndex, at the given time value. The
        /// neighbour keyframes are passed in the order next, previous, after-next, which is not
        /// chronological. Swapping pNextKeyframe and pPrevKeyframe compiles without complaint, so
        /// check the argument order at call sites.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Interpolate(
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IScene pScene, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pObject, 
                        [System.Runtime.InteropServices.In()] int propertyIndex, 
                        [System.Runtime.InteropServices.In()] double time, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IKeyframe pNextKeyframe, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IKeyframe pPrevKeyframe, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IKeyframe pAfterNextKeyframe);
        
        /// <summary>
        /// Scene-based RefreshObject. It takes the same scene and VARIANT target as the other
        /// scene-based calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RefreshObject(
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IScene pScene, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pObject);

        /// <summary>
        /// Explicit interface implementation, so Name can be reached only through an IAGKeyframe
        /// reference and not from a SceneKeyframeClass variable. Both directions marshal the string
        /// as a BSTR.
        /// </summary>
        extern string ESRI.ArcGIS.Animation.IAGKeyframe.Name {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter copies the managed string into a newly allocated BSTR for the duration of
            // the call.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Explicit IAGKeyframe property that exchanges the set of active property indexes as an
        /// ILongArray interface pointer. Both the getter and the setter pass the array by
        /// reference, not as a managed copy.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.ILongArray ESRI.ArcGIS.Animation.IAGKeyframe.ActiveProperties {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Per-index query that answers whether one property is active. It can be reached only
        /// through an IAGKeyframe reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern bool ESRI.ArcGIS.Animation.IAGKeyframe.get_IsActiveProperty([System.Runtime.InteropServices.In()] int propIndex);

        /// <summary>
        /// Per-index counterpart that sets the active flag for a single property. Like the getter,
        /// it can be called only through an IAGKeyframe reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Animation.IAGKeyframe.set_IsActiveProperty(
                        [System.Runtime.InteropServices.In()] int propIndex, 
                        [System.Runtime.InteropServices.In()] bool pbIsActiveProp);
        
        /// <summary>
        /// Untyped alternative to the typed getters, returned as a VARIANT. The boxed managed type
        /// depends on the variant type the native side produces: for example, VT_R8 arrives as a
        /// double and VT_DISPATCH or VT_UNKNOWN arrives as a COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_PropertyValue([System.Runtime.InteropServices.In()] int propIndex);
        
        /// <summary>
        /// Untyped setter. The managed value is converted to a VARIANT from its runtime type, so
        /// passing a boxed int gives VT_I4 and passing a double gives VT_R8, and the native
        /// property must accept that variant type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_PropertyValue(
                        [System.Runtime.InteropServices.In()] int propIndex, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pValue);

        /// <summary>
        /// Time position of the keyframe as a double. It is an explicit IAGKeyframe member, so
        /// setting it needs an interface reference.
        /// </summary>
        extern double ESRI.ArcGIS.Animation.IAGKeyframe.TimeStamp {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Read-only and explicit. It returns the animation type object as an interface pointer.
        /// </summary>
        extern ESRI.ArcGIS.Animation.IAGAnimationType ESRI.ArcGIS.Animation.IAGKeyframe.AnimationType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Track-based overload of Apply. Compared with the scene overload, it replaces the IScene
        /// with an animation track and a container, and it keeps the VARIANT target.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Apply(
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pObject);
        
        /// <summary>
        /// Unlike the track-based Apply, this overload takes only a container and the VARIANT
        /// target, with no track argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CaptureProperties(
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pObject);
        
        /// <summary>
        /// Track-based Interpolate with eight parameters. The keyframe neighbours are typed as
        /// IAGKeyframe here rather than IKeyframe, and they keep the order next, previous,
        /// after-next, so the same care over argument order applies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Interpolate(
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pObject, 
                        [System.Runtime.InteropServices.In()] int propertyIndex, 
                        [System.Runtime.InteropServices.In()] double time, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGKeyframe pNextKeyframe, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGKeyframe pPrevKeyframe, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGKeyframe pAfterNextKeyframe);

        /// <summary>
        /// Getter-only explicit IAGKeyframe property. This class gives managed code no setter for
        /// it.
        /// </summary>
        extern bool ESRI.ArcGIS.Animation.IAGKeyframe.ObjectNeedsRefresh {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Track-based RefreshObject. It takes the same track, container and VARIANT target
        /// arguments as the track-based Apply.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RefreshObject(
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, 
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pObject);
        
        /// <summary>
        /// Returns the copy as an IClone interface pointer, so callers cast it to SceneKeyframe or
        /// IAGKeyframe to use it as a keyframe.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        
        /// <summary>
        /// Copies state from src into this object. The native side decides what happens if src is a
        /// different coclass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        
        /// <summary>
        /// Compares this object with other through the native implementation and returns the result
        /// as a managed bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        /// <summary>
        /// Native comparison, separate from IsEqual, that also takes an IClone and returns a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
    }

    /// <summary>
    /// <para>SimpleLine3DSymbol implements a simple 3D line symbol.</para>
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("470B7275-3552-11D6-A12D-00508BD60CB9")]
    public class SimpleLine3DSymbolClass : ESRI.ArcGIS.Analyst3D.SimpleLine3DSymbol, ESRI.ArcGIS.Analyst3D.ISimpleLine3DSymbol, ESRI.ArcGIS.Analyst3D.ILine3DPlacement, ESRI.ArcGIS.Display.IMapLevel, ESRI.ArcGIS.Display.ISymbol, ESRI.ArcGIS.esriSystem.IPropertySupport, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IClone, ESRI.ArcGIS.Display.IDisplayName, ESRI.ArcGIS.Display.ISymbol3D {
        /// <summary>
        /// Explicit ISymbol implementation written on one line, so the raster-op property can be
        /// reached only through an ISymbol reference. The class also has public get_ROP2 and
        /// set_ROP2 methods.
        /// </summary>
        extern ESRI.ArcGIS.Display.esriRasterOpCode ESRI.ArcGIS.Display.ISymbol.ROP2 { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Line colour exchanged as an IColor interface pointer in both directions.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Display.IColor Color { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// Line width as a double. Neither the unit nor the allowed range is enforced in managed
        /// code.
        /// </summary>
        public virtual extern double Width { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

        
        /// <summary>
        /// <para>Applies the line placement of the object to the given geometry.</para>
        /// </summary>
        /// <param name="inShape">A reference to an ESRI.ArcGIS.Geometry.IGeometry</param>
        /// <param name="outShape">A reference to an ESRI.ArcGIS.Geometry.IGeometry</param>
        /// <param name="enforcedZ">A Double</param>
        /// <param name="zScale">A Double</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ApplyToLine(
                        [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry inShape, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Geometry.IGeometry outShape, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(-1.1E+38)] double enforcedZ, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue((double)(1))] double zScale);
        
        /// <summary>
        /// Map level as a 32-bit int, read from the native symbol.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_MapLevel();
        
        /// <summary>
        /// Writes the map level, as an int, that get_MapLevel reads back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_MapLevel([System.Runtime.InteropServices.In()] int MapLevel);
        
        /// <summary>
        /// The device context arrives as an int carrying an OLE_HANDLE. Draw takes no context or
        /// transformation of its own, so the context and transformation it uses come from this
        /// earlier call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetupDC(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation Transformation);
        
        /// <summary>
        /// Takes no arguments and ends the device-context setup begun by SetupDC, so it pairs with
        /// each SetupDC call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResetDC();
        
        /// <summary>
        /// Receives only the geometry, and relies on the device context and transformation that
        /// SetupDC already established.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry);
        
        /// <summary>
        /// Returns nothing, so any boundary it computes can reach the caller only through the
        /// boundary polygon passed in. That polygon must exist before the call. Unlike Draw, this
        /// method takes its own device context and display transformation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryBoundary(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("esriSystem.OLE_HANDLE")] int hDC, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.ITransformation displayTransform, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IGeometry Geometry, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPolygon boundary);
        
        /// <summary>
        /// Public method form of the raster-op getter. Callers can use it on a class reference
        /// without casting to ISymbol.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcGIS.Display.esriRasterOpCode get_ROP2();
        
        /// <summary>
        /// Public setter for the raster-op draw mode, taking an esriRasterOpCode value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_ROP2([System.Runtime.InteropServices.In()] ESRI.ArcGIS.Display.esriRasterOpCode DrawMode);
        
        /// <summary>
        /// Takes any COM object as IUnknown and returns a bool that the native symbol decides.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Has the same signature as Applies and is a separate native query on an IUnknown object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Takes an IUnknown object and returns another IUnknown object. Both are typed as object,
        /// so callers must cast the result to the interface they expect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object get_Current([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// Returns an object rather than void, so the caller receives whatever the native side
        /// hands back after applying newObject.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object Apply([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object newObject);

        /// <summary>
        /// Reports the CLSID through an out Guid parameter rather than a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Reads the symbol's state from an ArcObjects IStream. The stream must contain data the
        /// native class can read, or the failing HRESULT surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// fClearDirty is an int, not a bool, because that is how the COM signature declares the
        /// flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save(
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, 
                        [System.Runtime.InteropServices.In()] int fClearDirty);
        
        /// <summary>
        /// Returns the size bound through an out _ULARGE_INTEGER struct rather than a .NET ulong.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Explicit IPersist version of GetClassID. It is separate from the public IPersistStream
        /// version above, and both are forwarded to the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out System.Guid pClassID);

        /// <summary>
        /// Returns the copy typed as IClone, so callers cast it to ISymbol or ISimpleLine3DSymbol
        /// before using it as a symbol.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

        /// <summary>
        /// Copies state from src into this symbol through the native implementation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);

        /// <summary>
        /// Native comparison with another IClone that returns a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        /// <summary>
        /// Second native comparison, separate from IsEqual, that returns a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);

        /// <summary>
        /// Returns the display name marshalled from a BSTR into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_NameString();
    }
}
