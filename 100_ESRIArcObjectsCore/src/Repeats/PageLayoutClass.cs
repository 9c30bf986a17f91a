namespace ESRI.ArcObjects.Core {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The PageLayout is an object that can be connected to Map objects and used to render them
    /// together with other page elements onto a printable page.
    /// </summary>
    /// <guid>DD94D76E-836D-11D0-87EC-080009EC732A</guid>
    /// <coclass>ESRI.ArcObjects.Core.PageLayoutClass</coclass>
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(ESRI.ArcObjects.Core.IActiveViewEvents))]
    [Guid("DD94D76E-836D-11D0-87EC-080009EC732A")]
    [ComImport()]
    [TypeLibType(((short)(2)))]
    public class PageLayoutClass : ESRI.ArcObjects.Core.PageLayout, ESRI.ArcObjects.Core.IPageLayout, ESRI.ArcObjects.Core.IActiveViewEvents_Event, ESRI.ArcObjects.Core.IPageLayout2, ESRI.ArcObjects.Core.IActiveView, ESRI.ArcObjects.Core.IViewManager, ESRI.ArcObjects.Core.IGraphicsContainer, ESRI.ArcObjects.Core.IGraphicsContainerSelect, ESRI.ArcObjects.Core.IGraphicSnapEnvironment, ESRI.ArcObjects.Core.IConnectionPointContainer, ESRI.ArcObjects.Core.IPersistStream, ESRI.ArcObjects.Core.IPersist, ESRI.ArcObjects.Core.IPageEvents, ESRI.ArcObjects.Core.ISelectionEvents, ESRI.ArcObjects.Core.ITransformEvents, ESRI.ArcObjects.Core.IDisplayAdmin {
        
        /// <summary>
        /// Sets map scale to fit page width.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZoomToWidth();
        
        /// <summary>
        /// Sets the map scale to view the complete page.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZoomToWhole();
        
        /// <summary>
        /// Zoom to change the map scale by a percentage value.
        /// </summary>
        /// <param name="percent">The zoom percentage.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZoomToPercent([In()] int percent);
        
        /// <summary>
        /// Makes the next map within the page layout the current map.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FocusNextMapFrame();
        
        /// <summary>
        /// Makes the previous map within the page layout the current map.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FocusPreviousMapFrame();
        
        /// <summary>
        /// Replaces all the current maps in the layout with the specified maps.
        /// </summary>
        /// <param name="Maps">
        /// An IMaps containing new map objects that should replace the current maps in the page layout.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReplaceMaps([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IMaps Maps);
        
        /// <summary>
        /// Returns the Page object providing the size of the printed page and the width of the
        /// unprintable margin.
        /// </summary>
        extern ESRI.ArcObjects.Core.IPage IPageLayout2.Page {
            // The getter is an explicit IPageLayout2 member, so it is reachable only through an
            // IPageLayout2 reference, not through a PageLayoutClass variable. The returned native
            // interface pointer is handed back as a managed COM wrapper.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns a RulerSettings object which holds ruler information for the page.
        /// </summary>
        extern ESRI.ArcObjects.Core.IRulerSettings IPageLayout2.RulerSettings {
            // This is an explicit IPageLayout2 member, so cast to IPageLayout2 before reading it.
            // The result is a COM interface wrapper, not a managed value type.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns a SnapGrid object used in snapping operations.
        /// </summary>
        extern ESRI.ArcObjects.Core.ISnapGrid IPageLayout2.SnapGrid {
            // This is an explicit IPageLayout2 member and is reachable only through that
            // interface. The grid comes back as a COM interface wrapper.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns an object with horizontal snap guides whilst moving elements in the layout.
        /// </summary>
        extern ESRI.ArcObjects.Core.ISnapGuides IPageLayout2.HorizontalSnapGuides {
            // This is an explicit IPageLayout2 member. Horizontal and vertical guides are separate
            // getters returning the same ISnapGuides type, so take care not to swap them when
            // editing.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns an object with vertical snap guides whilst moving elements in the layout.
        /// </summary>
        extern ESRI.ArcObjects.Core.ISnapGuides IPageLayout2.VerticalSnapGuides {
            // This is an explicit IPageLayout2 member. It returns the vertical counterpart of
            // HorizontalSnapGuides as a COM interface wrapper.
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Gets the current zoom level of the page as a percentage.
        /// </summary>
        extern double IPageLayout2.ZoomPercent {
            // A double needs no marshaling attribute, so only InternalCall is applied. The value
            // is read-only here because the property declares no setter.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Specifies whether elements align to the margins; otherwise default snap properties are
        /// used.
        /// </summary>
        extern bool IPageLayout2.AlignToMargins {
            // This is an explicit IPageLayout2 member with both a getter and a setter. Reading and
            // writing both go through an IPageLayout2 reference.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            
            // In marks the value as passed only from caller to callee. Nothing is written back to
            // the managed side through this parameter.
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Sets map scale to fit page width.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IPageLayout2.ZoomToWidth();
        
        /// <summary>
        /// Sets the map scale to view the complete page.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IPageLayout2.ZoomToWhole();
        
        /// <summary>
        /// Zoom to change the map scale by a percentage value.
        /// </summary>
        /// <param name="percent">The zoom percentage.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IPageLayout2.ZoomToPercent([In()] int percent);
        
        /// <summary>
        /// Makes the next map within the page layout the current map.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IPageLayout2.FocusNextMapFrame();
        
        /// <summary>
        /// Makes the previous map within the page layout the current map.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IPageLayout2.FocusPreviousMapFrame();
        
        /// <summary>
        /// Replaces all the current maps in the layout with the specified maps.
        /// </summary>
        /// <param name="Maps">
        /// An IMaps containing new map objects that should replace the current maps in the page layout.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IPageLayout2.ReplaceMaps([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IMaps Maps);
        
        /// <summary>
        /// Allows the developer to remove all the elements in the page layout graphics layer without
        /// affecting the map within the page layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearContent();
        
        /// <summary>
        /// Returns either the screen cache ID or 'esriNoScreenCache' if this view
        /// doesn't have one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern short get_ScreenCacheID([In()] [ComAliasName("ESRI.ArcObjects.Core.esriViewDrawPhase")] esriViewDrawPhase phase, [In()] [MarshalAs(UnmanagedType.IUnknown)] object data);
        
        /// <summary>
        /// Returns the topmost #ESRI.ArcObjects.Core.IMap in the view that can be hit tested at
        /// Location or 'Nothing' if there wasn't a result.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcObjects.Core.IMap HitTestMap([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Location);
        
        /// <summary>
        /// Queries whether or not the view has been activated and is ready to receive a Draw method
        /// call.
        /// </summary>
        /// <returns>
        /// True if the view is activated; otherwise False.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsActive();
        
        /// <summary>
        /// Activates the view giving it an opportunity to get some resources and tell any listeners
        /// about the activation.
        /// </summary>
        /// <param name="hWnd">
        /// The windows OLE_HANDLE of the window in which this view is drawing.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hWnd);
        
        /// <summary>
        /// Deactivates the view.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        
        /// <summary>
        /// Draws the view.
        /// </summary>
        /// <param name="hDC">
        /// The device context handle in which to draw the ActiveView content.
        /// </param>
        /// <param name="trackCancel">
        /// A TrackCancel to monitor the drawing and allow to cancel it.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Draw([In()] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.ITrackCancel trackCancel);
        
        /// <summary>
        /// Prints/outputs the current view to the device context resolution provided.
        /// </summary>
        /// <param name="hDC">
        /// The device context handle in which to draw the ActiveView content.
        /// </param>
        /// <param name="dpi">
        /// The resolution to print the view.
        /// </param>
        /// <param name="PixelBounds">
        /// A region defined in PixelBounds in which to Output to.
        /// </param>
        /// <param name="VisibleBounds">VisibleBounds to render.</param>
        /// <param name="trackCancel">
        /// A TrackCancel to monitor the output and allow to cancel during printing/output.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Output([In()] [ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hDC, [In()] int dpi, [In()] ref ESRI.ArcObjects.Core.tagRECT PixelBounds, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope VisibleBounds, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.ITrackCancel trackCancel);
        
        /// <summary>
        /// Refreshes the entire view.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        
        /// <summary>
        /// Refreshes a region of the view for a given draw phase.
        /// </summary>
        /// <param name="phase">
        /// One esriViewDrawPhase to redraw.
        /// </param>
        /// <param name="data">
        /// Optional data for the draw phase, e.g. the layer or graphics container to redraw.
        /// </param>
        /// <param name="Envelope">
        /// The region of the view to redraw.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PartialRefresh([In()] [ComAliasName("ESRI.ArcObjects.Core.esriViewDrawPhase")] esriViewDrawPhase phase, [In()] [MarshalAs(UnmanagedType.IUnknown)] object data, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope Envelope);
        
        /// <summary>Clears the view.</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Reset the page geometry and data frame to respect new printer settings.
        /// </summary>
        /// <param name="Printer">
        /// The printer/plotter for which the view is being printed to.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrinterChanged([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPrinter Printer);
        
        /// <summary>
        /// Notification that the contents of the ActiveView have changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ContentsChanged();
        
        /// <summary>
        /// The signature fixes msg and wParam as unsigned 32-bit values and lParam as a signed
        /// 32-bit value. Callers must fit their message data to these widths before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnMessage([In()] uint msg, [In()] uint wParam, [In()] int lParam);
        /// <summary>
        /// X and Y are passed in as doubles. The menu identifier comes back only through the out
        /// parameter, so the caller must read clsidMenu after the call instead of relying on a
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetContextMenu([In()] double X, [In()] double Y, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcObjects.Core.UID clsidMenu);
        
        /// <summary>Next graphic element in the collection</summary>
        /// <returns>An IElement in the collection.</returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcObjects.Core.IElement Next();
        
        /// <summary>
        /// Resets the enumeration of the elements to the beginning of the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        
        /// <summary>Adds an element to a graphics container.</summary>
        /// <param name="Element">An element to be added.</param>
        /// <param name="zorder">
        /// The z position for the element in relation to other elements.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddElement([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IElement Element, [In()] int zorder);
        
        /// <summary>
        /// Adds a collection of elements to this graphics container.
        /// </summary>
        /// <param name="Elements">A collection of Elements to add. </param>
        /// <param name="zorder">
        /// The z position of the elements, in relation to any other elements in the
        /// container.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddElements([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IElementCollection Elements, [In()] int zorder);
        
        /// <summary>
        /// Deletes the specified element from the graphics container. The caller is responsible for
        /// calling refresh on the ActiveView.
        /// </summary>
        /// <param name="Element">The element to delete.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteElement([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IElement Element);
        
        /// <summary>
        /// Deletes all the graphical elements in the graphics container.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteAllElements();
        
        /// <summary>
        /// Moves an element in the graphics container into a group element.
        /// </summary>
        /// <param name="Element">An element to be moved.</param>
        /// <param name="Group">The group to move the element to.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveElementToGroup([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IElement Element, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IGroupElement Group);
        
        /// <summary>
        /// Moves an element that is grouped with other elements into the graphics container at the
        /// given Z-order.
        /// </summary>
        /// <param name="Group">The group from where to pull the element.</param>
        /// <param name="Element">
        /// An element from the group that is to be removed from the group.
        /// </param>
        /// <param name="zorder">
        /// The z position to add the element in the container, in relation to any other
        /// elements
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MoveElementFromGroup([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IGroupElement Group, [In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IElement Element, [In()] int zorder);
        
        /// <summary>
        /// Locates elements in the container that intersect with the point given and within the
        /// tolerance supplied.
        /// </summary>
        /// <param name="Point">
        /// The point at which to locate elements in the graphics container.
        /// </param>
        /// <param name="Tolerance">
        /// The distance around the point at which to locate an element.
        /// </param>
        /// <returns>
        /// An IEnumElement containing the elements that intersected with the point at the tolerance.
        /// </returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcObjects.Core.IEnumElement LocateElements([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IPoint Point, [In()] double Tolerance);
        /// <summary>
        /// Like LocateElements, this returns the matching elements as an IEnumElement. The search
        /// here is by envelope rather than by point and tolerance.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcObjects.Core.IEnumElement LocateElementsByEnvelope([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope Envelope);
        /// <summary>
        /// frameObject is marshaled as Struct, meaning a VARIANT. Any managed object that can
        /// convert to a VARIANT can be passed here, not only a specific interface type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcObjects.Core.IFrameElement FindFrame([In()] [MarshalAs(UnmanagedType.Struct)] object frameObject);
        
        /// <summary>
        /// Updates an element previously added to the container.
        /// </summary>
        /// <param name="Element">The element to update.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateElement([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IElement Element);
        
        /// <summary>
        /// Returns the z positions for the elements within this container.
        /// </summary>
        /// <param name="Elements">An enumerator of elements.</param>
        /// <returns>An array of zorders for the elements.</returns>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetElementOrder([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnumElement Elements);
        
        /// <summary>
        /// Sets the zorders for the elements.
        /// </summary>
        /// <param name="order">
        /// An array of zorders, as returned by GetElementOrder.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PutElementOrder([In()] [MarshalAs(UnmanagedType.Struct)] object order);
        
        /// <summary>
        /// Brings the supplied elements to the front.
        /// </summary>
        /// <param name="Elements">
        /// The enumerator of elements to bring to the front of the
        /// graphics container.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BringToFront([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnumElement Elements);
        
        /// <summary>
        /// Sends specified elements to back of container.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendToBack([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnumElement Elements);
        
        /// <summary>
        /// Sends specified elements back one level in the container's hierarchy of elements.
        /// </summary>
        /// <param name="Elements">The list of elements.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SendBackward([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnumElement Elements);
        /// <summary>
        /// This moves the supplied elements one level forward in the z-order, the opposite of
        /// SendBackward. The elements are passed as an IEnumElement, the same type used by
        /// BringToFront and SendToBack.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BringForward([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnumElement Elements);
        /// <summary>
        /// This selects a single element. It takes an IElement, while SelectElements below takes an
        /// IEnumElement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectElement([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IElement Element);
        /// <summary>
        /// This selects every element yielded by the supplied enumerator. It is the multi-element
        /// form of SelectElement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectElements([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnumElement Elements);
        
        /// <summary>
        /// Selects all the elements within the graphics container.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectAllElements();
        
        /// <summary>
        /// Removes the given element from the list of selections.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnselectElement([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IElement Element);
        /// <summary>
        /// This unselects every element yielded by the supplied enumerator. It is the multi-element
        /// form of UnselectElement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnselectElements([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnumElement Elements);
        /// <summary>
        /// This takes no arguments and clears the whole selection of the container. It is the
        /// inverse of SelectAllElements.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnselectAllElements();
        
        /// <summary>Returns the selected element at the integer position given.</summary>
        /// <param name="Index">The Index of the selected element.</param>
        /// <returns>The selected IElement.</returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcObjects.Core.IElement SelectedElement([In()] int Index);
        
        /// <summary>
        /// Returns the SelectionTracker for the selected IElement at the integer position given.
        /// </summary>
        /// <param name="Index">Identifies the SelectionTracker for which IElement.</param>
        /// <returns>A SelectionTracker.</returns>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ESRI.ArcObjects.Core.ISelectionTracker SelectionTracker([In()] int Index);
        
        /// <summary>
        /// Determines if the supplied element has been selected.
        /// </summary>
        /// <returns>
        /// True if the element supplied has been selected.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ElementSelected([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IElement Element);
        
        /// <summary>
        /// Snaps the supplied shape using the snap agents of the container.
        /// </summary>
        /// <param name="Shape">The shape - point, polygon ... to snap.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SnapShape([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IGeometry Shape);
        
        /// <summary>Clears all the snap agents from the container.</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearSnapAgents();
        
        /// <summary>
        /// Adds a snap agent to the container.
        /// </summary>
        /// <param name="SnapAgent">An IGraphicSnap to add.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddSnapAgent([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IGraphicSnap SnapAgent);
        
        /// <summary>
        /// Removes a snap agent from the container.
        /// </summary>
        /// <param name="SnapAgent">An IGraphicSnap to remove.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteSnapAgent([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IGraphicSnap SnapAgent);
        
        /// <summary>
        /// Returns the IConnectionPoints that this object supports for its connection point container.
        /// </summary>
        /// <param name="ppEnum">
        /// Out Parameter - An IEnumConnectionPoints of all the connection points for this object.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IEnumConnectionPoints ppEnum);
        
        /// <summary>
        /// Returns the pointer to a specific IConnectionPoint that the object supports for its
        /// connection point container.
        /// </summary>
        /// <param name="riid">Input parameter - The interface Id.</param>
        /// <param name="ppCP">
        /// Out Parameter - The IConnectionPoint for the object's connection point container.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([In()] ref System.Guid riid, [MarshalAs(UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IConnectionPoint ppCP);
        
        /// <summary>Returns the class identifier of the object.</summary>
        /// <param name="pClassID">The class ID of the object.</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// Indicates whether the object has changed since it was last saved to its current
        /// serialization stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// Instructs the object to initialize its data from the contents of the specified stream.
        /// </summary>
        /// <param name="pstm">
        /// The IStream interface pointer from which the data required by the object is
        /// loaded.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm);
        
        /// <summary>
        /// Instructs the object to save its data to the specified stream.
        /// </summary>
        /// <param name="pstm">
        /// The IStream interface pointer to the stream to which the data is saved.
        /// </param>
        /// <param name="fClearDirty">
        /// Controls whether the dirty flag is cleared after the save has completed.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm, [In()] int fClearDirty);
        
        /// <summary>
        /// Returns the size in bytes of the stream needed to save the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out ESRI.ArcObjects.Core._ULARGE_INTEGER pcbSize);
        
        /// <summary>Returns the class identifier of the object.</summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IPersist.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// This notification indicates that the units of the Page associated with the PageLayout
        /// changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PageUnitsChanged();
        
        /// <summary>
        /// This notification indicates that the size of the Page associated with the PageLayout has
        /// changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PageSizeChanged();
        
        /// <summary>
        /// This notification indicates that the margin has changed for the Page associated with the
        /// PageLayout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PageMarginsChanged();
        
        /// <summary>
        /// This notification indicates that the background color of the page has changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PageColorChanged();
        
        /// <summary>
        /// This notification indicates that the selection has changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SelectionChanged();
        
        /// <summary>
        /// This notification indicates that the bounds of a transformation have changed and
        /// anyone using it (e.g. views) should update itself.
        /// </summary>
        /// <param name="sender">
        /// The transformation sender (normally IDisplayTransformation interface).
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BoundsUpdated([MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender);
        
        /// <summary>
        /// This notification indicates that the visible bounds of a transformation have changed.
        /// </summary>
        /// <param name="sender">
        /// The transformation sender (normally IDisplayTransformation interface).
        /// </param>
        /// <param name="sizeChanged">
        /// Whether the size of the visible bounds has changed.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void VisibleBoundsUpdated([MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender, bool sizeChanged);
        
        /// <summary>
        /// This notification indicates that the device frame of a transformation has changed.
        /// </summary>
        /// <param name="sender">
        /// The transformation sender (normally IDisplayTransformation interface).
        /// </param>
        /// <param name="sizeChanged">
        /// Whether the size of the device frame has changed.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeviceFrameUpdated([MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender, bool sizeChanged);
        
        /// <summary>
        /// This notification indicates that the resolution of a transformation has changed.
        /// </summary>
        /// <param name="sender">
        /// The transformation sender (normally IDisplayTransformation interface).
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResolutionUpdated([MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender);
        
        /// <summary>
        /// This notification indicates that the rotation of a transformation has changed.
        /// </summary>
        /// <param name="sender">
        /// The transformation sender (normally IDisplayTransformation interface).
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotationUpdated([MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender);
        
        /// <summary>
        /// This notification indicates that the units of a transformation have changed.
        /// </summary>
        /// <param name="sender">
        /// The transformation sender (normally IDisplayTransformation interface).
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnitsUpdated([MarshalAs(UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender);
        public virtual extern ESRI.ArcGIS.Geometry.IEnvelope Extent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
