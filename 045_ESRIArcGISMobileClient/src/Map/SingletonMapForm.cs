/*
 * Hosts one map window whose title bar, soft keys, tool widgets, sketch layer and map action all
 * come from a swappable MapPageContext. SetContext applies a whole context and subscribes to its
 * PropertyChanged event, and CurrentContextPropertiesChanged then applies single property changes
 * as they arrive. Calls made off the UI thread are re-queued with BeginInvoke, so they take effect
 * later. Layer drawing events add or remove a trailing "..." on the title. The constructor
 * attaches the shared GPS display and static defaults to this map, and Dispose detaches them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Threading;

using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Client;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.WinForms;

namespace ESRI.ArcGIS.Mobile.Client.Map
{
    internal class SingletonMapForm : MobileForm
    {
        /// <summary>
        /// Builds the map with the sketch layer already added, snapping on with a tolerance of 10,
        /// and places the map inside MapPanel. Layout is suspended while resources are applied. The
        /// two SetChildIndex calls leave MapPanel at child index 0, ahead of TitleBar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SingletonMapForm));
            this.m_map = new WidgetMap();
            this.m_sketchGraphicLayer = new SketchGraphicLayer();
            this.MapPanel = new System.Windows.Forms.Panel();
            this.MapPanel.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            resources.ApplyResources(this.TitleBar, "TitleBar");
            this.m_map.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.m_map, "m_map");
            this.m_map.MapGraphicLayers.Add(this.m_sketchGraphicLayer);
            this.m_map.Name = "m_map";
            this.m_map.SnappingEnvironment.Active = true;
            this.m_map.SnappingEnvironment.ShowSegmentLength = false;
            this.m_map.SnappingEnvironment.ShowTips = false;
            this.m_map.SnappingEnvironment.ShowToleranceRadius = true;
            this.m_map.SnappingEnvironment.SignificantDigits = 2;
            this.m_map.SnappingEnvironment.Tolerance = 10;
            this.m_map.ScaleBar.BarColor = System.Drawing.SystemColors.ControlDarkDark;
            this.m_map.ScaleBar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.m_map.ScaleBar.HaloColor = System.Drawing.SystemColors.Control;
            this.m_map.ScaleBar.OutlineBarColor = System.Drawing.SystemColors.ControlLight;
            this.m_map.ScaleBar.ProgressColor = System.Drawing.SystemColors.Info;
            this.m_map.ScaleBar.TextColor = System.Drawing.SystemColors.ControlText;
            this.m_sketchGraphicLayer.Geometry = null;
            this.m_sketchGraphicLayer.LayerName = "Sketch Editing";
            this.m_sketchGraphicLayer.Visible = true;
            this.MapPanel.Controls.Add(this.m_map);
            resources.ApplyResources(this.MapPanel, "MapPanel");
            this.MapPanel.Name = "MapPanel";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.MapPanel);
            this.Name = "SingletonMapForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.MapPanel, 0);
            this.MapPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

#region Fields

        private IContainer components;
        private System.Windows.Forms.Panel MapPanel;
        private SketchGraphicLayer m_sketchGraphicLayer;
        private WidgetMap m_map;
        /// <summary>
        /// Stays null until the first SetContext call. Only this context's PropertyChanged event is
        /// subscribed at any time.
        /// </summary>
        private MapPageContext m_currentContext;
        /// <summary>
        /// Shared instance owned by the application's GpsConnectionManager. This form points it at
        /// its own map and clears that link in Dispose.
        /// </summary>
        private ESRI.ArcGIS.Mobile.Gps.GpsDisplay m_gpsDisplay;

#endregion

        internal SingletonMapForm()
        {
            this.InitializeComponent();

            // Must run after InitializeComponent, because m_map is created there.
            this.Map.Initialize(this);
            this.Map.ScaleBar.ShowProgress = false;
            this.Map.LayersDrawingStarted += new System.EventHandler(this.MapLayersDrawingStarted);
            this.Map.LayersDrawingCompleted += new System.EventHandler(this.MapLayersDrawingCompleted);

            m_gpsDisplay = MobileApplication.Current.GpsConnectionManager.GpsDisplay;
            m_gpsDisplay.Map = m_map;
            // An existing connection on the shared display is kept, and the manager's connection
            // is assigned only when none is set.
            if (m_gpsDisplay.GpsConnection == null)
            {
                m_gpsDisplay.GpsConnection = MobileApplication.Current.GpsConnectionManager.Connection;
            }

            // Paired with MapPage.DisposeStaticDefaults in Dispose.
            MapPage.SetupStaticDefaults(this);
        }

        internal SketchGraphicLayer SketchGraphicLayer
        {
            get
            {
                return m_sketchGraphicLayer;
            }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // Each symbol list is cleared before it is filled, so repeated loads replace the
            // symbols instead of adding to them.
            m_sketchGraphicLayer.PartSymbol.Symbols.Clear();
            m_sketchGraphicLayer.PartSymbol.Symbols.Add(new FillSymbol(Symbol.CreateColorWithTransparency(Color.LightSalmon, 50)));
            m_sketchGraphicLayer.PartSymbol.Symbols.Add(new LineSymbol(Color.White, 6f));
            m_sketchGraphicLayer.PartSymbol.Symbols.Add(new LineSymbol(Color.Red, 3f));

            m_sketchGraphicLayer.VertexSymbol.Symbols.Clear();
            m_sketchGraphicLayer.VertexSymbol.Symbols.Add(new SimpleMarkerSymbol(Color.White, 5, Color.White, 10, SimpleMarkerStyle.Circle));
            m_sketchGraphicLayer.VertexSymbol.Symbols.Add(new SimpleMarkerSymbol(Color.Green, 3, Symbol.CreateColorWithTransparency(Color.LimeGreen, 50), 10, SimpleMarkerStyle.Circle));

            m_sketchGraphicLayer.SelectedVertexSymbol.Symbols.Clear();
            m_sketchGraphicLayer.SelectedVertexSymbol.Symbols.Add(new SimpleMarkerSymbol(Color.White, 5, Color.White, 10, SimpleMarkerStyle.Circle));
            m_sketchGraphicLayer.SelectedVertexSymbol.Symbols.Add(new SimpleMarkerSymbol(Color.Red, 3, Symbol.CreateColorWithTransparency(Color.Red, 50), 10, SimpleMarkerStyle.Circle));
            
            // The map fills MapPanel once the form loads.
            m_map.Dock = System.Windows.Forms.DockStyle.Fill;

            ResetUnit();

            base.OnLoad(e);
        }

        protected override void OnActivated(System.EventArgs e)
        {
            // Reads the unit setting on every activation, so a changed setting reaches the scale
            // bar when the form returns to the front.
            ResetUnit();
            m_map.Focus();
            base.OnActivated(e);
        }

        protected override void OnDeactivate(System.EventArgs e)
        {
            base.OnDeactivate(e);
        }

        private void ResetUnit()
        {
            if (MobileApplication.Current.Settings.UnitSystem == ScaleBarUnitSystem.Metric)
                SetScalebarMetric();
            else
                SetScalebarUS();
        }

        /// <summary>
        /// Undoes MapLayersDrawingStarted by cutting the last three characters, so "Map..." becomes
        /// "Map". A title without the suffix is left as it is.
        /// </summary>
        private void MapLayersDrawingCompleted(object sender, EventArgs e)
        {
            if (TitleBar.InvokeRequired)
            {
                TitleBar.BeginInvoke((ThreadStart)delegate
                {
                    MapLayersDrawingCompleted(sender, e);
                });
            }
            else
            {
                if (TitleBar.Text != null && TitleBar.Text.EndsWith("..."))
                    TitleBar.Text = TitleBar.Text.Remove(TitleBar.Text.Length - 3, 3);
            }
        }

        /// <summary>
        /// The EndsWith check stops repeated start events from building up a title like
        /// "Map......".
        /// </summary>
        private void MapLayersDrawingStarted(object sender, EventArgs e)
        {
            if (TitleBar.InvokeRequired)
            {
                TitleBar.BeginInvoke((ThreadStart)delegate
                {
                    MapLayersDrawingStarted(sender, e);
                });
            }
            else
            {
                if (TitleBar.Text != null && !TitleBar.Text.EndsWith("..."))
                    TitleBar.Text += "...";
            }
        }

        private void SetScalebarMetric()
        {
            this.Map.ScaleBar.UnitSystem = ScaleBarUnitSystem.Metric;
        }

        private void SetScalebarUS()
        {
            this.Map.ScaleBar.UnitSystem = ScaleBarUnitSystem.US;
        }

#region Public Members

        internal MapPageContext CurrentContext
        {
            get
            {
                return m_currentContext;
            }
        }

        /// <summary>
        /// A new empty context is never the current instance, so the reference check in SetContext
        /// passes and the whole form is reset.
        /// </summary>
        internal void ClearContext()
        {
            this.SetContext(new MapPageContext());
        }

        internal void SetContext(MapPageContext context)
        {
            // The method returns at once and the work runs later on the UI thread. As a result, a
            // null context passed from another thread throws there and not in the caller.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((ThreadStart)delegate
                {
                    this.SetContext(context);
                });
                return;
            }

            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            // Passing the same instance again does nothing. Changes to it must come through its
            // PropertyChanged event.
            if (object.ReferenceEquals(context, m_currentContext))
            {
                return;
            }

            if (m_currentContext != null)
            {
                // Unsubscribing here means edits to a replaced context no longer change the form.
                m_currentContext.PropertyChanged -= new PropertyChangedEventHandler(this.CurrentContextPropertiesChanged);
            }
            m_currentContext = context;
            context.PropertyChanged += new PropertyChangedEventHandler(this.CurrentContextPropertiesChanged);

            TitleBar.Text = context.Title;
            this.Map.SetInfoText(context.InfoText);

            if (context.LeftSoftKey != null)
            {
                this.ReplaceLeftMenuItem(context.LeftSoftKey);
            }
            else
            {
                this.HideLeftMenuItem();
            }
            this.RightSoftKey.MenuItems.Clear();
            foreach (MenuItem item in context.RightMenuItems)
            {
                this.RightSoftKey.MenuItems.Add(item);
            }

            // List change events are turned off while widgets are swapped and turned back on after
            // AddRange. The bounds of the old widgets are merged so they can be repainted once.
            // For example, widgets at (0,0,10,10) and (20,0,10,10) give (0,0,30,10).
            this.Map.ToolWidgets.RaiseListChangedEvents = false;
            Rectangle r2 = Rectangle.Empty;
            foreach (ToolWidget tw in this.Map.ToolWidgets)
            {
                r2 = Rectangle.Union(r2, tw.Rectangle);
                // Each old widget is detached from the map before the list is cleared.
                tw.Map = null;
            }
            if (!r2.IsEmpty)
            {
                this.Map.Invalidate(r2);
            }
            this.Map.ToolWidgets.Clear();
            this.Map.ToolWidgets.AddRange(context.ToolWidgets);
            this.Map.ToolWidgets.RaiseListChangedEvents = true;

            this.Map.SetZoomWidgetVisibility(context.ShowZoomWidgets);
            this.Map.SetIdentifyWidgetVisibility(context.ShowIdentifyWidget);

            this.SmallIcon = context.SmallIcon;
            this.TitleBar.Invalidate();

            this.Map.DefaultMapAction = context.DefaultMapAction;
            // Setting DefaultMapAction alone is not enough, so RestoreDefaultMapAction is called
            // to make it the active action.
            this.Map.RestoreDefaultMapAction();

            // Assigns the context's sketch geometry, which may be null.
            m_sketchGraphicLayer.Geometry = context.SketchGeometry;
        }

        /// <summary>
        /// Applies one changed property of the current context. The sender check runs before and
        /// after marshalling, so events from a context replaced in the meantime are dropped.
        /// Property names not listed here are ignored, and that includes tool widgets.
        /// </summary>
        private void CurrentContextPropertiesChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender != m_currentContext)
            {
                return;
            }

            if (this.InvokeRequired)
            {
                this.BeginInvoke((ThreadStart)delegate
                {
                    this.CurrentContextPropertiesChanged(sender, e);
                });
                return;
            }

            MapPageContext context = (MapPageContext)sender;

            if (e.PropertyName == "Title")
            {
                this.TitleBar.Text = context.Title;
            }
            else if (e.PropertyName == "InfoText")
            {
                this.Map.SetInfoText(context.InfoText);
            }
            else if (e.PropertyName == "LeftSoftKey")
            {
                if (context.LeftSoftKey != null)
                {
                    // Replaces the item at position 0 of SoftKeyMenu in place, so that menu must
                    // already hold at least one item.
                    IList menuItems = this.SoftKeyMenu.MenuItems;
                    menuItems.RemoveAt(0);
                    menuItems.Insert(0, context.LeftSoftKey);
                }
                else
                {
                    this.HideLeftMenuItem();
                }
            }
            else if (e.PropertyName == "RightMenuItems")
            {
                this.RightSoftKey.MenuItems.Clear();
                foreach (MenuItem item in context.RightMenuItems)
                {
                    this.RightSoftKey.MenuItems.Add(item);
                }
            }
            else if (e.PropertyName == "SmallIcon")
            {
                this.SmallIcon = context.SmallIcon;
                this.TitleBar.Invalidate();
            }
            else if (e.PropertyName == "DefaultMapAction")
            {
                this.Map.DefaultMapAction = context.DefaultMapAction;
                this.Map.RestoreDefaultMapAction();
            }
            else if (e.PropertyName == "SketchGeometry")
            {
                m_sketchGraphicLayer.Geometry = context.SketchGeometry;
            }
            else if (e.PropertyName == "ShowZoomWidgets")
            {
                this.Map.SetZoomWidgetVisibility(context.ShowZoomWidgets);
            }
            else if (e.PropertyName == "ShowIdentifyWidget")
            {
                this.Map.SetIdentifyWidgetVisibility(context.ShowIdentifyWidget);
            }
        }

        public WidgetMap Map
        {
            get
            {
                return m_map;
            }
        }
#endregion

#region IDispose Pattern

        /// <summary>
        /// The try/finally makes sure base.Dispose runs even if cleanup throws. The shared GPS
        /// display is detached before the map is disposed, and the map's drawing handlers are
        /// removed first so the form's handlers are no longer referenced.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }

                    // Cleanup static caches
                    MapPage.DisposeStaticDefaults();

                    m_gpsDisplay.Map = null;
                    m_gpsDisplay = null;
                    
                    if (m_map != null)
                    {
                        m_map.MapAction = null;
                        m_map.LayersDrawingStarted -= this.MapLayersDrawingStarted;
                        m_map.LayersDrawingCompleted -= this.MapLayersDrawingCompleted;
                        m_map.Dispose();
                        m_map = null;
                    }

                    // Remove Event Handlers
                    if (m_currentContext != null)
                    {
                        // Stops the context from calling back into this disposed form.
                        m_currentContext.PropertyChanged -= new PropertyChangedEventHandler(this.CurrentContextPropertiesChanged);
                    }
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
