/*
 * Hosts a COM ActiveX map control in a Windows Forms AxHost so that .NET code can place it on
 * forms and drive it with typed members. AxHost's lifecycle calls AttachInterfaces, which stores
 * the control's IMapControlDefault interface in ocx. It then calls CreateSink, which connects an
 * event sink to the control's IMapControlEvents2 connection point, and DetachSink later
 * disconnects it. BackColor and Enabled fall back to the base Control values when the control is
 * unavailable. Every other public property and method forwards to ocx and throws
 * InvalidActiveXStateException while ocx is null. Overloads that omit optional arguments either
 * pass fixed values directly or call the interface through reflection with Missing.Value, and
 * events are kept in private delegate fields that the internal RaiseOnOn methods invoke.
 */
#pragma warning disable 1591

namespace ESRI.ArcGIS.MapControl
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.Windows.Forms;
    using ESRI.ArcGIS.Controls;

    /// <summary>
    /// The ClsidAttribute and the string passed to the base constructor carry the same class
    /// identifier, with and without braces, and AxHost uses it to create the ActiveX object.
    /// DesignTimeVisible lets the control appear in designer toolboxes. DefaultEvent makes
    /// OnMouseDown the event a designer wires up when the control is double-clicked on a form.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{c552ea94-6fbb-11d5-a9c1-00104bb6fc1c}")]
        [System.ComponentModel.DesignTimeVisibleAttribute(true)]
        [System.ComponentModel.DefaultEventAttribute("OnMouseDown")]
    public class AxMapControl : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Typed interface to the hosted control. It stays null until AttachInterfaces succeeds,
        /// and each member that forwards tests it first, so while it is null those calls raise
        /// InvalidActiveXStateException rather than NullReferenceException.
        /// </summary>
        private IMapControlDefault ocx = null;        
        /// <summary>
        /// Event sink created in CreateSink with a reference to this control. It is handed to the
        /// connection point as the receiver of IMapControlEvents2 calls.
        /// </summary>
        private AxMapControlEventMulticaster eventMulticaster = null;		
        /// <summary>
        /// Connection returned when the sink is advised. DetachSink calls Disconnect on it, and it
        /// remains null if CreateSink failed before assigning it.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegates for the custom events declared below, one field per event. Each field
        /// is null while nothing is subscribed, and the RaiseOnOn methods test for that before
        /// invoking.
        /// </summary>
        private IMapControlEvents2_OnMouseDownEventHandler IMapControlEvents2_OnMouseDownEvent;
        private IMapControlEvents2_OnMouseUpEventHandler IMapControlEvents2_OnMouseUpEvent;
        private IMapControlEvents2_OnMouseMoveEventHandler IMapControlEvents2_OnMouseMoveEvent;
        private IMapControlEvents2_OnDoubleClickEventHandler IMapControlEvents2_OnDoubleClickEvent;
        /// <summary>
        /// OnSelectionChanged carries no event data of its own, so its field uses the plain
        /// EventHandler type with EventArgs rather than a generated handler type.
        /// </summary>
        private EventHandler IMapControlEvents2_OnSelectionChangedEvent;
        private IMapControlEvents2_OnViewRefreshedEventHandler IMapControlEvents2_OnViewRefreshedEvent;
        private IMapControlEvents2_OnBeforeScreenDrawEventHandler IMapControlEvents2_OnBeforeScreenDrawEvent;
        private IMapControlEvents2_OnAfterScreenDrawEventHandler IMapControlEvents2_OnAfterScreenDrawEvent;
        private IMapControlEvents2_OnAfterDrawEventHandler IMapControlEvents2_OnAfterDrawEvent;
        private IMapControlEvents2_OnExtentUpdatedEventHandler IMapControlEvents2_OnExtentUpdatedEvent;
        private IMapControlEvents2_OnFullExtentUpdatedEventHandler IMapControlEvents2_OnFullExtentUpdatedEvent;
        private IMapControlEvents2_OnOleDropEventHandler IMapControlEvents2_OnOleDropEvent;
        private IMapControlEvents2_OnKeyDownEventHandler IMapControlEvents2_OnKeyDownEvent;
        private IMapControlEvents2_OnKeyUpEventHandler IMapControlEvents2_OnKeyUpEvent;
        private IMapControlEvents2_OnMapReplacedEventHandler IMapControlEvents2_OnMapReplacedEvent;


        /// <summary>
        /// Passes the class identifier to AxHost, which uses it to create the ActiveX instance. The
        /// About box delegate is registered so the base class's About box request goes through
        /// AboutBox, which needs ocx to be attached.
        /// </summary>
        public AxMapControl() : 
                base("c552ea94-6fbb-11d5-a9c1-00104bb6fc1c")
        {
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }


        #region Properties
        /// <summary>
        /// Browsable(false) keeps this read-only handle out of the property grid.
        /// DesignerSerializationVisibility.Hidden, present on every property in this class, stops
        /// the designer from writing the value into generated form code.
        /// </summary>
        [DispId(-515)]
        [ComAliasName("System.Int32")]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int hWnd
        {
            get
            {
                // The handle belongs to the native control and is returned as an int. Reading it
                // before AttachInterfaces has stored ocx throws instead of returning zero.
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("hWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.hWnd;
            }
        }

        /// <summary>
        /// Overrides the Control property, so the color is kept in two places: the base Control
        /// value and the ActiveX control's own property.
        /// </summary>
        [DispId(-501)]
        [ComAliasName("System.UInt32")]
        [System.ComponentModel.Bindable(BindableSupport.Yes)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color BackColor
        {
            get
            {
                // PropsValid is AxHost's check that the ActiveX properties can be read. When it is
                // false, or ocx is missing, the getter returns the base value instead of throwing,
                // so this getter does not need a live control.
                if ((ocx == null) || !PropsValid()) return base.BackColor;
                // The control reports an OLE color, which AxHost converts back to a Color. OLE
                // colors pack red in the low byte, so 0x000000FF comes back as R=255, G=0, B=0.
                return GetColorFromOleColor(ocx.BackColor);
            }
            set
            {
                // The base value is written first and unconditionally, so a color set before the
                // control exists is still returned by the getter's fallback. The OLE conversion
                // packs the channels as 0x00BBGGRR, so R=255, G=0, B=0 is sent as 0x000000FF. If
                // the ocx assignment throws, the base value has already changed.
                base.BackColor = value;
                if (ocx != null) ocx.BackColor = (uint)GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Both accessors throw when ocx is null, unlike BackColor and Enabled, so no caller can
        /// read or set this before the control is attached.
        /// </summary>
        [DispId(-521)]
        [System.ComponentModel.Bindable(BindableSupport.Yes)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ESRI.ArcGIS.Controls.esriControlsMousePointer MousePointer
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MousePointer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.MousePointer;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MousePointer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.MousePointer = value;
            }
        }

        /// <summary>
        /// On the COM side the control stores a picture object (ComAliasName stdole.IPictureDisp),
        /// while this property exposes an Icon. Both accessors convert between the two through
        /// native handles.
        /// </summary>
        [DispId(-522)]
        [ComAliasName("stdole.IPictureDisp")]
        [System.ComponentModel.Bindable(BindableSupport.Yes)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Icon MouseIcon
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MouseIcon", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // The picture's Handle is an int, so it is widened into an IntPtr. Icon.FromHandle
                // wraps that handle without taking ownership, so disposing the returned Icon does
                // not free the control's picture, and each read creates a new Icon wrapper.
                IntPtr tempHandle = new IntPtr(ocx.MouseIcon.Handle);
                return System.Drawing.Icon.FromHandle(tempHandle);
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MouseIcon", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // AxHost's GetIPictureFromCursor takes a Cursor, so the icon's handle is first
                // wrapped in one. A null value throws at value.Handle before anything reaches the
                // control.
                System.Windows.Forms.Cursor tempMouseIcon= new System.Windows.Forms.Cursor(value.Handle);      
                ocx.MouseIcon = (stdole.IPictureDisp) GetIPictureFromCursor(tempMouseIcon);
            }
        }

        [DispId(-504)]
        [System.ComponentModel.Bindable(BindableSupport.Yes)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ESRI.ArcGIS.Controls.esriControlsBorderStyle BorderStyle
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.BorderStyle;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// Follows the same two-place pattern as BackColor. The base Control flag is written first
        /// and always, and the ActiveX flag is written only once ocx exists. The getter reads the
        /// ActiveX value only when ocx is present and PropsValid confirms its properties are
        /// available.
        /// </summary>
        [DispId(-514)]
        [System.ComponentModel.Bindable(BindableSupport.Yes)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            get
            {
                if ((ocx == null) || !PropsValid()) return base.Enabled;
                return ocx.Enabled;
            }
            set
            {
                base.Enabled = value;
                if (ocx != null) ocx.Enabled = (bool) value;
            }
        }

        [DispId(-520)]
        [System.ComponentModel.Bindable(BindableSupport.Yes)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ESRI.ArcGIS.Controls.esriControlsAppearance Appearance
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Appearance", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Appearance;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Appearance", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Appearance = value;
            }
        }

        /// <summary>
        /// Browsable(false) hides this object-valued property from the property grid, and with
        /// serialization hidden as well it can only be set in code.
        /// </summary>
        [DispId(1)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ESRI.ArcGIS.Carto.IMap Map
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Map", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Map;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Map", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Map = value;
            }
        }

        /// <summary>
        /// Read-only: there is no setter, so assigning ActiveView does not compile, and the view
        /// object always comes from the control.
        /// </summary>
        [DispId(2)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ESRI.ArcGIS.Carto.IActiveView ActiveView
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ActiveView", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ActiveView;
            }
        }

        /// <summary>
        /// Not cached on this side, so each read asks the control for the current count.
        /// </summary>
        [DispId(3)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int LayerCount
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LayerCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.LayerCount;
            }
        }

        /// <summary>
        /// Extent and FullExtent forward the envelope reference in both directions. This code adds
        /// no copy, null check or validation.
        /// </summary>
        [DispId(5)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ESRI.ArcGIS.Geometry.IEnvelope Extent
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Extent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Extent;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Extent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Extent = value;
            }
        }

        [DispId(6)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ESRI.ArcGIS.Geometry.IEnvelope FullExtent
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FullExtent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.FullExtent;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FullExtent", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.FullExtent = value;
            }
        }

        /// <summary>
        /// Bindable(Yes) marks this and the other simple-valued properties as data-binding targets;
        /// Map, Extent and the other properties without the attribute are not marked.
        /// </summary>
        [DispId(7)]
        [System.ComponentModel.Bindable(BindableSupport.Yes)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowScrollbars
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowScrollbars", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ShowScrollbars;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowScrollbars", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ShowScrollbars = value;
            }
        }

        /// <summary>
        /// Write-only: only a setter exists, so a region can be assigned but the current one cannot
        /// be read back through this class.
        /// </summary>
        [DispId(8)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ESRI.ArcGIS.Geometry.IGeometry VisibleRegion
        {
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VisibleRegion", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.VisibleRegion = value;
            }
        }

        [DispId(9)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ESRI.ArcGIS.Geometry.ISpatialReference SpatialReference
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SpatialReference", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.SpatialReference;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SpatialReference", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.SpatialReference = value;
            }
        }

        /// <summary>
        /// ReferenceScale and MapScale are doubles forwarded without any range check here, so zero
        /// or negative values reach the control unchanged.
        /// </summary>
        [DispId(10)]
        [System.ComponentModel.Bindable(BindableSupport.Yes)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double ReferenceScale
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReferenceScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ReferenceScale;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReferenceScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ReferenceScale = value;
            }
        }

        [DispId(13)]
        [System.ComponentModel.Bindable(BindableSupport.Yes)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double MapScale
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MapScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.MapScale;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MapScale", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.MapScale = value;
            }
        }

        /// <summary>
        /// A null tool is forwarded as is; this code does not check the value before assigning it.
        /// </summary>
        [DispId(14)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ESRI.ArcGIS.SystemUI.ITool CurrentTool
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurrentTool", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CurrentTool;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CurrentTool", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.CurrentTool = value;
            }
        }

        [DispId(37)]
        [System.ComponentModel.Bindable(BindableSupport.Yes)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool OleDropEnabled
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OleDropEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.OleDropEnabled;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OleDropEnabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.OleDropEnabled = value;
            }
        }

        /// <summary>
        /// No normalization happens here. A value such as 370 or -10 is passed to the control
        /// exactly as given.
        /// </summary>
        [DispId(38)]
        [System.ComponentModel.Bindable(BindableSupport.Yes)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual double Rotation
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Rotation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Rotation;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Rotation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Rotation = value;
            }
        }

        [DispId(39)]
        [System.ComponentModel.Bindable(BindableSupport.Yes)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ESRI.ArcGIS.esriSystem.esriUnits MapUnits
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MapUnits", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.MapUnits;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MapUnits", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.MapUnits = value;
            }
        }

        [DispId(40)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ESRI.ArcGIS.esriSystem.ITrackCancel TrackCancel
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TrackCancel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.TrackCancel;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TrackCancel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.TrackCancel = value;
            }
        }

        /// <summary>
        /// Typed as object, so any value compiles. COM interop marshals object parameters as
        /// VARIANTs by default, so a value the marshaler cannot convert fails at the ocx call.
        /// </summary>
        [DispId(41)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object CustomProperty
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CustomProperty", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CustomProperty;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CustomProperty", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.CustomProperty = value;
            }
        }

        /// <summary>
        /// The document strings are forwarded untouched. This code does not check that the file
        /// exists or that the map name belongs to it.
        /// </summary>
        [DispId(43)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DocumentFilename
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DocumentFilename", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DocumentFilename;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DocumentFilename", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.DocumentFilename = value;
            }
        }

        [DispId(44)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DocumentMap
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DocumentMap", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DocumentMap;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DocumentMap", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.DocumentMap = value;
            }
        }

        /// <summary>
        /// Read-only. The value comes from the control's Object property on each read, while
        /// AttachInterfaces obtains ocx separately through AxHost.GetOcx.
        /// </summary>
        [DispId(45)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Object
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Object", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Object;
            }
        }

        [DispId(46)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowMapTips
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowMapTips", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ShowMapTips;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowMapTips", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ShowMapTips = value;
            }
        }

        [DispId(47)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ESRI.ArcGIS.SystemUI.esriTipStyle TipStyle
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TipStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.TipStyle;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TipStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.TipStyle = value;
            }
        }

        /// <summary>
        /// TipDelay is an int passed without a range check, so negative or very large values reach
        /// the control unchanged.
        /// </summary>
        [DispId(48)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TipDelay
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TipDelay", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.TipDelay;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TipDelay", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.TipDelay = value;
            }
        }

        /// <summary>
        /// Typed as a plain int rather than an enum, so any integer is accepted here and its
        /// meaning is left to the control.
        /// </summary>
        [DispId(49)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int KeyIntercept
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeyIntercept", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.KeyIntercept;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeyIntercept", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.KeyIntercept = value;
            }
        }

        [DispId(50)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoMouseWheel
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoMouseWheel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.AutoMouseWheel;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoMouseWheel", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.AutoMouseWheel = value;
            }
        }

        [DispId(51)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoKeyboardScrolling
        {
            get
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoKeyboardScrolling", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.AutoKeyboardScrolling;
            }
            set
            {
                if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoKeyboardScrolling", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.AutoKeyboardScrolling = value;
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Custom add and remove accessors store subscribers in the private backing fields.
        /// Synchronized on an instance accessor locks on this control object, so concurrent
        /// subscribe and unsubscribe calls for the same event cannot overwrite each other's result.
        /// </summary>
        public event IMapControlEvents2_OnMouseDownEventHandler OnMouseDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine treats a null field as an empty list, so the first handler
                // becomes the whole list. Adding the same handler twice stores it twice, and it
                // then runs twice per event.
                IMapControlEvents2_OnMouseDownEvent = (IMapControlEvents2_OnMouseDownEventHandler)System.Delegate.Combine(IMapControlEvents2_OnMouseDownEvent,value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last matching occurrence and returns null once the
                // list is empty, which returns the field to the state RaiseOnOnMouseDown skips.
                // Removing a handler that was never added leaves the list unchanged.
                IMapControlEvents2_OnMouseDownEvent = (IMapControlEvents2_OnMouseDownEventHandler)System.Delegate.Remove(IMapControlEvents2_OnMouseDownEvent,value);
            }
        }

        public event IMapControlEvents2_OnMouseUpEventHandler OnMouseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                IMapControlEvents2_OnMouseUpEvent = (IMapControlEvents2_OnMouseUpEventHandler)System.Delegate.Combine(IMapControlEvents2_OnMouseUpEvent,value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                IMapControlEvents2_OnMouseUpEvent = (IMapControlEvents2_OnMouseUpEventHandler)System.Delegate.Remove(IMapControlEvents2_OnMouseUpEvent,value);
            }
        }

        public event IMapControlEvents2_OnMouseMoveEventHandler OnMouseMove
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                IMapControlEvents2_OnMouseMoveEvent = (IMapControlEvents2_OnMouseMoveEventHandler)System.Delegate.Combine(IMapControlEvents2_OnMouseMoveEvent,value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                IMapControlEvents2_OnMouseMoveEvent = (IMapControlEvents2_OnMouseMoveEventHandler)System.Delegate.Remove(IMapControlEvents2_OnMouseMoveEvent,value);
            }
        }

        public event IMapControlEvents2_OnDoubleClickEventHandler OnDoubleClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                IMapControlEvents2_OnDoubleClickEvent = (IMapControlEvents2_OnDoubleClickEventHandler)System.Delegate.Combine(IMapControlEvents2_OnDoubleClickEvent,value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                IMapControlEvents2_OnDoubleClickEvent = (IMapControlEvents2_OnDoubleClickEventHandler)System.Delegate.Remove(IMapControlEvents2_OnDoubleClickEvent,value);
            }
        }

        /// <summary>
        /// Uses the standard EventHandler, so subscribers receive plain EventArgs. The casts after
        /// Combine and Remove are needed because both methods return the base Delegate type.
        /// </summary>
        public event EventHandler OnSelectionChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                IMapControlEvents2_OnSelectionChangedEvent = (EventHandler)System.Delegate.Combine(IMapControlEvents2_OnSelectionChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                IMapControlEvents2_OnSelectionChangedEvent = (EventHandler)System.Delegate.Remove(IMapControlEvents2_OnSelectionChangedEvent, value);
            }
        }

        /// <summary>
        /// Follows the same pattern as OnMouseDown: a Synchronized add that combines into the
        /// backing field and a Synchronized remove that takes the last matching handler out of it.
        /// </summary>
        public event IMapControlEvents2_OnViewRefreshedEventHandler OnViewRefreshed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                IMapControlEvents2_OnViewRefreshedEvent = (IMapControlEvents2_OnViewRefreshedEventHandler)System.Delegate.Combine(IMapControlEvents2_OnViewRefreshedEvent,value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                IMapControlEvents2_OnViewRefreshedEvent = (IMapControlEvents2_OnViewRefreshedEventHandler)System.Delegate.Remove(IMapControlEvents2_OnViewRefreshedEvent,value);
            }
        }

        public event IMapControlEvents2_OnBeforeScreenDrawEventHandler OnBeforeScreenDraw
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                IMapControlEvents2_OnBeforeScreenDrawEvent = (IMapControlEvents2_OnBeforeScreenDrawEventHandler)System.Delegate.Combine(IMapControlEvents2_OnBeforeScreenDrawEvent,value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                IMapControlEvents2_OnBeforeScreenDrawEvent = (IMapControlEvents2_OnBeforeScreenDrawEventHandler)System.Delegate.Remove(IMapControlEvents2_OnBeforeScreenDrawEvent,value);
            }
        }

        public event IMapControlEvents2_OnAfterScreenDrawEventHandler OnAfterScreenDraw
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                IMapControlEvents2_OnAfterScreenDrawEvent = (IMapControlEvents2_OnAfterScreenDrawEventHandler)System.Delegate.Combine(IMapControlEvents2_OnAfterScreenDrawEvent,value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                IMapControlEvents2_OnAfterScreenDrawEvent = (IMapControlEvents2_OnAfterScreenDrawEventHandler)System.Delegate.Remove(IMapControlEvents2_OnAfterScreenDrawEvent,value);
            }
        }

        public event IMapControlEvents2_OnAfterDrawEventHandler OnAfterDraw
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                IMapControlEvents2_OnAfterDrawEvent = (IMapControlEvents2_OnAfterDrawEventHandler)System.Delegate.Combine(IMapControlEvents2_OnAfterDrawEvent,value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                IMapControlEvents2_OnAfterDrawEvent = (IMapControlEvents2_OnAfterDrawEventHandler)System.Delegate.Remove(IMapControlEvents2_OnAfterDrawEvent,value);
            }
        }

        public event IMapControlEvents2_OnExtentUpdatedEventHandler OnExtentUpdated
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                IMapControlEvents2_OnExtentUpdatedEvent = (IMapControlEvents2_OnExtentUpdatedEventHandler)System.Delegate.Combine(IMapControlEvents2_OnExtentUpdatedEvent,value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                IMapControlEvents2_OnExtentUpdatedEvent = (IMapControlEvents2_OnExtentUpdatedEventHandler)System.Delegate.Remove(IMapControlEvents2_OnExtentUpdatedEvent,value);
            }
        }

        /// <summary>
        /// OnExtentUpdated and OnFullExtentUpdated have separate fields, so a handler on one never
        /// receives the other's notifications.
        /// </summary>
        public event IMapControlEvents2_OnFullExtentUpdatedEventHandler OnFullExtentUpdated
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                IMapControlEvents2_OnFullExtentUpdatedEvent = (IMapControlEvents2_OnFullExtentUpdatedEventHandler)System.Delegate.Combine(IMapControlEvents2_OnFullExtentUpdatedEvent,value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                IMapControlEvents2_OnFullExtentUpdatedEvent = (IMapControlEvents2_OnFullExtentUpdatedEventHandler)System.Delegate.Remove(IMapControlEvents2_OnFullExtentUpdatedEvent,value);
            }
        }

        public event IMapControlEvents2_OnOleDropEventHandler OnOleDrop
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                IMapControlEvents2_OnOleDropEvent = (IMapControlEvents2_OnOleDropEventHandler)System.Delegate.Combine(IMapControlEvents2_OnOleDropEvent,value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                IMapControlEvents2_OnOleDropEvent = (IMapControlEvents2_OnOleDropEventHandler)System.Delegate.Remove(IMapControlEvents2_OnOleDropEvent,value);
            }
        }

        /// <summary>
        /// Subscribing only updates the backing field, so it works even before ocx or the event
        /// sink exist; handlers are called only when RaiseOnOnKeyDown runs.
        /// </summary>
        public event IMapControlEvents2_OnKeyDownEventHandler OnKeyDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                IMapControlEvents2_OnKeyDownEvent = (IMapControlEvents2_OnKeyDownEventHandler)System.Delegate.Combine(IMapControlEvents2_OnKeyDownEvent,value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                IMapControlEvents2_OnKeyDownEvent = (IMapControlEvents2_OnKeyDownEventHandler)System.Delegate.Remove(IMapControlEvents2_OnKeyDownEvent,value);
            }
        }

        public event IMapControlEvents2_OnKeyUpEventHandler OnKeyUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                IMapControlEvents2_OnKeyUpEvent = (IMapControlEvents2_OnKeyUpEventHandler)System.Delegate.Combine(IMapControlEvents2_OnKeyUpEvent,value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                IMapControlEvents2_OnKeyUpEvent = (IMapControlEvents2_OnKeyUpEventHandler)System.Delegate.Remove(IMapControlEvents2_OnKeyUpEvent,value);
            }
        }

        public event IMapControlEvents2_OnMapReplacedEventHandler OnMapReplaced
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                IMapControlEvents2_OnMapReplacedEvent = (IMapControlEvents2_OnMapReplacedEventHandler)System.Delegate.Combine(IMapControlEvents2_OnMapReplacedEvent,value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                IMapControlEvents2_OnMapReplacedEvent = (IMapControlEvents2_OnMapReplacedEventHandler)System.Delegate.Remove(IMapControlEvents2_OnMapReplacedEvent,value);
            }
        }

        #endregion


        /// <summary>
        /// Shorthand for the two-argument overload with resizeHWnd set to 0. The zero is passed
        /// explicitly rather than through Missing.Value.
        /// </summary>
        public virtual void SuppressResizeDrawing(bool suppressResize)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SuppressResizeDrawing", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ocx.SuppressResizeDrawing(suppressResize, 0);
        }

        public virtual void SuppressResizeDrawing(bool suppressResize, int resizeHWnd)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SuppressResizeDrawing", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ocx.SuppressResizeDrawing(suppressResize, resizeHWnd);
        }

        /// <summary>
        /// Also the target of the delegate registered in the constructor, so an About box request
        /// from the base class throws InvalidActiveXStateException if ocx has not been attached.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ocx.AboutBox();
        }

        /// <summary>
        /// The get_ prefix is the interop form of an indexed property getter, so callers use a
        /// method call with an index rather than an indexer. The index reaches the control
        /// unchecked.
        /// </summary>
        public virtual ESRI.ArcGIS.Carto.ILayer get_Layer(int index)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Layer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ESRI.ArcGIS.Carto.ILayer ret =  ocx.get_Layer(index);
			return ret ;
        }

        /// <summary>
        /// Same as AddLayer(layer, 0). Both the layer and the index reach the control unchecked,
        /// including a null layer.
        /// </summary>
        public virtual void AddLayer(ESRI.ArcGIS.Carto.ILayer layer)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddLayer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ocx.AddLayer(layer, 0);
        }

        public virtual void AddLayer(ESRI.ArcGIS.Carto.ILayer layer, int toIndex)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddLayer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ocx.AddLayer(layer, toIndex);
        }

        /// <summary>
        /// Same as AddLayerFromFile(lyrPath, 0). The path is passed as is, with no check that the
        /// file exists.
        /// </summary>
        public virtual void AddLayerFromFile(string lyrPath)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddLayerFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ocx.AddLayerFromFile(lyrPath, 0);
        }

        public virtual void AddLayerFromFile(string lyrPath, int toIndex)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddLayerFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ocx.AddLayerFromFile(lyrPath, toIndex);
        }

        public virtual void ClearLayers()
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearLayers", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ocx.ClearLayers();
        }

        /// <summary>
        /// The index is not range-checked here. What an out-of-range value does is up to the
        /// control, and any COM error surfaces from the ocx call.
        /// </summary>
        public virtual void DeleteLayer(int index)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeleteLayer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ocx.DeleteLayer(index);
        }

        /// <summary>
        /// Both indexes are passed unchanged, with no check here that they are in range or that
        /// they differ.
        /// </summary>
        public virtual void MoveLayerTo(int fromIndex, int toIndex)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MoveLayerTo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ocx.MoveLayerTo(fromIndex, toIndex);
        }

        /// <summary>
        /// Calls the interface method through reflection so that the two optional arguments can be
        /// sent as Missing.Value, which COM interop treats as omitted optional parameters. The
        /// array order matches the three-argument overload below: mxPath, mapNameOrIndex, password.
        /// </summary>
        public virtual void LoadMxFile(string mxPath)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadMxFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			System.Object[] _args = new System.Object[] {
				mxPath,
				System.Reflection.Missing.Value,
				System.Reflection.Missing.Value
             };

			// GetMethod finds the interface method by name, and Invoke calls it on ocx. Any
			// exception the control raises reaches the caller wrapped in
			// TargetInvocationException, unlike the overload that calls ocx directly.
			Type _type = typeof(IMapControlDefault);
			System.Reflection.MethodInfo _method = _type.GetMethod("LoadMxFile");
			_method.Invoke(ocx, _args);

        }

		  
        /// <summary>
        /// Both optional arguments are object-typed, so they are marshaled as VARIANTs and any kind
        /// of value compiles here.
        /// </summary>
        public virtual void LoadMxFile(string mxPath, object mapNameOrIndex, object password)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadMxFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ocx.LoadMxFile(mxPath, mapNameOrIndex, password);
        }

        /// <summary>
        /// Declared virtual without override, so it hides Control.Refresh: code that holds the
        /// control as a Control calls the base method, not this one.
        /// </summary>
        public virtual void Refresh()
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Refresh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			// The phase argument is fixed at 65535 cast to esriViewDrawPhase. The two remaining
			// arguments line up with layerOrElement and envelope of the three-argument overload
			// and are omitted with Missing.Value.
			System.Object [] _args = new System.Object[]     {
				(ESRI.ArcGIS.Carto.esriViewDrawPhase)65535,
				System.Reflection.Missing.Value,
				System.Reflection.Missing.Value
             };

			Type _type = typeof(IMapControlDefault);
			System.Reflection.MethodInfo _method = _type.GetMethod("Refresh");
			_method.Invoke(ocx, _args);
        }

        /// <summary>
        /// Calls the interface directly, so exceptions from the control are not wrapped as they are
        /// in the reflection overload above.
        /// </summary>
        public virtual void Refresh(ESRI.ArcGIS.Carto.esriViewDrawPhase phase, object layerOrElement, object envelope)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Refresh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ocx.Refresh(phase, layerOrElement, envelope);
        }

        public virtual void Pan()
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Pan", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ocx.Pan();
        }

        public virtual void CenterAt(ESRI.ArcGIS.Geometry.IPoint centerPoint)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CenterAt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ocx.CenterAt(centerPoint);
        }

        /// <summary>
        /// The tracking methods forward to the control and return its geometry unchanged. Nothing
        /// here is asynchronous, so each call returns only when the control's tracking call
        /// returns.
        /// </summary>
        public virtual ESRI.ArcGIS.Geometry.IEnvelope TrackRectangle()
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TrackRectangle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ESRI.ArcGIS.Geometry.IEnvelope ret =  ocx.TrackRectangle();
			return ret ;
        }

        public virtual ESRI.ArcGIS.Geometry.IGeometry TrackPolygon()
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TrackPolygon", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ESRI.ArcGIS.Geometry.IGeometry ret =  ocx.TrackPolygon();
			return ret ;
        }

        public virtual ESRI.ArcGIS.Geometry.IGeometry TrackLine()
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TrackLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ESRI.ArcGIS.Geometry.IGeometry ret =  ocx.TrackLine();
			return ret ;
        }

        public virtual ESRI.ArcGIS.Geometry.IGeometry TrackCircle()
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TrackCircle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ESRI.ArcGIS.Geometry.IGeometry ret =  ocx.TrackCircle();
			return ret ;
        }

        /// <summary>
        /// Reflection is used because the interface takes the symbol by reference and C# cannot
        /// leave out a ref argument. Missing.Value in the array stands for the omitted symbol, and
        /// any by-ref result Invoke writes back into the array is discarded.
        /// </summary>
        public virtual void DrawShape(ESRI.ArcGIS.Geometry.IGeometry shape)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawShape", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			System.Object[] _args = new System.Object[] {
				shape,
				System.Reflection.Missing.Value
             };

			Type _type = typeof(IMapControlDefault);
			System.Reflection.MethodInfo _method = _type.GetMethod("DrawShape");
			_method.Invoke(ocx, _args);

        }

        /// <summary>
        /// The symbol is passed by reference, so whatever the control writes to it is visible to
        /// the caller after the call.
        /// </summary>
        public virtual void DrawShape(ESRI.ArcGIS.Geometry.IGeometry shape,  ref object symbol)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawShape", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ocx.DrawShape(shape, ref symbol);
        }

        public virtual void FlashShape(ESRI.ArcGIS.Geometry.IGeometry pShape)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FlashShape", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			// Fills the call positionally, in the four-argument overload's parameter order: 3 goes
			// into the nFlashes slot, 300 into flashInterval, and the symbol is omitted with
			// Missing.Value.
			System.Object[] _args = new System.Object[] {
				pShape,
				3,
				300,
				System.Reflection.Missing.Value
             };

			Type _type = typeof(IMapControlDefault);
			System.Reflection.MethodInfo _method = _type.GetMethod("FlashShape");
			_method.Invoke(ocx, _args);

        }
		  
        public virtual void FlashShape(ESRI.ArcGIS.Geometry.IGeometry pShape, int nFlashes, int flashInterval, object symbol)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FlashShape", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ocx.FlashShape(pShape, nFlashes, flashInterval, symbol);
        }

        /// <summary>
        /// x and y are passed by reference and hold the control's output after the call. ToMapPoint
        /// below works in the opposite direction, taking integer coordinates and returning a point.
        /// </summary>
        public virtual void FromMapPoint(ESRI.ArcGIS.Geometry.IPoint pt,  ref int x,  ref int y)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FromMapPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ocx.FromMapPoint(pt, ref x, ref y);
        }

        public virtual ESRI.ArcGIS.Geometry.IPoint ToMapPoint(int x, int y)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ToMapPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ESRI.ArcGIS.Geometry.IPoint ret =  ocx.ToMapPoint(x, y);
			return ret ;
        }

        /// <summary>
        /// The folder path and the file name are separate arguments, and this code does not join or
        /// check them.
        /// </summary>
        public virtual void AddShapeFile(string path, string fileName)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddShapeFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ocx.AddShapeFile(path, fileName);
        }

        public virtual void DrawText(ESRI.ArcGIS.Geometry.IGeometry pGeometry, string text)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			// Works like the DrawShape reflection overload: pGeometry and text fill the first two
			// positions, and the symbol, taken by reference in the three-argument overload, is
			// omitted with Missing.Value.
			System.Object[] _args = new System.Object[] {
				pGeometry,
				text,
				System.Reflection.Missing.Value
             };

			Type _type = typeof(IMapControlDefault);
			System.Reflection.MethodInfo _method = _type.GetMethod("DrawText");
			_method.Invoke(ocx, _args);

        }

        public virtual void DrawText(ESRI.ArcGIS.Geometry.IGeometry pGeometry, string text,  ref object pSymbol)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ocx.DrawText(pGeometry, text, ref pSymbol);
        }

        /// <summary>
        /// Forwards the file name and returns the control's answer unchanged.
        /// </summary>
        public virtual bool CheckMxFile(string fileName)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckMxFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			 bool ret =  ocx.CheckMxFile(fileName);
			return ret ;
        }

        public virtual ESRI.ArcGIS.esriSystem.IArray ReadMxMaps(string fileName)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadMxMaps", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			// The password position is filled with Missing.Value so the control sees it as
			// omitted. The two-argument overload below passes it explicitly.
			System.Object[] _args = new System.Object[] {
				fileName,
				System.Reflection.Missing.Value
             };

			Type _type = typeof(IMapControlDefault);
			System.Reflection.MethodInfo _method = _type.GetMethod("ReadMxMaps");
			// The result is cast to IArray, so a null result stays null and any other type raises
			// InvalidCastException here. Errors inside the control arrive wrapped in
			// TargetInvocationException.
			ESRI.ArcGIS.esriSystem.IArray _retVal = (ESRI.ArcGIS.esriSystem.IArray) _method.Invoke(ocx, _args) ;
			return _retVal;

        }

        public virtual ESRI.ArcGIS.esriSystem.IArray ReadMxMaps(string fileName, object password)
        {
            if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadMxMaps", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            
			ESRI.ArcGIS.esriSystem.IArray ret =  ocx.ReadMxMaps(fileName, password);
			return ret ;
        }

        /// <summary>
        /// AxHost calls this to connect events. ConnectionPointCookie advises eventMulticaster on
        /// ocx's IMapControlEvents2 connection point, so it depends on AttachInterfaces having set
        /// ocx. Any exception is discarded, which can leave the multicaster created while cookie
        /// stays null.
        /// </summary>
        protected override void CreateSink() 
        {
			try
			{
				eventMulticaster = new AxMapControlEventMulticaster(this);
				cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(IMapControlEvents2));
			}
			catch (Exception) 
			{
			}
		}

        /// <summary>
        /// Counterpart of CreateSink, called by AxHost when events are unhooked; Disconnect
        /// unadvises the sink. Any exception is discarded, including the NullReferenceException
        /// raised when CreateSink never stored a cookie.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception) 
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the ActiveX object exists. GetOcx returns that object, and the
        /// cast obtains its IMapControlDefault interface. A failed cast or call is discarded, which
        /// leaves ocx null, so every forwarding member throws InvalidActiveXStateException
        /// afterwards.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (IMapControlDefault) GetOcx();
            }
             catch (Exception) 
            {
            }
        }

        /// <summary>
        /// Internal entry point that passes a notification on to subscribers with the sender and
        /// event object it receives. The sink created in CreateSink is given this control, which
        /// lets it reach these methods. Invoking the multicast delegate runs handlers synchronously
        /// in subscription order; if one throws, the later ones do not run and the exception
        /// propagates to the caller. With no subscribers the field is null and nothing happens.
        /// </summary>
        internal void RaiseOnOnMouseDown(object sender, IMapControlEvents2_OnMouseDownEvent e)
        {
            if (IMapControlEvents2_OnMouseDownEvent != null) IMapControlEvents2_OnMouseDownEvent(sender, e);
        }

        internal void RaiseOnOnMouseUp(object sender, IMapControlEvents2_OnMouseUpEvent e)
        {
            if (IMapControlEvents2_OnMouseUpEvent != null) IMapControlEvents2_OnMouseUpEvent(sender, e);
        }

        internal void RaiseOnOnMouseMove(object sender, IMapControlEvents2_OnMouseMoveEvent e)
        {
            if (IMapControlEvents2_OnMouseMoveEvent != null) IMapControlEvents2_OnMouseMoveEvent(sender, e);
        }

        internal void RaiseOnOnDoubleClick(object sender, IMapControlEvents2_OnDoubleClickEvent e)
        {
            if (IMapControlEvents2_OnDoubleClickEvent != null) IMapControlEvents2_OnDoubleClickEvent(sender, e);
        }

        /// <summary>
        /// Passes the EventArgs through unchanged to handlers of OnSelectionChanged.
        /// </summary>
        internal void RaiseOnOnSelectionChanged(object sender, EventArgs e)
        {
            if (IMapControlEvents2_OnSelectionChangedEvent != null) IMapControlEvents2_OnSelectionChangedEvent(sender, e);
        }

        internal void RaiseOnOnViewRefreshed(object sender, IMapControlEvents2_OnViewRefreshedEvent e)
        {
            if (IMapControlEvents2_OnViewRefreshedEvent != null) IMapControlEvents2_OnViewRefreshedEvent(sender, e);
        }

        /// <summary>
        /// The before-draw and after-draw notifications have their own raise methods and handler
        /// lists, so each reaches only the handlers of its own event.
        /// </summary>
        internal void RaiseOnOnBeforeScreenDraw(object sender, IMapControlEvents2_OnBeforeScreenDrawEvent e)
        {
            if (IMapControlEvents2_OnBeforeScreenDrawEvent != null) IMapControlEvents2_OnBeforeScreenDrawEvent(sender, e);
        }

        internal void RaiseOnOnAfterScreenDraw(object sender, IMapControlEvents2_OnAfterScreenDrawEvent e)
        {
            if (IMapControlEvents2_OnAfterScreenDrawEvent != null) IMapControlEvents2_OnAfterScreenDrawEvent(sender, e);
        }

        internal void RaiseOnOnAfterDraw(object sender, IMapControlEvents2_OnAfterDrawEvent e)
        {
            if (IMapControlEvents2_OnAfterDrawEvent != null) IMapControlEvents2_OnAfterDrawEvent(sender, e);
        }

        internal void RaiseOnOnExtentUpdated(object sender, IMapControlEvents2_OnExtentUpdatedEvent e)
        {
            if (IMapControlEvents2_OnExtentUpdatedEvent != null) IMapControlEvents2_OnExtentUpdatedEvent(sender, e);
        }

        internal void RaiseOnOnFullExtentUpdated(object sender, IMapControlEvents2_OnFullExtentUpdatedEvent e)
        {
            if (IMapControlEvents2_OnFullExtentUpdatedEvent != null) IMapControlEvents2_OnFullExtentUpdatedEvent(sender, e);
        }

        /// <summary>
        /// Same forwarding as RaiseOnOnMouseDown: a null test on the backing field, then one
        /// synchronous call of every handler in it.
        /// </summary>
        internal void RaiseOnOnOleDrop(object sender, IMapControlEvents2_OnOleDropEvent e)
        {
            if (IMapControlEvents2_OnOleDropEvent != null) IMapControlEvents2_OnOleDropEvent(sender, e);
        }

        /// <summary>
        /// Key events have separate handler lists, so OnKeyDown handlers never run for
        /// RaiseOnOnKeyUp.
        /// </summary>
        internal void RaiseOnOnKeyDown(object sender, IMapControlEvents2_OnKeyDownEvent e)
        {
            if (IMapControlEvents2_OnKeyDownEvent != null) IMapControlEvents2_OnKeyDownEvent(sender, e);
        }

        internal void RaiseOnOnKeyUp(object sender, IMapControlEvents2_OnKeyUpEvent e)
        {
            if (IMapControlEvents2_OnKeyUpEvent != null) IMapControlEvents2_OnKeyUpEvent(sender, e);
        }

        /// <summary>
        /// Handlers run on whatever thread calls this method, because nothing here marshals the
        /// call to the form's UI thread.
        /// </summary>
        internal void RaiseOnOnMapReplaced(object sender, IMapControlEvents2_OnMapReplacedEvent e)
        {
            if (IMapControlEvents2_OnMapReplacedEvent != null) IMapControlEvents2_OnMapReplacedEvent(sender, e);
        }

    }
}

#pragma warning restore 1591
