namespace ESRI.ArcObjects.Core {
    
    
    /// <summary>
    /// <para>Provides access to members that control a double alternating scale bar.</para>
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("6589F148-F7F7-11D2-B872-00600802E603")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ESRI.ArcObjects.Core.IMapSurroundEvents\0\0")]
    public class DoubleAlternatingScaleBarClass : ESRI.ArcObjects.Core.DoubleAlternatingScaleBar, IScaleBar, IMapSurroundEvents_Event, IDoubleFillScaleBar, IScaleMarks, IMapSurround, IQuerySize, IBoundsProperties, IConnectionPointContainer, IGraphicsComposite, IPropertySupport, ITransformEvents, IPersistStream, IPersist, IClone {
        
        /// <summary>
        /// <para>Determines the geographic bounds/extent of the graphics and their size on the map.</para>
        /// </summary>
        /// <param name="Display">Print or screen display. (in) </param>
        /// <param name="oldBounds">Existing envelope to be modified (in) </param>
        /// <param name="newBounds">New envelope (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QueryBounds([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope oldBounds, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope newBounds);
        
        /// <summary>
        /// <para>Fits the graphics on the map by adjusting the graphics properties (for example, width and height properties).</para>
        /// </summary>
        /// <param name="Display">Print or screen display. (in) </param>
        /// <param name="Bounds">New envelope where graphics should fit. (in) </param>
        /// <param name="Changed">True if change is made, False if no change is made.  (out) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FitToBounds([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope Bounds, out bool Changed);
        
        /// <summary>
        /// <para>Delays raising the map surround element's display changed events.</para>
        /// </summary>
        /// <param name="delay">Flag to delay or not. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DelayEvents([System.Runtime.InteropServices.In()] bool delay);
        
        /// <summary>
        /// <para>Refreshes the map surround.</para>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        
        /// <summary>
        /// <para>Draws the map surround.</para>
        /// </summary>
        /// <param name="Display">Print or screen display. (in) </param>
        /// <param name="trackCancel">Interrupter to cancel draw operation. (in) </param>
        /// <param name="Bounds">Map to page envelope. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ITrackCancel trackCancel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope Bounds);
        
        /// <summary>
        /// <para>Makes the scale bar use the settings of its map.</para>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UseMapSettings();
        
        /// <summary>
        /// <para>Determines the geographic bounds/extent of the map surround and its size on the display.</para>
        /// </summary>
        /// <param name="Display">Print or screen display. (in) </param>
        /// <param name="oldBounds">Existing envelope (in) </param>
        /// <param name="newBounds">New envelope (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IMapSurround.QueryBounds([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope oldBounds, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope newBounds);
        
        /// <summary>
        /// <para>Fits the graphics on the map by adjusting the graphics properties (for example, width and height properties).</para>
        /// </summary>
        /// <param name="Display">Print or screen display. (in) </param>
        /// <param name="Bounds">New envelope where graphics should fit. (in) </param>
        /// <param name="Changed">True if change is made, False if no change is made.  (out) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IMapSurround.FitToBounds([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope Bounds, out bool Changed);
        
        /// <summary>
        /// <para>Delays raising the map surround element's display changed events.</para>
        /// </summary>
        /// <param name="delay">Flag to delay or not. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IMapSurround.DelayEvents([System.Runtime.InteropServices.In()] bool delay);
        
        /// <summary>
        /// <para>Refreshes the map surround.</para>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IMapSurround.Refresh();
        
        /// <summary>
        /// <para>Draws the DoubleAlternatingScaleBar Element.</para>
        /// </summary>
        /// <param name="Display">Print or screen display. (in) </param>
        /// <param name="trackCancel">Interrupter to cancel draw operation. (in) </param>
        /// <param name="Bounds">Map to page envelope. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IMapSurround.Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.ITrackCancel trackCancel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IEnvelope Bounds);
        
        /// <summary>
        /// <para>Determines the size of the map surround element, in points.</para>
        /// </summary>
        /// <param name="widthPoints">Element width. (in) </param>
        /// <param name="heightPoints">Element height. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void QuerySize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double widthPoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double heightPoints);
        
        /// <summary>
        /// <para>Enumerates the connection points.</para>
        /// </summary>
        /// <param name="ppEnum">Connection points pointer. (out) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnumConnectionPoints([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);
        
        /// <summary>
        /// <para>Finds the connection point for the specified interface identifier.</para>
        /// </summary>
        /// <param name="riid">Identifier of the outgoing interface. (in) </param>
        /// <param name="ppCP">Connection point. (out) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FindConnectionPoint([System.Runtime.InteropServices.In()] ref System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ESRI.ArcObjects.Core.IConnectionPoint ppCP);
        
        /// <summary>
        /// <para>Determines if this symbol property should be applied to the specified object.</para>
        /// </summary>
        /// <param name="pUnk">Specifies the owner (on which this symbol property should be applied. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Applies([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// <para>Determines if this symbol property can be applied to the specified object.</para>
        /// </summary>
        /// <param name="pUnk">Specifies the owner (on which this symbol property can be applied. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CanApply([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);
        
        /// <summary>
        /// <para>Returns the new symbol property after applying Symbol properties to property.</para>
        /// </summary>
        /// <param name="NewObject">Specifies the owner (on which this symbol property can be applied (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public virtual extern object Apply([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object NewObject);
        
        /// <summary>
        /// <para>Reports when the bounds have been updated.</para>
        /// </summary>
        /// <param name="sender">The sender of the notification. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void BoundsUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender);
        
        /// <summary>
        /// <para>Reports when the visible bounds have been updated.</para>
        /// </summary>
        /// <param name="sender">The sender of the notification. (in) </param>
        /// <param name="sizeChanged">Indicates if the bounds size changed. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void VisibleBoundsUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender, bool sizeChanged);
        
        /// <summary>
        /// <para>Reports when the device frame has been updated.</para>
        /// </summary>
        /// <param name="sender">The sender of the notification. (in) </param>
        /// <param name="sizeChanged">Indicates if the device frame size changed. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeviceFrameUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender, bool sizeChanged);
        
        /// <summary>
        /// <para>Reports when the resolution has been updated.</para>
        /// </summary>
        /// <param name="sender">The sender of the notification. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResolutionUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender);
        
        /// <summary>
        /// <para>Reports when the rotation has been updated.</para>
        /// </summary>
        /// <param name="sender">The sender of the notification. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RotationUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender);
        
        /// <summary>
        /// <para>Reports when the units have been updated.</para>
        /// </summary>
        /// <param name="sender">The sender of the notification. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnitsUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IDisplayTransformation sender);
        
        /// <summary>
        /// <para>Returns one of its CLSIDs.</para>
        /// </summary>
        /// <param name="pClassID">Represents a CLSID that can be used to create the coclass outside the running process. (out) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// <para>Returns one if this requires saving.</para>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsDirty();
        
        /// <summary>
        /// <para>Initialize an object using IStream. ArcObjects use only.</para>
        /// </summary>
        /// <param name="pstm">A COM object that implements IStream. (in) The stream to read from</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm);
        
        /// <summary>
        /// <para>Stores an object in a stream according to the parameters.</para>
        /// </summary>
        /// <param name="pstm">A COM object that implements IStream. (in) The stream to write to</param>
        /// <param name="fClearDirty">A value that identifies if the dirty flag should be cleared after the save, to ensure that no further saves are necessary. (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);
        
        /// <summary>
        /// <para>Returns the maximum stream size of the object.</para>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
        
        /// <summary>
        /// <para>Returns one of its CLSIDs.</para>
        /// </summary>
        /// <param name="pClassID">Represents a CLSID that can be used to create the coclass outside the running process. (out) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void ESRI.ArcObjects.Core.IPersist.GetClassID(out System.Guid pClassID);
        
        /// <summary>
        /// <para>Clones this object.</para>
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ESRI.ArcObjects.Core.IClone Clone();
        
        /// <summary>
        /// <para>Copies the properties from the source object to the destination object. The source and destination object must be type compatible.</para>
        /// </summary>
        /// <param name="src">A COM object that implements IClone. (in) The source object</param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Assign([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone src);
        
        /// <summary>
        /// <para>Returns True/False if the properties of the other object match the properties of this object. This function does not test the equality of the class ids of the objects.</para>
        /// </summary>
        /// <param name="other">The object to compare with (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone other);
        
        /// <summary>
        /// <para>Returns True/False if the object that "others" points to is the same instance as the object itself.</para>
        /// </summary>
        /// <param name="other">Another object to be compared with this object (in) </param>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ESRI.ArcObjects.Core.IClone other);
    }
}
