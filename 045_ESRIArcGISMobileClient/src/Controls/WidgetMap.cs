/*
 * Extends the mobile map control with on-map tool widgets and a temporary map action scheme.
 * Initialize builds the info widget, the pan action and, depending on touch support, either zoom
 * and identify widgets with drag actions or a point sketch tool for identify. A widget tap
 * installs that widget's drag action as a temporary MapAction. When the action completes or is
 * cancelled, the map returns to the sticky action last chosen outside this path, or else to the
 * default action. Mouse and key input goes to visible widgets first and reaches the base map only
 * when no widget takes it.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.WinForms;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Native;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap;
using ESRI.ArcGIS.Mobile.Client.Tasks;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
    public class WidgetMap : ESRI.ArcGIS.Mobile.WinForms.Map
    {
        /// <summary>
        /// Status ids compared against MapActionStatusChangedEventArgs.StatusId; the two ids from
        /// 1301 up are checked only for the identify drag tool.
        /// </summary>
        private const int StatusActivated = 1000;
        private const int StatusDeactivated = 1001;
        private const int StatusUpdated = 1002;
        private const int StatusFinished = 1003;
        private const int StatusCancelled = 1004;
        private const int StatusCompleted = 1005;
        private const int StatusRectangleDragged = 1301;
        private const int StatusPointTapped = 1302;

        private MapAction m_defaultMapAction;
        /// <summary>
        /// Action installed through SetTemporaryMapAction; it is set back to null when that action
        /// reports Completed or Cancelled.
        /// </summary>
        private MapAction m_tempMapAction;
        /// <summary>
        /// Widgets created by Initialize on touch screens; they are disposed with the map along
        /// with the ToolWidgets list.
        /// </summary>
        private ToolWidgetCollection m_defaultToolWidgets = new ToolWidgetCollection();
        /// <summary>
        /// Widgets that are laid out and hit-tested; any add or change to this list triggers a
        /// relayout through ToolWidgetsListChanged.
        /// </summary>
        private ToolWidgetCollection m_toolWidgets = new ToolWidgetCollection();
        private Client.Map.SingletonMapForm m_mapForm;
        private InfoWidget m_infoWidget;
        private ToolWidget m_zoomInWidget;
        private ToolWidget m_zoomOutWidget;
        private ToolWidget m_identifyWidget;
        private DragZoomInMapAction m_dragZoomInMapAction;
        private DragZoomOutMapAction m_dragZoomOutMapAction;
        private PanMapAction m_panMapAction;
        private DragRectangleMapAction m_identifyDragTool;
        private AddVertexSketchTool m_identifySketchTool;
        /// <summary>
        /// Geometry given to the sketch layer when the sketch tool activates; its Coordinate is the
        /// identify location on completion.
        /// </summary>
        private ESRI.ArcGIS.Mobile.Geometries.Point m_identifySketchPoint;
        /// <summary>
        /// Last MapAction set outside the temporary path that differs from DefaultMapAction; null
        /// when the default was chosen.
        /// </summary>
        private MapAction m_stickyMapAction;
        /// <summary>
        /// Kept so OnDoubleClick can hit-test and zoom at the tap, since a double tap can arrive
        /// with no tap before it.
        /// </summary>
        private System.Drawing.Point m_lastMouseDownPoint = System.Drawing.Point.Empty;
        /// <summary>
        /// Widget that took the last mouse down, so the matching mouse up goes to it even if the
        /// pointer has moved off it.
        /// </summary>
        private MapWidget m_mouseDownWidget;

        public WidgetMap()
            : base()
        {
            m_toolWidgets.ListChanged += ToolWidgetsListChanged;
        }

        #region Command methods

        private void MapPageClosing(object sender, CancelEventArgs e)
        {
            // Clearing MapAction when the owning form closes stops any action that is still
            // running.
            MapAction = null;
        }

        /// <summary>
        /// Binds the map to its form; calling it a second time throws, and a null form throws
        /// ArgumentNullException.
        /// </summary>
        internal void Initialize(Client.Map.SingletonMapForm mapPage)
        {
            if (m_mapForm != null)
                throw new Exception("WidgetMap is already initialized for a MapPage.");

            if (mapPage == null)
                throw new ArgumentNullException("mapPage");

            this.m_mapForm = mapPage;
            this.m_mapForm.Closing += this.MapPageClosing;

            this.m_infoWidget = new InfoWidget();
            this.m_infoWidget.Map = this;
            this.m_infoWidget.Visible = false;

            // Only touch screens get on-screen zoom and identify widgets; elsewhere these three
            // fields stay null, so every later use checks for null.
            if (WindowsApi.IsTouchScreen)
            {
                this.m_zoomInWidget = new ToolWidget(ToolWidget.ToolWidgetType.ZoomIn);
                this.m_zoomInWidget.Map = this;
                this.m_defaultToolWidgets.Add(this.m_zoomInWidget);
                this.m_zoomInWidget.MouseDown += this.ZoomInWidgetMouseDown;

                this.m_zoomOutWidget = new ToolWidget(ToolWidget.ToolWidgetType.ZoomOut);
                this.m_zoomOutWidget.Map = this;
                this.m_defaultToolWidgets.Add(this.m_zoomOutWidget);
                this.m_zoomOutWidget.MouseDown += this.ZoomOutWidgetMouseDown;

                this.m_identifyWidget = new ToolWidget(ToolWidget.ToolWidgetType.Identify);
                this.m_identifyWidget.Map = this;
                this.m_defaultToolWidgets.Add(this.m_identifyWidget);
                this.m_identifyWidget.MouseDown += this.IdentifyWidgetMouseDown;
            }

            this.m_panMapAction = new PanMapAction();
            // The pan action is made current at once, so a MapAction exists before any other
            // set-up runs.
            this.MapAction = m_panMapAction;
            this.m_panMapAction.StatusChanged += this.MapActionStatusChanged;

            if (WindowsApi.IsTouchScreen)
            {
                this.m_dragZoomInMapAction = new DragZoomInMapAction();
                this.m_dragZoomInMapAction.StatusChanged += this.MapActionStatusChanged;

                this.m_dragZoomOutMapAction = new DragZoomOutMapAction();
                this.m_dragZoomOutMapAction.StatusChanged += this.MapActionStatusChanged;

                this.m_identifyDragTool = new DragRectangleMapAction();
                this.m_identifyDragTool.StatusChanged += this.MapActionStatusChanged;
            }
            else
            {
                // Without touch, identify uses a vertex sketch tool on a shared point instead of a
                // drag rectangle.
                this.m_identifySketchTool = new AddVertexSketchTool();
                this.m_identifySketchPoint = new ESRI.ArcGIS.Mobile.Geometries.Point();
                this.m_identifySketchTool.StatusChanged += this.MapActionStatusChanged;
            }

            // With no DefaultMapAction assigned yet, this resolves to the pan action again.
            this.MapAction = this.DefaultMapAction;

            // The listener is attached last, so the MapAction assignments made during set-up do
            // not record a sticky action.
            this.MapActionChanged += this.MapActionChangedListener;
        }

        internal InfoWidget InfoWidget
        {
            get
            {
                return this.m_infoWidget;
            }
        }

        public void SetInfoText(string info)
        {
            this.m_infoWidget.Text = info;
        }

        /// <summary>
        /// Sets the extent to the current project's full extent.
        /// </summary>
        internal void ZoomFullExtent()
        {
            this.Extent = MobileApplication.Current.Project.FullExtent;
        }

        /// <summary>
        /// Uses factor 0.5 here and 2 in ZoomOut, so the two are reciprocal; a null extent leaves
        /// the map as it is.
        /// </summary>
        internal void ZoomIn()
        {
            Envelope envelope = this.Extent;

            if (envelope != null)
            {
                this.Extent = envelope.Resize(0.5);
            }
        }

        internal void ZoomOut()
        {
            Envelope envelope = this.Extent;

            if (envelope != null)
            {
                this.Extent = envelope.Resize(2);
            }
        }

        /// <summary>
        /// A tap toggles the action. If the widget is focused, its drag action is running and is
        /// cancelled. Otherwise the action is installed as temporary and focuses the widget when it
        /// activates.
        /// </summary>
        private void ZoomInWidgetMouseDown(object sender, MouseEventArgs e)
        {
            if (this.m_zoomInWidget.Focused)
                this.m_dragZoomInMapAction.Cancel();
            else
                this.SetTemporaryMapAction(this.m_dragZoomInMapAction);
        }

        private void ZoomOutWidgetMouseDown(object sender, MouseEventArgs e)
        {
            if (this.m_zoomOutWidget.Focused)
                this.m_dragZoomOutMapAction.Cancel();
            else
                this.SetTemporaryMapAction(this.m_dragZoomOutMapAction);
        }

        private void IdentifyWidgetMouseDown(object sender, MouseEventArgs e)
        {
            if (this.m_identifyWidget.Focused)
                this.m_identifyDragTool.Cancel();
            else
                this.SetTemporaryMapAction(this.m_identifyDragTool);
        }

        /// <summary>
        /// After Initialize exactly one of the two identify tools exists: the drag tool on touch
        /// screens, the sketch tool otherwise.
        /// </summary>
        internal MapAction IdentifyTool
        {
            get
            {
                return m_identifyDragTool != null ? (MapAction)m_identifyDragTool : m_identifySketchTool;
            }
        }

        internal PanMapAction PanMapAction
        {
            get
            {
                return m_panMapAction;
            }
        }

        /// <summary>
        /// Routes status events from all owned actions. Zoom widgets gain focus on Activated and
        /// lose it on Cancelled or Completed. The identify drag tool opens an IdentifyResultsPage
        /// on a dragged rectangle or a tapped point. Pan action statuses need no work here.
        /// </summary>
        private void MapActionStatusChanged(object sender, MapActionStatusChangedEventArgs e)
        {
            if (sender == m_panMapAction)
            {
                switch (e.StatusId)
                {
                    case StatusActivated:
                    case StatusFinished:
                        break;
                }
            }
            else if (sender == m_dragZoomInMapAction)
            {
                switch (e.StatusId)
                {
                    case StatusActivated:
                        this.m_zoomInWidget.Focus();
                        break;
                    case StatusCancelled:
                    case StatusCompleted:
                        this.m_zoomInWidget.Focused = false;
                        break;
                    case StatusDeactivated:
                    case StatusUpdated:
                    case StatusFinished:
                        break;
                }
            }
            else if (sender == m_dragZoomOutMapAction)
            {
                switch (e.StatusId)
                {
                    case StatusActivated:
                        this.m_zoomOutWidget.Focus();
                        break;
                    case StatusCancelled:
                    case StatusCompleted:
                        this.m_zoomOutWidget.Focused = false;
                        break;
                    case StatusDeactivated:
                    case StatusUpdated:
                    case StatusFinished:
                        break;
                }
            }
            else if (sender == m_identifyDragTool)
            {
                switch (e.StatusId)
                {
                    // For identify, focus is cleared on Finished rather than on Cancelled or
                    // Completed.
                    case StatusCancelled:
                    case StatusCompleted:
                        break;
                    case StatusActivated:
                        this.m_identifyWidget.Focus();
                        return;
                    case StatusRectangleDragged:
                        // A wait cursor is shown while the results page is built and opened, then
                        // set back to the default cursor.
                        Cursor.Current = Cursors.WaitCursor;
                        MobileApplication.Current.Transition(
                            new IdentifyResultsPage(m_identifyDragTool.Extent), true);
                        Cursor.Current = Cursors.Default;
                        return;
                    case StatusPointTapped:
                        Cursor.Current = Cursors.WaitCursor;
                        MobileApplication.Current.Transition(
                            new IdentifyResultsPage(m_identifyDragTool.Point), true);
                        Cursor.Current = Cursors.Default;
                        return;
                    case StatusFinished:
                        m_identifyWidget.Focused = false;
                        return;
                }
            }
            else if (sender == m_identifySketchTool)
            {
                switch (e.StatusId)
                {
                    case StatusActivated:
                        // The sketch layer displays the shared point while the tool is active and
                        // is cleared when it deactivates.
                        MobileApplication.Current.Project.SingletonMapForm.SketchGraphicLayer.Geometry = this.m_identifySketchPoint;
                        break;
                    case StatusDeactivated:
                        MobileApplication.Current.Project.SingletonMapForm.SketchGraphicLayer.Geometry = null;
                        break;
                    case StatusCompleted:
                        Cursor.Current = Cursors.WaitCursor;
                        MobileApplication.Current.Transition(
                            new IdentifyResultsPage(this.m_identifySketchPoint.Coordinate), true);
                        Cursor.Current = Cursors.Default;
                        break;
                }
            }
        }

        /// <summary>
        /// Runs after each MapAction change and keeps the sticky action that
        /// TempMapActionStatusChanged restores up to date.
        /// </summary>
        private void MapActionChangedListener(object sender, EventArgs e)
        {
            // if new map action is temporary map action, then ignore
            if (m_tempMapAction != null && this.MapAction == m_tempMapAction)
                return;

            // else clear temporary map action if set
            ClearTemporaryMapAction();

            // if map action is set to something other than default map action, then 
            // set "sticky" map action so we can restore when interrupted temporary 
            // map action completes
            if (this.MapAction != this.DefaultMapAction)
            {
                this.m_stickyMapAction = this.MapAction;
            }           
            else
            {
                this.m_stickyMapAction = null;
            }
        }

        /// <summary>
        /// Falls back lazily to the pan action while no default has been set; assigning null brings
        /// that fallback back on the next read.
        /// </summary>
        internal MapAction DefaultMapAction
        {
            get
            {
                if (m_defaultMapAction == null)
                {
                    m_defaultMapAction = m_panMapAction;
                }

                return m_defaultMapAction;
            }
            set
            {
                m_defaultMapAction = value;
            }
        }

        // only call from app threads
        public void RestoreDefaultMapAction()
        {
            this.MapAction = this.DefaultMapAction;
        }


        /// <summary>
        /// Skips widgets that do not exist on non-touch devices and writes Visible only when it
        /// changes; the relayout always runs.
        /// </summary>
        internal void SetZoomWidgetVisibility(bool value)
        {
            if (m_zoomInWidget != null && m_zoomInWidget.Visible != value)
                this.m_zoomInWidget.Visible = value;

            if (m_zoomOutWidget != null && m_zoomOutWidget.Visible != value)
                this.m_zoomOutWidget.Visible = value;

            RefreshToolWidgets();
        }

        internal void SetIdentifyWidgetVisibility(bool value)
        {
            if (m_identifyWidget != null && m_identifyWidget.Visible != value)
                this.m_identifyWidget.Visible = value;

            RefreshToolWidgets();
        }

        /// <summary>
        /// Detaches the handler before cancelling, so any Cancelled status the action raises no
        /// longer reaches TempMapActionStatusChanged and cannot restore the sticky or default
        /// action over the one being set.
        /// </summary>
        private void ClearTemporaryMapAction()
        {
            // must call on UI thread
            if (this.InvokeRequired)
            {
                // Invoke blocks until the UI thread has run the same method, and then this call
                // returns.
                this.Invoke(new ThreadStart(
                    delegate()
                    {
                        ClearTemporaryMapAction();
                    }
                ));
                return;
            }

            if (m_tempMapAction == null)
                return;

            m_tempMapAction.StatusChanged -= this.TempMapActionStatusChanged;
            m_tempMapAction.Cancel();

            // actual temp status restore to browse happens in status changed watcher methods
        }

        /// <summary>
        /// Makes mapAction current until it completes or is cancelled, replacing any temporary
        /// action already in place.
        /// </summary>
        public void SetTemporaryMapAction(MapAction mapAction)
        {
            // must call on UI thread
            if (this.InvokeRequired)
            {
                this.Invoke(new ThreadStart(
                        delegate()
                        {
                            SetTemporaryMapAction(mapAction);
                        }
                   ));
                return;
            }

            if (mapAction == null)
                throw new ArgumentNullException("mapAction");

            if (m_tempMapAction != null)
                ClearTemporaryMapAction();

            // The field is set before MapAction, so MapActionChangedListener sees the new action
            // equal to m_tempMapAction and leaves the sticky action and this temporary one alone.
            m_tempMapAction = mapAction;

            this.MapAction = m_tempMapAction;

            if (m_tempMapAction != null)
                m_tempMapAction.StatusChanged += this.TempMapActionStatusChanged;
        }

        private void TempMapActionStatusChanged(object sender, MapActionStatusChangedEventArgs e)
        {
            // Note: cancel can happen from diff threads

            if ((e.StatusId == StatusCompleted) || (e.StatusId == StatusCancelled))
            {
                m_tempMapAction.StatusChanged -= this.TempMapActionStatusChanged;
                // Cleared before MapAction is restored, so the listener treats the restored action
                // as a normal change, not as the temporary one.
                m_tempMapAction = null;

                // if sticky map action not null, then set temporary map action 
                // back to sticky map action. Othrewise, set it back to the 
                // default map action

                if (m_stickyMapAction != null)
                {                   
                    // MapAction is always assigned on the UI thread, and Invoke is used when the
                    // status arrived on another thread.
                    if (InvokeRequired)
                    {
                        this.Invoke(new ThreadStart(
                            delegate()
                            {
                                this.MapAction = m_stickyMapAction;
                            }
                        ));
                    }
                    else
                    {
                        this.MapAction = m_stickyMapAction;
                    }                   
                }
                else
                {
                    if (InvokeRequired)
                    {
                        this.Invoke(new ThreadStart(
                            delegate()
                            {
                                this.RestoreDefaultMapAction();
                            }
                        ));
                    }
                    else
                    {
                        this.RestoreDefaultMapAction();
                    }
                }
            }
        }

        #endregion
        #region Properties

        internal ToolWidgetCollection DefaultToolWidgets
        {
            get { return m_defaultToolWidgets; }
        }

        internal ToolWidgetCollection ToolWidgets
        {
            get { return m_toolWidgets; }
        }

        /// <summary>
        /// A newly added widget is bound to this map straight away, and every list change also
        /// re-lays out the stack.
        /// </summary>
        private void ToolWidgetsListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                m_toolWidgets[e.NewIndex].Map = this;
            }

            RefreshToolWidgets();
        }

        #endregion

        #region Drawing and Util Methods

        /// <summary>
        /// Stacks visible widgets down the left edge from (2,1), with a step of icon size + 2 +
        /// gap. The gap is 4 when the icon size is 63 and 2 otherwise. Example: 63 gives a height
        /// of 65 and a step of 69, so the y offsets are 1, 70, 139. Hidden widgets take no slot but
        /// still add their rectangle to the invalidated area.
        /// </summary>
        internal void RefreshToolWidgets()
        {
            int xOffset = 2;
            int yOffset = 1;

            int iconSize = Utility.GetToolWidgetIconSize();
            int widgetGap = 2;
            if (iconSize == 63)
                widgetGap = 4;

            iconSize += 2;

            // Multiplying by 1.0 and flooring leaves the integer unchanged, so this equals
            // iconSize after the +2.
            int lastWidgetHeight = (int)Math.Floor((iconSize * 1.0));

            Rectangle widgetsRectangle = Rectangle.Empty;

            foreach (ToolWidget widget in this.ToolWidgets)
            {
                if (widget.Visible)
                {
                    widget.Map = this;
                    widget.SetOffset(xOffset, yOffset);
                    yOffset += lastWidgetHeight + widgetGap;
                }

                widgetsRectangle = Rectangle.Union(widgetsRectangle, widget.Rectangle);
            }

            // Repaints only the area the widgets cover; with no widgets the rectangle stays empty
            // and nothing is invalidated.
            if (!widgetsRectangle.IsEmpty)
                this.Invalidate(widgetsRectangle);
        }

        #endregion

        #region overrides

        // dont allow map control to receive mouse messages if tool widget consumes the event
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The point is recorded before any early return, so OnDoubleClick always has the
            // latest press.
            m_lastMouseDownPoint.X = e.X;
            m_lastMouseDownPoint.Y = e.Y;

            this.m_mouseDownWidget = null;

            // Widgets are hit-tested only while the current action is idle; during a drag every
            // event goes to the map. The info widget is tried first, then tool widgets in list
            // order, and the first hit wins.
            if (this.MapAction != null && !this.MapAction.ActionInProgress)
            {
                if (this.m_infoWidget.Visible && this.m_infoWidget.CanReceiveMouseDown)
                {
                    Rectangle rectangle = this.m_infoWidget.Rectangle;

                    if (rectangle.Contains(e.X, e.Y))
                    {
                        this.m_infoWidget.SendOnMouseDown(e);
                        this.m_mouseDownWidget = this.m_infoWidget;
                        return;
                    }                    
                }

                for (int i = 0; i < this.m_toolWidgets.Count; i++)
                {
                    if (this.m_toolWidgets[i].Visible && this.m_toolWidgets[i].CanReceiveMouseDown)
                    {
                        if (this.m_toolWidgets[i].Rectangle.Contains(e.X, e.Y))
                        {
                            this.m_toolWidgets[i].SendOnMouseDown(e);
                            this.m_mouseDownWidget = this.m_toolWidgets[i];
                            return;
                        }
                    }
                }
            }

            base.OnMouseDown(e);
        }

        // dont allow map control to receive  mouse messages if tool widget consumes the event
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // ensure mouse down started with a MapWidget (may be InfoWidget or ToolWidget)
            if (this.m_mouseDownWidget != null && this.m_mouseDownWidget.CanReceiveMouseUp)
            {
                m_mouseDownWidget.SendOnMouseUp(e);
                m_mouseDownWidget = null;
                return;
            }

            // Otherwise the same hit test as for mouse down decides whether a widget or the base
            // map gets the release.
            if (this.MapAction != null && !this.MapAction.ActionInProgress)
            {
                if (this.m_infoWidget.Visible && this.m_infoWidget.CanReceiveMouseUp)
                {
                    Rectangle rectangle = this.m_infoWidget.Rectangle;

                    if (rectangle.Contains(e.X, e.Y))
                    {
                        this.m_infoWidget.SendOnMouseUp(e);
                        return;
                    }
                }

                for (int i = 0; i < this.m_toolWidgets.Count; i++)
                {
                    if (this.m_toolWidgets[i].Visible && this.m_toolWidgets[i].CanReceiveMouseUp)
                    {
                        if (this.m_toolWidgets[i].Rectangle.Contains(e.X, e.Y))
                        {
                            this.m_toolWidgets[i].SendOnMouseUp(e);
                            return;
                        }
                    }
                }
            }

            base.OnMouseUp(e);
        }

        // dont allow map control to receive mouse messages if tool widget consumes the event
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Moves use the same hit test with no capture: a move over a widget goes to it, and
            // anything else goes to the map.
            if (this.MapAction != null && !this.MapAction.ActionInProgress)
            {
                if (this.m_infoWidget.Visible && this.m_infoWidget.CanReceiveMouseMove)
                {
                    Rectangle rectangle = this.m_infoWidget.Rectangle;

                    if (rectangle.Contains(e.X, e.Y))
                    {
                        this.m_infoWidget.SendOnMouseMove(e);
                        return;
                    }
                }

                for (int i = 0; i < this.m_toolWidgets.Count; i++)
                {
                    if (this.m_toolWidgets[i].Visible && this.m_toolWidgets[i].CanReceiveMouseMove)
                    {
                        if (this.m_toolWidgets[i].Rectangle.Contains(e.X, e.Y))
                        {
                            this.m_toolWidgets[i].SendOnMouseMove(e);
                            return;
                        }
                    }
                }
            }         

            base.OnMouseMove(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // On smartphones the keypad digits and arrow keys pan by half the client size, or
            // zoom. Example: a height of 320 gives 320 >> 1 = 160 pixels for 2/Down and -160 for
            // 8/Up. The base handler still runs after each key.
            if (WindowsApi.IsSmartphone)
            {
                if (e.KeyCode == Keys.D2 || e.KeyCode == Keys.Down)
                {
                    Pan(0, this.ClientRectangle.Height >> 1);
                    base.OnKeyDown(e);
                    return;
                }

                if (e.KeyCode == Keys.D8 || e.KeyCode == Keys.Up)
                {
                    Pan(0, -(this.ClientRectangle.Height >> 1));
                    base.OnKeyDown(e);
                    return;
                }

                if (e.KeyCode == Keys.D4 || e.KeyCode == Keys.Left)
                {
                    Pan(this.ClientRectangle.Width >> 1, 0);
                    base.OnKeyDown(e);
                    return;
                }

                if (e.KeyCode == Keys.D6 || e.KeyCode == Keys.Right)
                {
                    Pan(-(this.ClientRectangle.Width >> 1), 0);
                    base.OnKeyDown(e);
                    return;
                }

                // 9 or Delete zooms in and 7 or Back zooms out, through the same ZoomIn and
                // ZoomOut methods.
                if (e.KeyCode == Keys.D9 || e.KeyCode == Keys.Delete)
                {
                    this.ZoomIn();
                    base.OnKeyDown(e);
                    return;
                }

                if (e.KeyCode == Keys.D7 || e.KeyCode == Keys.Back)
                {
                    this.ZoomOut();
                    base.OnKeyDown(e);
                    return;
                }
            }

            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // The first visible focused tool widget takes the key; the map receives it only when
            // no widget has focus.
            for (int i = 0; i < this.m_toolWidgets.Count; i++)
            {
                if (this.m_toolWidgets[i].Visible && this.m_toolWidgets[i].Focused)
                {
                    this.m_toolWidgets[i].SendOnKeyUp(e);
                    return;
                }
            }

            base.OnKeyUp(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            for (int i = 0; i < this.m_toolWidgets.Count; i++)
            {
                if (this.m_toolWidgets[i].Visible && this.m_toolWidgets[i].Focused)
                {
                    this.m_toolWidgets[i].SendOnKeyPress(e);
                    return;
                }
            }

            base.OnKeyPress(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            // Note: If initial tap is part of double-tap, then you can receive a double-tap claim and no tap claims.

            if (this.m_infoWidget.Visible && this.m_infoWidget.Rectangle.Contains(this.m_lastMouseDownPoint))
                return;

            for (int i = 0; i < this.m_toolWidgets.Count; i++)
            {
                if (this.m_toolWidgets[i].Visible)
                {
                    if (this.m_toolWidgets[i].Rectangle.Contains(this.m_lastMouseDownPoint))
                        return;
                }
            }

            // Only while panning or browsing, the map zooms in by 0.5 and recentres on the map
            // coordinate of the last press.
            if (this.MapAction is PanMapAction || this.MapAction is Client.Map.BrowseMapAction)
            {
                Coordinate coordinate = this.ToMap(m_lastMouseDownPoint);
                this.Extent = this.Extent.Resize(0.5).CenterAt(coordinate);
            }

            base.OnDoubleClick(e);
        }

        #endregion
        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if the cleanup here throws.
            try
            {
                // Every handler attached in the constructor and Initialize is detached, and owned
                // actions are disposed and nulled, so later events cannot reach a half-disposed
                // map.
                this.MapActionChanged -= this.MapActionChangedListener;

                if (m_panMapAction != null)
                {
                    this.m_panMapAction.StatusChanged -= this.MapActionStatusChanged;
                    this.m_panMapAction.Dispose();
                    this.m_panMapAction = null;
                }

                if (this.m_zoomInWidget != null)
                {
                    this.m_zoomInWidget.MouseDown -= this.ZoomInWidgetMouseDown;
                }

                if (this.m_zoomOutWidget != null)
                {
                    this.m_zoomOutWidget.MouseDown -= this.ZoomOutWidgetMouseDown;
                }

                if (this.m_identifyWidget != null)
                {
                    this.m_identifyWidget.MouseDown -= this.IdentifyWidgetMouseDown;
                }

                if (m_dragZoomInMapAction != null)
                {
                    this.m_dragZoomInMapAction.StatusChanged -= this.MapActionStatusChanged;
                    this.m_dragZoomInMapAction.Dispose();
                    this.m_dragZoomInMapAction = null;
                }

                if (m_dragZoomOutMapAction != null)
                {
                    this.m_dragZoomOutMapAction.StatusChanged -= this.MapActionStatusChanged;
                    this.m_dragZoomOutMapAction.Dispose();
                    this.m_dragZoomOutMapAction = null;
                }

                if (m_identifyDragTool != null)
                {
                    this.m_identifyDragTool.StatusChanged -= this.MapActionStatusChanged;
                    this.m_identifyDragTool.Dispose();
                    this.m_identifyDragTool = null;
                }

                if (m_identifySketchTool != null)
                {
                    this.m_identifySketchTool.StatusChanged -= this.MapActionStatusChanged;
                    this.m_identifySketchTool.Dispose();
                    this.m_identifySketchTool = null;
                }

                if (m_mapForm != null)
                {
                    this.m_mapForm.Closing -= this.MapPageClosing;
                    this.m_mapForm = null;
                }

                if (m_toolWidgets != null)
                {
                    // The list handler is removed before disposal, so disposing widgets cannot
                    // trigger RefreshToolWidgets.
                    this.m_toolWidgets.ListChanged -= this.ToolWidgetsListChanged;

                    foreach (ToolWidget toolWidget in m_toolWidgets)
                    {
                        toolWidget.Dispose();
                    }

                    this.m_toolWidgets = null;
                }

                if (m_defaultToolWidgets != null)
                {
                    foreach (ToolWidget toolWidget in m_defaultToolWidgets)
                    {
                        toolWidget.Dispose();
                    }

                    this.m_defaultToolWidgets = null;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        #endregion
    }
}
