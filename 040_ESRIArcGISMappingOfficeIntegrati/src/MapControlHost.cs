/*
 * A Windows Forms user control that shows a WPF MapControl through an ElementHost and links it to
 * the document site that holds it. The constructor registers the host with MapControlHostsManager.
 * One of the Initialize overloads must then supply the MapControl, which is placed in the
 * ElementHost and has its events subscribed. Move and resize events from the map become offsets
 * that are passed to ViewControlContainer, or are applied to the control's own bounds when there
 * is no container. DisposeControl runs at most once: it unhooks events, tears down the ElementHost
 * and the site, and can also dispose the map and delete its layers.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    public class MapControlHost : UserControl, IInitializeRequired
    {
        #region Variables
        private string _id;
        private IControlSiteContainer _viewControlContainer;
        /// <summary>
        /// Set at the start of DisposeControl so teardown runs only once, even though both
        /// DisposeHost and the Forms Dispose path reach it.
        /// </summary>
        private bool hostDisposed;
        private IContainer components;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        #endregion

        #region Constructor
        public MapControlHost()
        {
            RightToLeft = RTLHelper.Instance.RightToLeft;
            InitializeComponent();
            // Every constructed host is added to the shared list. It leaves the list only through
            // DisposeControl.
            MapControlHostsManager.MapControlHosts.Add(this);
        } 
        #endregion

        #region Events
        public event System.EventHandler ControlLoaded;

        #endregion

        #region Event handlers

        /// <summary>
        /// Selecting a map makes this host the one that RibbonManager treats as active.
        /// </summary>
        void _viewControl_Selected(object sender, System.EventArgs e)
        {
            RibbonManager.ActiveMapControlHost = this;
        }

        void _viewControl_ControlLoaded(object sender, System.EventArgs e)
        {
            if (ControlLoaded != null)
            {
                // Subscribers receive null in place of the EventArgs argument.
                ControlLoaded.Invoke(this, null);
            }
        }

        void _viewControl_ControlMoveStart(object sender, System.EventArgs e)
        {
            // Both move and resize start with the same step: the cached GDI device capabilities
            // are reset before the new dimensions are worked out.
            OnViewControlDimentionsChangeStart();
        }

        void _viewControl_ControlResizeStart(object sender, System.EventArgs e)
        {
            OnViewControlDimentionsChangeStart();
        }

        void _viewControl_ControlResizeComplete(object sender, System.EventArgs e)
        {
            OnViewControlResizeByOffsetComplete();
        }

        void _viewControl_ControlMoveComplete(object sender, System.EventArgs e)
        {
            OnViewControlMoveByOffsetComplete();
        }

        void _viewControl_ControlMove(object sender, ControlMoveArgs e)
        {
            OnViewControlMoveByOffset(e.XOffset, e.YOffset);
        }

        void _viewControl_ControlResize(object sender, ControlResizeArgs e)
        {
            OnViewControlResizeByOffset(e.WidthOffset, e.HeightOffset, e.XOffset, e.YOffset);
        }

        #endregion

        #region Utility methods
        /// <summary>
        /// Without a container, the offsets are cast to int, which truncates toward zero. For
        /// example, a widthOffset of 2.7 adds 2 pixels and an xOffset of -1.5 moves the control 1
        /// pixel left. Repeated small offsets below 1 pixel are therefore lost.
        /// </summary>
        private void OnViewControlResizeByOffset(double widthOffset, double heightOffset, double xOffset, double yOffset)
        {
            if (ViewControlContainer != null)
            {
                ViewControlContainer.SetSizeOffset(widthOffset, heightOffset, xOffset, yOffset);
            }
            else
            {
                Left += (int)xOffset;
                Top += (int)yOffset;
                Width += (int)widthOffset;
                Height += (int)heightOffset;
            }
        }

        private void OnViewControlMoveByOffset(double xOffset, double yOffset)
        {
            if (ViewControlContainer != null)
            {
                ViewControlContainer.SetLocationOffset(xOffset, yOffset);
            }
            else
            {
                Left += (int)xOffset;
                Top += (int)yOffset;
            }
        }

        /// <summary>
        /// Completion is only reported to a container. When the bounds were changed directly there
        /// is nothing left to finish.
        /// </summary>
        private void OnViewControlMoveByOffsetComplete()
        {
            if (ViewControlContainer != null)
            {
                ViewControlContainer.SetLocationOffsetComplete();
            }
        }

        private void OnViewControlResizeByOffsetComplete()
        {
            if (ViewControlContainer != null)
            {
                ViewControlContainer.SetSizeOffsetComplete();
            }
        }

        private void OnViewControlDimentionsChangeStart()
        {
            GDIUtility.ResetDeviceCaps();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns null until an Initialize overload has supplied a MapControl.
        /// </summary>
        public ESRI.ArcGIS.Client.Map Map
        {
            get
            {
                if (MapControl == null)
                    return null;
                return MapControl.Map;
            }
        }

        public ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.ViewModel ViewModel
        {
            get
            {
                if (MapControl == null)
                    return null;
                return MapControl.ViewModel;
            }
        }

        /// <summary>
        /// A new GUID is generated when the id is read while null or empty. After that the value
        /// stays the same until it is set again. Setting null or empty makes the next read generate
        /// a different GUID.
        /// </summary>
        public string Id
        {
            get
            {
                if (string.IsNullOrEmpty(_id))
                {
                    _id = System.Guid.NewGuid().ToString();
                }
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public string ConfigurationId { get; set; }
        public string CustomBaseMapUrl { get; set; }
        public bool OnDocumentSurface { get; set; }
        /// <summary>
        /// When nothing has been assigned, this falls back to the host itself, but only if a
        /// subclass implements IControlSiteContainer. Otherwise it returns null, and the check is
        /// repeated on every read.
        /// </summary>
        public IControlSiteContainer ViewControlContainer
        {
            get
            {
                if (_viewControlContainer == null)
                {
                    _viewControlContainer = this as IControlSiteContainer;
                }
                return _viewControlContainer;
            }
            set
            {
                _viewControlContainer = value;
            }
        }
        public MapControl MapControl { get; set; }

        #endregion

        /// <summary>
        /// Does nothing while no MapControl is set.
        /// </summary>
        internal void SetSelection(bool selected)
        {
            if (MapControl != null)
            {
                MapControl.IsSelected = selected;
            }
        }

        /// <summary>
        /// Must run after MapControl has been assigned, because both the ElementHost child and the
        /// event subscriptions use the current MapControl.
        /// </summary>
        private void Initialize()
        {
            elementHost1.Child = MapControl;
            SubscribeUnsubscribeEvents(true);
        }

        public virtual void Initialize(ViewModel model, ConfigurationProvider configProvider)
        {
            MapControl = new MapControl(model, configProvider);
            Initialize();
        }

        public virtual void Initialize(MapControl mapControl)
        {
            MapControl = mapControl;
            Initialize();
        }

        public virtual void DisposeHost(bool deleteMap = true, bool deleteHost = true, bool releaseLayerResources = false)
        {
            DisposeControl(deleteMap, releaseLayerResources);
        }

        /// <summary>
        /// The steps run in order inside a single try. Any exception ends teardown silently at that
        /// step, and because hostDisposed is already true it is never retried.
        /// </summary>
        protected void DisposeControl(bool disposeMap, bool releaseLayerResources = false)
        {
            if (hostDisposed)
                return;

            hostDisposed = true;

            try
            {
                MapControlHostsManager.Remove(this);

                this.SuspendLayout();

                // Unsubscribing has to happen before MapControl is set to null at the end, because
                // SubscribeUnsubscribeEvents returns early when MapControl is null.
                SubscribeUnsubscribeEvents(false);

                var childFrameworkElement = elementHost1.Child as System.Windows.FrameworkElement;

                if (childFrameworkElement != null)
                {
                    // Binds a delegate to the ElementHost's own method with this name, so it
                    // compares equal to the handler the host attached to its child. Removing it
                    // stops the host from tracking the child's size.
                    var sizeChangeHandler = (System.Windows.SizeChangedEventHandler)System.Delegate.CreateDelegate(typeof(System.Windows.SizeChangedEventHandler), elementHost1, "childFrameworkElement_SizeChanged");

                    childFrameworkElement.SizeChanged -= sizeChangeHandler;
                }

                Controls.Remove(elementHost1);

                // The child is detached first so that the MapControl's fate is decided only by
                // disposeMap below.
                elementHost1.Child = null;
                elementHost1.Dispose();
                elementHost1 = null;

                // ViewControlContainer can be null when the host is not a container and none was
                // assigned; the site is then skipped.
                if (ViewControlContainer != null)
                    ViewControlContainer.DisposeSite();

                // Layers are deleted while MapControl is still set, because Map is read through
                // MapControl.
                if (releaseLayerResources)
                {
                    DeleteMapLayers();
                }
                // When disposeMap is false the MapControl is left alive for whoever still holds
                // it. This host only drops its reference.
                if (this.MapControl != null && disposeMap)
                {
                    this.MapControl.Dispose();
                }
                this.MapControl = null;
            }
            catch
            { }
        }

        /// <summary>
        /// Passing !hostDisposed asks for the map to be disposed only if teardown has not happened
        /// yet. If it has, DisposeControl returns at once anyway.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            DisposeHost(!hostDisposed, false, false);

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SubscribeUnsubscribeEvents(bool subscribe)
        {
            if (MapControl == null)
                return;

            if (subscribe)
            {
                MapControl.ControlLoaded += new System.EventHandler(_viewControl_ControlLoaded);
                MapControl.ControlResize += new System.EventHandler<ControlResizeArgs>(_viewControl_ControlResize);
                MapControl.ControlMove += new System.EventHandler<ControlMoveArgs>(_viewControl_ControlMove);
                MapControl.ControlMoveComplete += new System.EventHandler(_viewControl_ControlMoveComplete);
                MapControl.ControlResizeComplete += new System.EventHandler(_viewControl_ControlResizeComplete);
                MapControl.ControlResizeStart += new System.EventHandler(_viewControl_ControlResizeStart);
                MapControl.ControlMoveStart += new System.EventHandler(_viewControl_ControlMoveStart);
                MapControl.Selected += new System.EventHandler(_viewControl_Selected);
            }
            else
            {
                // Removing through new delegate instances works because delegates compare equal by
                // target object and method.
                MapControl.ControlLoaded -= new System.EventHandler(_viewControl_ControlLoaded);
                MapControl.ControlResize -= new System.EventHandler<ControlResizeArgs>(_viewControl_ControlResize);
                MapControl.ControlMove -= new System.EventHandler<ControlMoveArgs>(_viewControl_ControlMove);
                MapControl.ControlMoveComplete -= new System.EventHandler(_viewControl_ControlMoveComplete);
                MapControl.ControlResizeComplete -= new System.EventHandler(_viewControl_ControlResizeComplete);
                MapControl.ControlResizeStart -= new System.EventHandler(_viewControl_ControlResizeStart);
                MapControl.ControlMoveStart -= new System.EventHandler(_viewControl_ControlMoveStart);
                MapControl.Selected -= new System.EventHandler(_viewControl_Selected);
            }
        }


        public void AddLayer(Layer layer)
        {
            LayerHelper.AddLayer(Map, layer);
        }

        /// <summary>
        /// Returns an empty string if XmlUtility fails to serialize the configuration.
        /// </summary>
        public virtual string GetConfiguration()
        {
            var configuration = new MapControlConfiguration<MapControlHost>();
            configuration.LoadFromMapControlHost(this);

            return XmlUtility.Serialize<MapControlConfiguration<MapControlHost>>(configuration);
        }

        /// <summary>
        /// Returns null while there is no map. Otherwise the given namespaces are passed on to
        /// ApplicationUtils.
        /// </summary>
        public string GetMapConfiguration(Dictionary<string, string> customNamespaces)
        {
            if (Map == null)
                return null;

            return ApplicationUtils.GetMapConfiguration(Map, customNamespaces);
        }

        /// <summary>
        /// Iterating from the last index down keeps the remaining indexes valid if Delete removes a
        /// layer from Map.Layers.
        /// </summary>
        private void DeleteMapLayers()
        {
            if (Map != null)
            {
                for (int i = Map.Layers.Count - 1; i >= 0; i--)
                {
                    IDeletable deletable = Map.Layers[i] as IDeletable;
                    if (deletable != null)
                    {
                        deletable.Delete();
                    }
                }
            }
        }

        /// <summary>
        /// Reads ViewModel without a null check, so a MapControl must already be set.
        /// </summary>
        public void ZoomToVisibleRange(GraphicsLayer layer)
        {
            if (ViewModel.ZoomToVisibleRange == true)
            {
                MapHelper.ZoomToVisibleRange(Map, layer, false);
            }
        }

        /// <summary>
        /// The ElementHost fills the whole control. Both start at 350 by 250 pixels, and automatic
        /// scaling is turned off.
        /// </summary>
        private void InitializeComponent()
        {
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.SuspendLayout();
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(350, 250);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = null;
            // 
            // ViewControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.elementHost1);
            this.Name = "ViewControl";
            this.Size = new System.Drawing.Size(350, 250);
            this.ResumeLayout(false);
        }
    }
}
