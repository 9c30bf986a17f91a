/*
 * Exposes a creatable COM graphics layer to .NET as a wrapper class whose members are all extern
 * and marked InternalCall, so every property access, method call and event subscription is
 * forwarded by the runtime to the COM object instead of running managed code. One type gathers the
 * layer, 2D and 3D graphics container, selection, extension, effects, dataset, connection-point,
 * persistence and publishing interfaces. Members of different interfaces that share a signature
 * are kept apart by explicit interface implementation, so the static type of the caller's
 * reference decides which interface slot runs. The MarshalAs attributes fix how strings, interface
 * pointers and variants cross the boundary.
 */
namespace ESRI.ArcGIS.Analyst3D
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM clients
    /// reach members only through the implemented interfaces. The Guid is the class identifier that
    /// ComImport binds to, and FCanCreate marks the class as creatable. The ComSourceInterfaces
    /// string names two event source interfaces, separated by \0 and closed by a double \0. These
    /// back the events declared at the end of the class.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("ESRI.ArcGIS.Analyst3D.ISceneRendererEvents\0ESRI.ArcGIS.Carto.IActiveViewEve" +
        "nts, ESRI.ArcGIS.Carto, Version=10.9.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [GuidAttribute("4C87A8F0-01E3-11D4-AB69-0008C73FD50C")]
    [ComImport()]
    public class GraphicsLayer3DClass : GraphicsLayer3D, ESRI.ArcGIS.Carto.ILayer, ISceneRendererEvents_Event, ESRI.ArcGIS.Carto.IGraphicsLayer, ESRI.ArcGIS.Carto.IGraphicsContainer, IGraphicsContainer3D, IGraphicsSelection, ESRI.ArcGIS.Carto.ILayerExtensions, ESRI.ArcGIS.Carto.ILayerEvents, ESRI.ArcGIS.Carto.ILayerEffects, ESRI.ArcGIS.Geodatabase.IGeoDataset, ESRI.ArcGIS.Display.IConnectionPointContainer, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.Carto.IPublishLayer, ESRI.ArcGIS.Carto.IActiveViewEvents_Event
    {
        /// <summary>
        /// Both accessors marshal the string as a BSTR. In on the setter means the value only flows
        /// into the COM object.
        /// </summary>
        public virtual extern string Name
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only flag taken directly from the COM object. No managed state caches it, so each
        /// read crosses the boundary.
        /// </summary>
        public virtual extern bool Valid
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only, and returned as a COM interface pointer. Changes made through the returned
        /// envelope act on whatever object the COM side handed out.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope AreaOfInterest
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// MinimumScale and MaximumScale are plain doubles passed by value. No managed code relates
        /// one to the other, so any pair, including one where the minimum exceeds the maximum,
        /// reaches the COM object as given.
        /// </summary>
        public virtual extern double MinimumScale
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        public virtual extern double MaximumScale
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Visible and ShowTips are bool properties with In setters. Each set is a separate
        /// cross-boundary call.
        /// </summary>
        public virtual extern bool Visible
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        public virtual extern bool ShowTips
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Written as a get_ method because the COM property takes arguments, and C# cannot declare
        /// a named property with parameters. The point x, y and Tolerance go in by value, and the
        /// tip comes back as a BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_TipText([In()] double x, [In()] double y, [In()] double Tolerance);
        
        /// <summary>
        /// Cached is a bool read and written through the COM object. Nothing on the managed side
        /// tracks it.
        /// </summary>
        public virtual extern bool Cached
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Returned as a plain int rather than the esriDrawPhase enum that Draw takes. Callers must
        /// cast to compare it with phase values.
        /// </summary>
        public virtual extern int SupportedDrawPhases
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The setter passes the spatial reference as an In interface pointer. The getter returns
        /// one.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// The phase, target display and cancel tracker are passed straight through as In
        /// arguments. No managed code checks them before the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In()] ESRI.ArcGIS.esriSystem.esriDrawPhase DrawPhase, [In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IDisplay Display, [In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel);
        
        /// <summary>
        /// Activate takes the container's screen display as an interface pointer. Deactivate below
        /// takes no arguments.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Display.IScreenDisplay containerScreen);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        
        /// <summary>
        /// UseAssociatedLayerVisibility and AssociatedLayer are separate properties. Setting one
        /// does not set the other from managed code.
        /// </summary>
        public virtual extern bool UseAssociatedLayerVisibility
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The associated layer is exchanged as an ILayer interface pointer in both directions.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Carto.ILayer AssociatedLayer
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Next and Reset here fill the IGraphicsContainer slots. The same-named
        /// IGraphicsContainer3D members further down are explicit implementations, so a reference
        /// typed as this class or as IGraphicsContainer calls these two.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.IElement Next();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        
        /// <summary>
        /// This overload fills the IGraphicsContainer slot and takes an int zorder. The
        /// IGraphicsContainer3D AddElement below has no zorder, so the two signatures differ and
        /// both can stay public.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddElement([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement Element, [In()] int zorder);
        
        /// <summary>
        /// Takes a whole IElementCollection plus one zorder value for the batch, passed by value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddElements([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElementCollection Elements, [In()] int zorder);
        
        /// <summary>
        /// Public IGraphicsContainer version. The IGraphicsContainer3D DeleteElement with the same
        /// signature is reached only through a reference typed as that interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteElement([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement Element);
        
        /// <summary>
        /// Public IGraphicsContainer version with no arguments. The 3D counterpart is an explicit
        /// implementation further down.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllElements();
        
        /// <summary>
        /// Element and group both go in as interface pointers. The same signature in
        /// IGraphicsContainer3D is implemented explicitly below.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void MoveElementToGroup([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement Element, [In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGroupElement group);
        
        /// <summary>
        /// This 2D form takes a zorder. The IGraphicsContainer3D form further down omits it, which
        /// lets both be public overloads.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void MoveElementFromGroup([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGroupElement group, [In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement Element, [In()] int zorder);
        
        /// <summary>
        /// Point-and-tolerance search for the 2D container. It returns an IEnumElement interface
        /// rather than a managed collection.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.IEnumElement LocateElements([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint point, [In()] double Tolerance);
        
        /// <summary>
        /// Envelope search. The 3D version with the same signature is an explicit implementation
        /// below.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.IEnumElement LocateElementsByEnvelope([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope envelope);
        
        /// <summary>
        /// frameObject is marshaled as a VARIANT (UnmanagedType.Struct), so any managed value the
        /// marshaler can turn into a VARIANT is accepted. The result is an IFrameElement pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcGIS.Carto.IFrameElement FindFrame([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object frameObject);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateElement([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement Element);
        
        /// <summary>
        /// The order comes back as a VARIANT-marshaled object, so its concrete managed type is
        /// known only at run time.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetElementOrder([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEnumElement Elements);
        
        /// <summary>
        /// Takes the order as a VARIANT-marshaled object, the same marshaling GetElementOrder uses
        /// for its result.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void PutElementOrder([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object order);
        
        /// <summary>
        /// BringToFront, SendToBack, SendBackward and BringForward each take an IEnumElement of the
        /// elements to restack.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void BringToFront([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEnumElement Elements);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SendToBack([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEnumElement Elements);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SendBackward([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEnumElement Elements);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void BringForward([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEnumElement Elements);
        
        /// <summary>
        /// Explicit implementation, needed because IGraphicsContainer already has a public Next
        /// with the same signature. It runs only through a reference typed as IGraphicsContainer3D.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Carto.IElement ESRI.ArcGIS.Analyst3D.IGraphicsContainer3D.Next();
        /// <summary>
        /// Explicit for the same reason as the Next above. A Reset through an IGraphicsContainer
        /// reference goes to the public Reset instead.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Analyst3D.IGraphicsContainer3D.Reset();
        /// <summary>
        /// BeginBatchUpdate and EndBatchUpdate exist only on IGraphicsContainer3D, so they are
        /// public with no clash.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void BeginBatchUpdate();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void EndBatchUpdate();
        /// <summary>
        /// One-argument IGraphicsContainer3D overload, distinct from the 2D AddElement that also
        /// takes a zorder.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddElement([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement Element);
        /// <summary>
        /// IGraphicsContainer3D batch add without a zorder. It differs in signature from the 2D
        /// AddElements, so it can be public.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddElements([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElementCollection elements);
        /// <summary>
        /// The three explicit members here match signatures already taken by the public
        /// IGraphicsContainer members. Calling them needs a cast to IGraphicsContainer3D.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Analyst3D.IGraphicsContainer3D.DeleteElement([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement Element);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Analyst3D.IGraphicsContainer3D.DeleteAllElements();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcGIS.Analyst3D.IGraphicsContainer3D.MoveElementToGroup([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement pElement, [In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGroupElement pGroup);
        /// <summary>
        /// Public because dropping the zorder makes its signature differ from the 2D
        /// MoveElementFromGroup.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void MoveElementFromGroup([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IGroupElement pGroup, [In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement pElement);
        /// <summary>
        /// LocateElements and LocateElementsByEnvelope for the 3D container are explicit. Through a
        /// reference typed as this class, the 2D versions run.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Carto.IEnumElement ESRI.ArcGIS.Analyst3D.IGraphicsContainer3D.LocateElements([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IPoint pPoint, [In()] double tolerance);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern ESRI.ArcGIS.Carto.IEnumElement ESRI.ArcGIS.Analyst3D.IGraphicsContainer3D.LocateElementsByEnvelope([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Geometry.IEnvelope pEnvelope);
        /// <summary>
        /// The selection members from here to ElementSelected belong to IGraphicsSelection. Their
        /// names do not clash with the container interfaces, so all are public.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SelectElement([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement pElement);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SelectElements([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEnumElement pElements);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SelectAllElements();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void UnselectElement([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement pElement);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void UnselectElements([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IEnumElement pElements);
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void UnselectAllElements();
        /// <summary>
        /// Takes no arguments. Which elements it acts on is decided by the selection state held in
        /// the COM object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllSelectedElements();
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchSelection();
        /// <summary>
        /// Returns a bool for one element, passed as an IElement interface pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool ElementSelected([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.Carto.IElement Element);
        
        /// <summary>
        /// ExtensionCount is read-only. Together with the index-based get_Extension and
        /// RemoveExtension, it gives the only managed view of the extension list.
        /// </summary>
        public virtual extern int ExtensionCount
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Written as a get_ method because the COM property is indexed by an int. The extension
        /// comes back as a raw IUnknown-marshaled object that callers must cast to the interface
        /// they need.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object get_Extension([In()] int Index);
        
        /// <summary>
        /// The extension goes in as IUnknown, so any COM-visible object can be passed without a
        /// specific interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddExtension([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object ext);
        
        /// <summary>
        /// Removes by int index, not by object reference.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveExtension([In()] int Index);
        
        /// <summary>
        /// The bool current state is passed by value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void VisibilityChanged([In()] bool currentState);
        
        /// <summary>
        /// SupportsTransparency, SupportsContrastChange and SupportsBrightnessChange are read-only.
        /// SupportsInteractive below also has a setter.
        /// </summary>
        public virtual extern bool SupportsTransparency
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        public virtual extern bool SupportsContrastChange
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        public virtual extern bool SupportsBrightnessChange
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        public virtual extern bool SupportsInteractive
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Transparency, Contrast and Brightness are shorts with In setters. No managed code clamps
        /// them, so any short value is forwarded.
        /// </summary>
        public virtual extern short Transparency
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        public virtual extern short Contrast
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        public virtual extern short Brightness
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read-only extent, exposed through the IGeoDataset interface next to SpatialReference.
        /// </summary>
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope Extent
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Standard COM connection-point enumeration. The enumerator is handed back through an out
        /// interface parameter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IEnumConnectionPoints ppEnum);
        
        /// <summary>
        /// riid is passed as In ref, so the Guid goes by reference into the COM call without being
        /// copied back. The matching connection point returns through the out parameter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In()] ref System.Guid riid, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcGIS.Display.IConnectionPoint ppCP);
        
        /// <summary>
        /// Returns the class identifier through an out Guid, as IPersistStream requires.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Load and Save exchange the layer's state through an IStream interface pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        
        /// <summary>
        /// fClearDirty is an int carrying a COM BOOL, so a nonzero value means true.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In()] int fClearDirty);
        
        /// <summary>
        /// The size comes back in an out _ULARGE_INTEGER, the unsigned 64-bit struct that
        /// IPersistStream uses.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// SupportsPublishing, PublishingDescription and DataValid are read-only IPublishLayer
        /// properties. The description comes back as a BSTR.
        /// </summary>
        public virtual extern bool SupportsPublishing
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        public virtual extern string PublishingDescription
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        public virtual extern bool DataValid
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Written as a get_ method because the COM property takes a BSTR padding argument.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_DataDetails([In()] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsPadding);
        
        /// <summary>
        /// Takes no arguments. Only the COM object decides what preparing for publishing changes.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForPublishing();
        /// <summary>
        /// These extern events map onto the IActiveViewEvents source named in ComSourceInterfaces.
        /// Adding or removing a handler goes through the runtime's connection-point sink, not a
        /// managed delegate field.
        /// </summary>
        public virtual extern event ESRI.ArcGIS.Carto.IActiveViewEvents_FocusMapChangedEventHandler FocusMapChanged;
        public virtual extern event ESRI.ArcGIS.Carto.IActiveViewEvents_ItemAddedEventHandler ItemAdded;
        public virtual extern event ESRI.ArcGIS.Carto.IActiveViewEvents_ItemDeletedEventHandler ItemDeleted;
    }
}
