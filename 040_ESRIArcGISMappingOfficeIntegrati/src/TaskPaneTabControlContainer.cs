/*
 * Hosts a WPF task pane tab control inside a WinForms user control through an ElementHost that
 * fills the control. The selected layer is held by the tab control's legend, and the container
 * keeps an Initialized subscription on whichever layer is currently selected. Legend selections
 * and selected-layer initialization both surface as this container's LayerSelected event.
 * SetActive points the legend, search and fix-locations views at a map host's map and selects the
 * first layer flagged as selected, or clears the selection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using System.Windows.Ink;
using System.Windows;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    public class TaskPaneTabControlContainer : UserControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Static, so one value is shared by every container instance; it starts as true.
        /// </summary>
        private static bool showOnMapSelection = true;

        public WPF.TaskPaneTabControl TaskPaneTabControl
        {
            get;
            private set;
        }

        public int WndHandle { get; set; }

        public static bool ShowOnMapSelection
        {
            get
            {
                return showOnMapSelection;
            }
            set
            {
                showOnMapSelection = value;
            }
        }

        /// <summary>
        /// Static auto-property shared across all instances; it defaults to false.
        /// </summary>
        public static bool TaskPaneVisibilityChangedInCode
        {
            get;
            set;
        }

        /// <summary>
        /// The value lives in the legend, not in this class, so reading it before the constructor
        /// creates the tab control would throw.
        /// </summary>
        public Client.Layer SelectedLayer
        {
            get
            {
                return TaskPaneTabControl.Legend.SelectedLayer;
            }
            set
            {
                // Unsubscribing reads the old layer before the legend is updated, and subscribing
                // reads the getter again afterwards, so the handler follows whatever the legend
                // actually holds; assigning the same layer does nothing.
                if (SelectedLayer != value)
                {
                    SubscribeUnsubscribe(SelectedLayer, false);
                    TaskPaneTabControl.Legend.SelectedLayer = value;
                    SubscribeUnsubscribe(SelectedLayer, true);
                }
            }
        }    

        public TaskPaneTabControlContainer()
        {
            // Set before the hosted child is added, taking the direction from the shared helper.
            this.RightToLeft = RTLHelper.Instance.RightToLeft;
            InitializeComponent();
            //Task Pane Tab Control
            var elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;            
            // The chained assignment stores the new tab control in the property and makes it the
            // host's child in one step.
            elementHost1.Child = this.TaskPaneTabControl = new WPF.TaskPaneTabControl();            
            this.Controls.Add(elementHost1);

            //Task Pane Tab Control Legend view can configure layer
            TaskPaneTabControl.Legend.ConfigureLayerCommand = new WPF.StyleAndGroupingLayerCommand((Client.GraphicsLayer layer) => { });

            //Task Pane Tab Control Legend view can configure layer grouping
            TaskPaneTabControl.Legend.ConfigureLayerGroupingCommand = new WPF.StyleAndGroupingLayerCommand((Client.GraphicsLayer layer) => { });

            //Task Pane Tab layer selected event
            TaskPaneTabControl.Legend.LayerSelected += Legend_LayerSelected;
        }

        /// <summary>
        /// Passes the legend's arguments through unchanged, so subscribers see the same selection
        /// data.
        /// </summary>
        private void Legend_LayerSelected(object sender, LayerSelectionChangedArgs e)
        {
            OnLayerSelected(e);
        }

        /// <summary>
        /// A null host clears all three maps and the selection. Otherwise the layers of
        /// ctr.MapControl.Map are scanned in order: with layers A (unflagged), B (flagged) and C
        /// (flagged), B is selected and C is ignored.
        /// </summary>
        public void SetActive(MapControlHost ctr)
        {

            this.TaskPaneTabControl.Legend.Map = ctr != null ? ctr.Map : null;
            this.TaskPaneTabControl.Search.Map = ctr != null ? ctr.Map : null;
            this.TaskPaneTabControl.FixLocations.Map = ctr != null ? ctr.Map : null;

            if (ctr != null && ctr.MapControl != null && ctr.MapControl.Map != null)
            {
                bool layerFound = false;
                foreach (var lyr in ctr.MapControl.Map.Layers)
                {
                    if (LayerExtensibility.GetIsSelected(lyr))
                    {
                        SelectedLayer = lyr;
                        layerFound = true;
                        break;
                    }
                }
                if (!layerFound)
                    SelectedLayer = null;
            }
            else
                SelectedLayer = null;
        }

        /// <summary>
        /// Null layers are ignored. Calls must be paired, because each subscribe adds another
        /// handler.
        /// </summary>
        public void SubscribeUnsubscribe(Client.Layer layer, bool subscribe)
        {
            if (layer == null)
                return;
            if (subscribe)
                layer.Initialized += layer_Initialized;
            else
                layer.Initialized -= layer_Initialized;
        }

        /// <summary>
        /// Raises LayerSelected with null arguments, so handlers must accept a null e.
        /// </summary>
        private void layer_Initialized(object sender, System.EventArgs e)
        {
            OnLayerSelected(null);
        }        

        public event EventHandler<LayerSelectionChangedArgs> LayerSelected;

        protected void OnLayerSelected(LayerSelectionChangedArgs e)
        {
            // The null check keeps raising the event from throwing when nothing is subscribed.
            if (LayerSelected != null)
                LayerSelected(this, e);
        }

        /// <summary>
        /// API method that will select the appropriate task pane tab when called
        /// </summary>
        /// <param name="tabToSelect">the name of the tab to be opened</param>
        public void SelectTab(WPF.TaskPaneTabs tabToSelect)
        {
            // Guards against use before the constructor has assigned the tab control.
            if (TaskPaneTabControl != null)
            {
                TaskPaneTabControl.SelectTab(tabToSelect);
            
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
