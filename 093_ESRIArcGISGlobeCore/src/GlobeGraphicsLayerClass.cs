/*
 * Wraps a native COM graphics layer for globe views so managed code can call it directly. Creating
 * an instance activates the coclass named by the Guid attribute, and every property, method and
 * event below is an extern stub with no managed body. The runtime forwards each call to that
 * native object and converts arguments on the way: strings as BSTRs, object references as
 * interface pointers, and object-typed parameters as VARIANTs. A caller casts the one instance to
 * whichever interface it needs, such as layer, graphics container, selection, persistence or
 * publishing. Explicit implementations keep the 3D container's same-signature members apart from
 * the 2D container's members.
 */
using ESRI.ArcGIS.Analyst3D;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    [ComImport]
    [Guid("A415A073-CF06-4CDC-8664-439D0D5E7169")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ESRI.ArcGIS.Carto.IActiveViewEvents, ESRI.ArcGIS.Carto, Version=10.9.0.0, Culture=neutral, PublicKeyToken=8fc3cc631e44ad86\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class GlobeGraphicsLayerClass : GlobeGraphicsLayer, ILayer, IActiveViewEvents_Event, IGlobeGraphicsLayer, ICustomGlobeLayer, IGraphicsLayer, IGraphicsContainer, IGraphicsContainer3D, IGraphicsSelection, ILayerExtensions, ILayerEvents, ILayerEffects, IGeoDataset, IConnectionPointContainer, IPersistStream, IPublishLayer, IXMLSerialize, IXMLVersionSupport
    {
        /// <summary>
        /// InternalCall on each accessor sends the call through the COM interop layer rather than
        /// to managed code. The native object therefore decides all behaviour, validation and error
        /// handling, and a failing HRESULT reaches the caller as a managed exception.
        /// </summary>
        public virtual extern string Name
        {
            // The BStr return is copied into a new managed string, so the caller never deals with
            // the native string's lifetime.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The managed string is converted to a BSTR only for the length of the call.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only: only a getter is declared.
        /// </summary>
        public virtual extern bool Valid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only; the envelope arrives as an interface pointer wrapped in a runtime callable
        /// wrapper.
        /// </summary>
        public virtual extern IEnvelope AreaOfInterest
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The scale is passed by value as a double. Nothing on the managed side checks its range
        /// or how it relates to MaximumScale.
        /// </summary>
        public virtual extern double MinimumScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Also passed unchecked; any ordering between the two scale limits is left to the native
        /// object.
        /// </summary>
        public virtual extern double MaximumScale
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// A plain bool property; it has no dependency on the other members declared here.
        /// </summary>
        public virtual extern bool Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public virtual extern bool ShowTips
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// C# has no parameterized properties, so the interface's indexed TipText getter appears as
        /// a method named after its accessor. The three doubles are passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]

        public virtual extern string get_TipText([In] double x, [In] double y, [In] double Tolerance);

        public virtual extern bool Cached
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Comes back as a plain int, not as the esriDrawPhase enum that Draw takes.
        /// </summary>
        public virtual extern int SupportedDrawPhases
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Both directions marshal the spatial reference as an interface pointer. Setting it hands
        /// the native object a reference to the caller's object rather than a copy made here.
        /// </summary>
        public virtual extern ISpatialReference SpatialReference
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// The phase crosses as an enum value, and the display and cancel tracker cross as
        /// interface pointers. How a null tracker is handled depends on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void Draw([In] esriDrawPhase DrawPhase, [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel TrackCancel);
        /// <summary>
        /// Takes the screen display as an interface pointer; Deactivate is declared with no
        /// parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void Activate([In, MarshalAs(UnmanagedType.Interface)] IScreenDisplay containerScreen);
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void Deactivate();

        /// <summary>
        /// A bool pair that sits beside AssociatedLayer.
        /// </summary>
        public virtual extern bool UseAssociatedLayerVisibility
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Both accessors marshal an ILayer interface pointer, so any object implementing ILayer
        /// can be assigned.
        /// </summary>
        public virtual extern ILayer AssociatedLayer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// This AddElement overload is the only one that takes globe-specific properties and
        /// reports a position through an out int. The other two overloads take a z-order or
        /// nothing, and their different parameter lists let C# pick among the three. The index
        /// returned is the same int type that UpdateElementByIndex, the visibility methods and the
        /// transformation methods accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void AddElement([In, MarshalAs(UnmanagedType.Interface)] IElement pElement, [In, MarshalAs(UnmanagedType.Interface)] IGlobeGraphicsElementProperties pProps, out int pElementIndex);
        /// <summary>
        /// Takes the element and the properties object together as two interface pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void SetGlobeProperties([In, MarshalAs(UnmanagedType.Interface)] IElement pElement, [In, MarshalAs(UnmanagedType.Interface)] IGlobeGraphicsElementProperties pProps);
        /// <summary>
        /// The properties come back through an out parameter, which the runtime wraps before
        /// returning it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void GetGlobeProperties([In, MarshalAs(UnmanagedType.Interface)] IElement pElement, [MarshalAs(UnmanagedType.Interface)] out IGlobeGraphicsElementProperties ppProps);
        /// <summary>
        /// The name crosses as a BSTR. GetElementName returns it through an out string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void PutElementName([In, MarshalAs(UnmanagedType.Interface)] IElement pElement, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void GetElementName([In, MarshalAs(UnmanagedType.Interface)] IElement pElement, [MarshalAs(UnmanagedType.BStr)] out string pName);
        /// <summary>
        /// One call returns two results through out parameters: the element found by name and its
        /// index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void FindElement([In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Interface)] out IElement ppElement, out int pElementIndex);
        /// <summary>
        /// Looks up an index from an element reference, the reverse of FindElement's name-based
        /// lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void FindElementIndex([In, MarshalAs(UnmanagedType.Interface)] IElement pElement, out int pElementIndex);
        /// <summary>
        /// Takes only an int index and returns nothing, so any failure shows up as an exception
        /// rather than a result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void UpdateElementByIndex([In] int elementIndex);
        /// <summary>
        /// The visibility flag is passed by value; GetIsElementVisible returns it through an out
        /// bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void PutIsElementVisible([In] int elementIndex, [In] bool bVisible);
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void GetIsElementVisible([In] int elementIndex, out bool pbVisible);
        /// <summary>
        /// Translation, scale and rotation are passed as three separate IVector3D interface
        /// pointers for one index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void SetElementTransformation([In] int elementIndex, [In, MarshalAs(UnmanagedType.Interface)] IVector3D pTrans, [In, MarshalAs(UnmanagedType.Interface)] IVector3D pScale, [In, MarshalAs(UnmanagedType.Interface)] IVector3D pRotate);
        /// <summary>
        /// Returns the three vectors through separate out parameters, matching the order
        /// SetElementTransformation takes them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void GetElementTransformation([In] int elementIndex, [MarshalAs(UnmanagedType.Interface)] out IVector3D ppTrans, [MarshalAs(UnmanagedType.Interface)] out IVector3D ppScale, [MarshalAs(UnmanagedType.Interface)] out IVector3D ppRotate);
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void UpdateAllElements();
        /// <summary>
        /// The five ints are passed by value. The byte array has no MarshalAs, so the default COM
        /// array marshalling applies: it arrives as a SAFEARRAY that the runtime copies into a
        /// newly allocated managed array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void GetTile([In] int tilesize, [In] int face, [In] int level, [In] int row, [In] int col, out byte[] pData);
        /// <summary>
        /// Takes a globe viewer interface pointer and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void DrawImmediate([In, MarshalAs(UnmanagedType.Interface)] IGlobeViewer pGlobeViewer);
        /// <summary>
        /// Pairs an int object id with an IHit3D interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void Hit([In] int hitObjectID, [In, MarshalAs(UnmanagedType.Interface)] IHit3D pHit3D);
        /// <summary>
        /// Both IGraphicsContainer and IGraphicsContainer3D declare Next and Reset with identical
        /// signatures. Calls made through an IGraphicsContainer3D reference go to the explicit
        /// implementations declared further down instead of this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]

        public virtual extern IElement Next();
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void Reset();
        /// <summary>
        /// The z-order overload; it differs from the globe-properties overload in both parameters
        /// and return path.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void AddElement([In, MarshalAs(UnmanagedType.Interface)] IElement Element, [In] int zorder);
        /// <summary>
        /// AddElements also has a z-order overload here and a plain overload below, and the two are
        /// told apart by parameter count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void AddElements([In, MarshalAs(UnmanagedType.Interface)] IElementCollection Elements, [In] int zorder);
        /// <summary>
        /// Public DeleteElement; calls made through an IGraphicsContainer3D reference reach the
        /// explicit version instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void DeleteElement([In, MarshalAs(UnmanagedType.Interface)] IElement Element);
        /// <summary>
        /// DeleteAllElements also has an explicit IGraphicsContainer3D counterpart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void DeleteAllElements();
        /// <summary>
        /// The public version uses parameter names Element and group; its explicit twin takes the
        /// same types in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void MoveElementToGroup([In, MarshalAs(UnmanagedType.Interface)] IElement Element, [In, MarshalAs(UnmanagedType.Interface)] IGroupElement group);
        /// <summary>
        /// This overload carries a z-order. The pGroup/pElement version below has a different
        /// parameter list, so it stays public instead of being made explicit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void MoveElementFromGroup([In, MarshalAs(UnmanagedType.Interface)] IGroupElement group, [In, MarshalAs(UnmanagedType.Interface)] IElement Element, [In] int zorder);
        /// <summary>
        /// The point and tolerance overload; an explicit 3D version with the same parameter types
        /// appears below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]

        public virtual extern IEnumElement LocateElements([In, MarshalAs(UnmanagedType.Interface)] IPoint point, [In] double Tolerance);
        /// <summary>
        /// Returns an IEnumElement interface pointer; the explicit 3D version also takes a single
        /// envelope.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]

        public virtual extern IEnumElement LocateElementsByEnvelope([In, MarshalAs(UnmanagedType.Interface)] IEnvelope envelope);
        /// <summary>
        /// The object parameter is marshalled as a VARIANT, so its managed type must be one that
        /// converts to a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]

        public virtual extern IFrameElement FindFrame([In, MarshalAs(UnmanagedType.Struct)] object frameObject);
        /// <summary>
        /// Takes the element as an interface pointer and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void UpdateElement([In, MarshalAs(UnmanagedType.Interface)] IElement Element);
        /// <summary>
        /// Returns a VARIANT as an object. PutElementOrder takes an object marshalled the same way,
        /// so no managed conversion is needed between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]

        public virtual extern object GetElementOrder([In, MarshalAs(UnmanagedType.Interface)] IEnumElement Elements);
        /// <summary>
        /// Accepts the order value as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void PutElementOrder([In, MarshalAs(UnmanagedType.Struct)] object order);
        /// <summary>
        /// This method and the next three each take an IEnumElement, so a whole group of elements
        /// moves in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void BringToFront([In, MarshalAs(UnmanagedType.Interface)] IEnumElement Elements);
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void SendToBack([In, MarshalAs(UnmanagedType.Interface)] IEnumElement Elements);
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void SendBackward([In, MarshalAs(UnmanagedType.Interface)] IEnumElement Elements);
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void BringForward([In, MarshalAs(UnmanagedType.Interface)] IEnumElement Elements);
        /// <summary>
        /// Reached only through an IGraphicsContainer3D reference, not through the class type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IElement IGraphicsContainer3D.Next();
        /// <summary>
        /// The explicit Reset for IGraphicsContainer3D.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicsContainer3D.Reset();

        /// <summary>
        /// Read-only int count that sits beside get_Element.
        /// </summary>
        public virtual extern int ElementCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The indexed Element property appears as a get_ method because C# cannot declare it as an
        /// indexed property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]

        public virtual extern IElement get_Element([In] int index);
        /// <summary>
        /// Declared as a pair with no arguments; nothing here makes callers match each Begin with
        /// an End.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void BeginBatchUpdate();
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void EndBatchUpdate();
        /// <summary>
        /// The third AddElement overload, taking only the element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void AddElement([In, MarshalAs(UnmanagedType.Interface)] IElement Element);
        /// <summary>
        /// AddElements without a z-order, the counterpart of the two-argument version above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void AddElements([In, MarshalAs(UnmanagedType.Interface)] IElementCollection elements);
        /// <summary>
        /// Explicit implementations cover the IGraphicsContainer3D members whose signatures clash
        /// with public ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicsContainer3D.DeleteElement([In, MarshalAs(UnmanagedType.Interface)] IElement Element);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicsContainer3D.DeleteAllElements();
        /// <summary>
        /// The explicit MoveElementToGroup takes the same types as the public one, which is why it
        /// has to be explicit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IGraphicsContainer3D.MoveElementToGroup([In, MarshalAs(UnmanagedType.Interface)] IElement pElement, [In, MarshalAs(UnmanagedType.Interface)] IGroupElement pGroup);
        /// <summary>
        /// Public because IGraphicsContainer3D's version takes no z-order and so does not clash
        /// with the three-argument overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void MoveElementFromGroup([In, MarshalAs(UnmanagedType.Interface)] IGroupElement pGroup, [In, MarshalAs(UnmanagedType.Interface)] IElement pElement);
        /// <summary>
        /// The explicit LocateElements for IGraphicsContainer3D, with the same types as the public
        /// overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnumElement IGraphicsContainer3D.LocateElements([In, MarshalAs(UnmanagedType.Interface)] IPoint pPoint, [In] double tolerance);
        /// <summary>
        /// The explicit envelope search for IGraphicsContainer3D.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IEnumElement IGraphicsContainer3D.LocateElementsByEnvelope([In, MarshalAs(UnmanagedType.Interface)] IEnvelope pEnvelope);
        /// <summary>
        /// The selection methods take either a single IElement or an IEnumElement, and the All
        /// variants take nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void SelectElement([In, MarshalAs(UnmanagedType.Interface)] IElement pElement);
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void SelectElements([In, MarshalAs(UnmanagedType.Interface)] IEnumElement pElements);
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void SelectAllElements();
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void UnselectElement([In, MarshalAs(UnmanagedType.Interface)] IElement pElement);
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void UnselectElements([In, MarshalAs(UnmanagedType.Interface)] IEnumElement pElements);
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void UnselectAllElements();
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void DeleteAllSelectedElements();
        /// <summary>
        /// Declared with no parameters and no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void SwitchSelection();

        /// <summary>
        /// Read-only enumeration of the current selection.
        /// </summary>
        public virtual extern IEnumElement SelectedElements
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only int with no managed bounds.
        /// </summary>
        public virtual extern int SelectedElementCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only envelope marshalled as an interface pointer.
        /// </summary>
        public virtual extern IEnvelope SelectedElementsExtent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Returns a bool for one element reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern bool ElementSelected([In, MarshalAs(UnmanagedType.Interface)] IElement Element);

        /// <summary>
        /// Read-only int count; get_Extension takes an int index.
        /// </summary>
        public virtual extern int ExtensionCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The extension is marshalled as IUnknown and returned as object, so the caller must cast
        /// it to a concrete interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]

        public virtual extern object get_Extension([In] int Index);
        /// <summary>
        /// Any object is accepted and passed as IUnknown; its type is not checked on the managed
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void AddExtension([In, MarshalAs(UnmanagedType.IUnknown)] object ext);
        /// <summary>
        /// Removes an extension by int index, not by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void RemoveExtension([In] int Index);
        /// <summary>
        /// Takes the current state as a bool by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void VisibilityChanged([In] bool currentState);

        /// <summary>
        /// This Supports flag and the next two are read-only; only the interactive flag below is
        /// writable.
        /// </summary>
        public virtual extern bool SupportsTransparency
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern bool SupportsContrastChange
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        public virtual extern bool SupportsBrightnessChange
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The setter is declared before the getter, which has no effect in C#.
        /// </summary>
        public virtual extern bool SupportsInteractive
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Transparency, Contrast and Brightness are shorts with no range check on the managed
        /// side.
        /// </summary>
        public virtual extern short Transparency
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public virtual extern short Contrast
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        public virtual extern short Brightness
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-only extent returned as an envelope interface pointer.
        /// </summary>
        public virtual extern IEnvelope Extent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Returns the enumerator through an out parameter rather than as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        /// <summary>
        /// The interface id is passed by ref because COM takes a pointer to the GUID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);
        /// <summary>
        /// The four persistence methods share one stream-based save and load interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void GetClassID(out Guid pClassID);
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void IsDirty();
        /// <summary>
        /// Takes the stream as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
        /// <summary>
        /// The clear-dirty flag is an int, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
        /// <summary>
        /// The maximum size comes back in an out _ULARGE_INTEGER struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

        /// <summary>
        /// Read-only flag grouped with the publishing members below it.
        /// </summary>
        public virtual extern bool SupportsPublishing
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A read-only BSTR-marshalled string.
        /// </summary>
        public virtual extern string PublishingDescription
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-only bool, separate from Valid.
        /// </summary>
        public virtual extern bool DataValid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// The padding string is passed in as a BSTR and the details come back as a new managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]

        public virtual extern string get_DataDetails([In, MarshalAs(UnmanagedType.BStr)] string bsPadding);
        /// <summary>
        /// Declared with no parameters and no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void PrepareForPublishing();
        /// <summary>
        /// Serialize and Deserialize both take the same IXMLSerializeData interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);
        [MethodImpl(MethodImplOptions.InternalCall)]

        public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

        /// <summary>
        /// A read-only BSTR-marshalled string.
        /// </summary>
        public virtual extern string MinNamespaceSupported
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// These events come from the source interface named in ComSourceInterfaces. Adding the
        /// first handler makes the runtime connect to the object's event connection point, and
        /// removing the last handler disconnects it.
        /// </summary>
        public virtual extern event ESRI.ArcGIS.Carto.IActiveViewEvents_FocusMapChangedEventHandler FocusMapChanged;
        /// <summary>
        /// Declared the same way as FocusMapChanged, with no managed body.
        /// </summary>
        public virtual extern event ESRI.ArcGIS.Carto.IActiveViewEvents_ItemAddedEventHandler ItemAdded;
        /// <summary>
        /// ItemDeleted uses the same connection point as the other two events.
        /// </summary>
        public virtual extern event ESRI.ArcGIS.Carto.IActiveViewEvents_ItemDeletedEventHandler ItemDeleted;
    }
}
