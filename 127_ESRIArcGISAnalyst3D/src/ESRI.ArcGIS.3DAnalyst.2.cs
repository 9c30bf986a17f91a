/*
 * Declares managed wrappers through which C# code reaches native COM objects: one COM interface,
 * IViewers3D, and two creatable COM classes, Import3DFileClass and LayerKeyframeClass. No member
 * has a managed body. Each one is either extern or an interface member, and the runtime forwards
 * every call to the native object behind the reference. Arguments cross the boundary as the
 * MarshalAs attributes direct: strings as BSTR, object references as COM interface pointers, and
 * object parameters as VARIANT. No member sets PreserveSig, so a failing HRESULT from the native
 * side reaches C# as a thrown exception rather than as a return code.
 */
namespace ESRI.ArcGIS.Analyst3D {
    
    
    /// <summary>
    /// Interface IViewers3D
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.Guid("4D8CA7D2-0AAA-4502-ADC7-0388051C5F5C")]
    public interface IViewers3D {
        
        /// <summary>
        /// Scene is a read-write property whose value crosses as a COM interface pointer in both
        /// directions. The interface is IUnknown-based, so calls go through the native vtable
        /// rather than IDispatch, and the DispId is not what routes them. Each member's position in
        /// the declaration fixes its vtable slot after the three IUnknown methods, so reordering,
        /// inserting or removing members here makes calls land on the wrong native method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        ESRI.ArcGIS.Analyst3D.IScene Scene {
            // InternalCall tells the runtime that the body lives outside managed code. For a
            // ComImport interface, that means a call through the native vtable slot.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The [In] setter passes the interface pointer one way only, so nothing can be handed
            // back to the caller through this parameter.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Takes an ISceneViewer as an interface pointer. A null reference is sent as a null
        /// pointer, and how it is handled is decided natively, with any failure arriving as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegisterViewer([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
        
        /// <summary>
        /// Takes the same ISceneViewer parameter, marshaled the same way, as RegisterViewer just
        /// above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnregisterViewer([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ISceneViewer pViewer);
        
        /// <summary>
        /// The caption is converted from a .NET string into a BSTR for the call. The returned
        /// ISceneViewer interface pointer reaches C# wrapped in a runtime callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.Analyst3D.ISceneViewer FindViewer([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Caption);
        
        /// <summary>
        /// Returns an esriSystem IArray interface rather than a .NET collection type, so a caller
        /// reads the result through IArray's own members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IArray GetAllViewers();
        
        /// <summary>
        /// Read-write with the same interface-pointer marshaling as Scene. It shares its
        /// ISceneViewer type with CurrentViewer below but is a separate property with its own
        /// vtable slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678278)]
        ESRI.ArcGIS.Analyst3D.ISceneViewer ActiveViewer {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing, so its effects are visible only through the
        /// native object. A failure still comes back as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RefreshViewers();
        
        /// <summary>
        /// In a COM interface, a bool marshals by default as VARIANT_BOOL, where true is -1 and
        /// false is 0. This property reads and writes that two-byte native form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678281)]
        bool IsNavigating {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Has the same bool marshaling and get/set shape as IsNavigating. It is declared after it,
        /// so its accessors occupy the following vtable slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678283)]
        bool GestureEnabled {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Takes three single-precision floats by value, in red, green, blue order. Nothing on the
        /// managed side checks their range, so whatever values the caller passes reach the native
        /// method unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBackgroundColor([System.Runtime.InteropServices.In()] float red, [System.Runtime.InteropServices.In()] float green, [System.Runtime.InteropServices.In()] float blue);
        
        /// <summary>
        /// Returns the channels through out parameters rather than a return value, in the same red,
        /// green, blue order as SetBackgroundColor. A caller must supply three variables, as in
        /// GetBackgroundColor(out float r, out float g, out float b).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetBackgroundColor(out float pRed, out float pGreen, out float pBlue);
        
        /// <summary>
        /// Both accessors carry TypeLibFuncFlags.FRestricted, which marks them in the type library
        /// as not meant for macro languages. C# code can still call them directly through this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678287)]
        ESRI.ArcGIS.Analyst3D.ISceneViewer CurrentViewer {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
            set;
        }
        
        /// <summary>
        /// Takes an ICamera interface pointer and returns nothing. As the last member it holds the
        /// last vtable slot, so any new member belongs after it to keep the earlier slots in place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReplayFrame([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.ICamera Camera);
    }
    
    /// <summary>
    /// Class Import3DFileClass
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("F7491560-B744-11D5-A3EF-444553547777")]
    public class Import3DFileClass : ESRI.ArcGIS.Analyst3D.Import3DFile, ESRI.ArcGIS.Analyst3D.IImport3DFile, ESRI.ArcGIS.Analyst3D.IImport3DFileRoots, ESRI.ArcGIS.Analyst3D.IImport3DApplication {
        
        /// <summary>
        /// The class is ComImport with FCanCreate, so new Import3DFileClass() makes the runtime
        /// create the native object from the class GUID. ClassInterfaceType.None means no class
        /// interface is generated; its members are the implementations of the interfaces it lists.
        /// CreateFromFile sends the path as a BSTR and returns nothing, so its outcome is seen only
        /// through later calls or through an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateFromFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);
        
        /// <summary>
        /// An explicit implementation of the IImport3DFileRoots indexer, keyed by a file path sent
        /// as a BSTR and yielding a bool. It is reachable only through an interface reference, as
        /// in ((IImport3DFileRoots)importer)[path].
        /// </summary>
        extern bool ESRI.ArcGIS.Analyst3D.IImport3DFileRoots.this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath] {
            // Only a getter is declared, so assigning through this indexer does not compile.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// C# cannot declare a named property that takes a parameter, so this parameterized
        /// accessor appears as an ordinary method. SpecialName flags it as a property accessor. It
        /// takes a path and returns an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_RootCountFromFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePath);
        
        /// <summary>
        /// Takes only an int index and no file path, so which file it reads is not chosen by this
        /// call but by state already held in the native object. The result is an IGeometry
        /// interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_RootGeometry([System.Runtime.InteropServices.In()] int rootIndex);
        
        /// <summary>
        /// Takes nothing and returns nothing, so it acts only on state held inside the native
        /// object rather than on anything passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReleaseCurrentFile();
        
        /// <summary>
        /// pApplication is a ref object marshaled as a VARIANT, so the caller must pass a variable,
        /// not a literal or an expression. onlySelected travels as VARIANT_BOOL. Being public
        /// virtual, the method is callable on an Import3DFileClass reference without a cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IGeometry get_ApplicationGeometry([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pApplication, [System.Runtime.InteropServices.In()] bool onlySelected);
    }
    
    /// <summary>
    /// Class LayerKeyframeClass
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("24AA4277-ADF3-11D5-B2A0-00508BCDDE28")]
    public class LayerKeyframeClass : ESRI.ArcGIS.Analyst3D.LayerKeyframe, ESRI.ArcGIS.Analyst3D.IKeyframe, ESRI.ArcGIS.Animation.IAGKeyframe, ESRI.ArcGIS.esriSystem.IClone {
        
        /// <summary>
        /// The typed getters come in seven forms, all keyed by an int property index: Int, Long,
        /// Double, Boolean, Point, Extent and RGBColor. An untyped VARIANT form, get_PropertyValue,
        /// appears further down. The managed side does not check the index, and any failed native
        /// call surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_PropertyValueInt([System.Runtime.InteropServices.In()] int propIndex);
        
        /// <summary>
        /// Returns int, the same 32-bit CLR type as get_PropertyValueInt. The two differ in the
        /// native accessor they reach, not in the managed type of their result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern int get_PropertyValueLong([System.Runtime.InteropServices.In()] int propIndex);
        
        /// <summary>
        /// Returns a plain double, so unlike get_PropertyValue no VARIANT conversion or unboxing is
        /// needed on the caller's side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern double get_PropertyValueDouble([System.Runtime.InteropServices.In()] int propIndex);
        
        /// <summary>
        /// Returns a bool marshaled from VARIANT_BOOL, the default for COM interop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern bool get_PropertyValueBoolean([System.Runtime.InteropServices.In()] int propIndex);
        
        /// <summary>
        /// Returns an IPoint interface pointer, which C# receives wrapped in a runtime callable
        /// wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IPoint get_PropertyValuePoint([System.Runtime.InteropServices.In()] int propIndex);
        
        /// <summary>
        /// Returns an IEnvelope interface pointer, marshaled like the point getter above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope get_PropertyValueExtent([System.Runtime.InteropServices.In()] int propIndex);
        
        /// <summary>
        /// Returns the general IColor interface as declared, so a caller needing a more specific
        /// color interface must cast, which performs a COM QueryInterface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Display.IColor get_PropertyValueRGBColor([System.Runtime.InteropServices.In()] int propIndex);
        
        /// <summary>
        /// Each typed setter takes the property index first and the value second, in the same type
        /// as its getter. So a value read with get_PropertyValueDouble(i) can be written back with
        /// set_PropertyValueDouble(i, v).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_PropertyValueInt([System.Runtime.InteropServices.In()] int propIndex, [System.Runtime.InteropServices.In()] int pIntValue);
        
        /// <summary>
        /// Takes the same int value type as set_PropertyValueInt, and differs only in the native
        /// method it calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_PropertyValueLong([System.Runtime.InteropServices.In()] int propIndex, [System.Runtime.InteropServices.In()] int pLongValue);
        
        /// <summary>
        /// Sends the double by value with [In], so nothing is returned through the parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_PropertyValueDouble([System.Runtime.InteropServices.In()] int propIndex, [System.Runtime.InteropServices.In()] double pDoubleValue);
        
        /// <summary>
        /// The bool value is sent in its VARIANT_BOOL form, -1 for true and 0 for false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_PropertyValueBoolean([System.Runtime.InteropServices.In()] int propIndex, [System.Runtime.InteropServices.In()] bool pBoolValue);
        
        /// <summary>
        /// The point travels as an [In] interface pointer. A null reference becomes a null pointer,
        /// and what the native object does with it is decided there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_PropertyValuePoint([System.Runtime.InteropServices.In()] int propIndex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint ppPoint);
        
        /// <summary>
        /// The envelope is passed the same way as the point in set_PropertyValuePoint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_PropertyValueExtent([System.Runtime.InteropServices.In()] int propIndex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope ppExtent);
        
        /// <summary>
        /// Takes the general IColor interface, so any object implementing it can be passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_PropertyValueRGBColor([System.Runtime.InteropServices.In()] int propIndex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IColor ppColor);
        
        /// <summary>
        /// Apply, CaptureProperties, Interpolate and RefreshObject each appear twice. This set
        /// takes an IScene, and the later set takes an IAGAnimationTrack and IAGAnimationContainer.
        /// Their parameter lists differ, so both sets coexist as public overloads. pObject is
        /// marshaled as a VARIANT, so its runtime type decides the native VARIANT type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Apply([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IScene pScene, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pObject);
        
        /// <summary>
        /// Takes exactly the same inputs as the IScene Apply overload and differs only in the
        /// native method it calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CaptureProperties([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IScene pScene, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pObject);
        
        /// <summary>
        /// Besides the scene and object, takes an int property index, a double time and three
        /// IKeyframe references named next, previous and after-next. All seven parameters are [In]
        /// and the method returns void, so nothing comes back through them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Interpolate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IScene pScene, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pObject, [System.Runtime.InteropServices.In()] int propertyIndex, [System.Runtime.InteropServices.In()] double time, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IKeyframe pNextKeyframe, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IKeyframe pPrevKeyframe, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IKeyframe pAfterNextKeyframe);
        
        /// <summary>
        /// Has the same two parameters and marshaling as the IScene overloads of Apply and
        /// CaptureProperties.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RefreshObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Analyst3D.IScene pScene, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pObject);
        
        /// <summary>
        /// An explicit implementation of IAGKeyframe.Name, so it is not visible on a
        /// LayerKeyframeClass reference. Reach it as ((IAGKeyframe)keyframe).Name. The string
        /// crosses as a BSTR in both directions.
        /// </summary>
        extern string ESRI.ArcGIS.Animation.IAGKeyframe.Name {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Also explicit to IAGKeyframe. Its value is an esriSystem ILongArray interface pointer in
        /// both directions.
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
        /// A per-index flag written as a get_/set_ method pair and explicit to IAGKeyframe. It
        /// takes the same kind of int property index as the typed getters and returns a
        /// VARIANT_BOOL-marshaled bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        extern bool ESRI.ArcGIS.Animation.IAGKeyframe.get_IsActiveProperty([System.Runtime.InteropServices.In()] int propIndex);
        
        /// <summary>
        /// The setter's parameters run index first, then flag, matching the order of the typed
        /// setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        extern void ESRI.ArcGIS.Animation.IAGKeyframe.set_IsActiveProperty([System.Runtime.InteropServices.In()] int propIndex, [System.Runtime.InteropServices.In()] bool pbIsActiveProp);
        
        /// <summary>
        /// The untyped counterpart of the typed getters. The VARIANT result is converted to a .NET
        /// object that the caller must unbox. For example, (double)keyframe.get_PropertyValue(i)
        /// throws InvalidCastException if the VARIANT held an integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_PropertyValue([System.Runtime.InteropServices.In()] int propIndex);
        
        /// <summary>
        /// pValue becomes a VARIANT according to its runtime type, so a boxed 1 sends an integer
        /// VARIANT while 1.0 sends a double one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_PropertyValue([System.Runtime.InteropServices.In()] int propIndex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pValue);
        
        /// <summary>
        /// Explicit to IAGKeyframe, so the double is read and written through an IAGKeyframe
        /// reference.
        /// </summary>
        extern double ESRI.ArcGIS.Animation.IAGKeyframe.TimeStamp {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read-only and explicit, returning an IAGAnimationType interface pointer. No setter
        /// exists, so assigning to it does not compile.
        /// </summary>
        extern ESRI.ArcGIS.Animation.IAGAnimationType ESRI.ArcGIS.Animation.IAGKeyframe.AnimationType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Takes a track, a container and a VARIANT object. Being public virtual, it is callable on
        /// the class directly, unlike the explicit IAGKeyframe properties above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Apply([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pObject);
        
        /// <summary>
        /// Takes only the container and the object, with no track, unlike Apply just above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CaptureProperties([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pObject);
        
        /// <summary>
        /// Has eight [In] parameters: track, container, object, property index, time and three
        /// IAGKeyframe neighbours named next, previous and after-next. It returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Interpolate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pObject, [System.Runtime.InteropServices.In()] int propertyIndex, [System.Runtime.InteropServices.In()] double time, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGKeyframe pNextKeyframe, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGKeyframe pPrevKeyframe, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGKeyframe pAfterNextKeyframe);
        
        /// <summary>
        /// Read-only bool, explicit to IAGKeyframe, marshaled from VARIANT_BOOL.
        /// </summary>
        extern bool ESRI.ArcGIS.Animation.IAGKeyframe.ObjectNeedsRefresh {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes the same track, container and object parameters as the IAGKeyframe Apply overload.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RefreshObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pObject);
        
        /// <summary>
        /// Returns IClone rather than LayerKeyframeClass, so the result must be cast, as in
        /// (IAGKeyframe)keyframe.Clone(). That cast performs a QueryInterface and throws
        /// InvalidCastException if the object lacks the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();
        
        /// <summary>
        /// The source is sent as an [In] interface pointer, so Assign hands nothing back through it
        /// and returns void.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone src);
        
        /// <summary>
        /// Takes another IClone and returns a bool marshaled from VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
        
        /// <summary>
        /// Has the same signature as IsEqual, so only the native method each one reaches tells the
        /// two apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IClone other);
    }
}
