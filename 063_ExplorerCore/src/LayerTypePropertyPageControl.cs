/*
 * Lets the user choose whether a layer is draped on the surface or used as an elevation source.
 * The constructor sets the radio buttons from the layer's current 3D behavior. It enables the
 * elevation option only for single-band raster layers or service layers, and only while the active
 * view is in 3D. Changing the selection marks the owning page modified. UpdateObjects then applies
 * the choice by taking the layer out of the map, disconnecting it, setting Behavior3D,
 * reconnecting it and putting it back at its old index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ESRI.ArcGIS.Desktop.Framework;

using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.Mapping;

using ExplorerCore.Globalization;
using UserControl = ExplorerCore.Globalization.UserControl;

namespace ExplorerCore
{
	internal class LayerTypePropertyPageControl : UserControl
	{
        private PropertyPage _propertyPage = null;
		private Layer _layer = null;

		public LayerTypePropertyPageControl(PropertyPage propertypage, Layer layer)
		{
            _propertyPage = propertypage;
            _layer = layer;
			this.InitializeComponent();
        
            // Check if layer qualifies as an elevation source
            RasterLayer rasterLayer = layer as RasterLayer;
            ServiceLayer serviceLayer = layer as ServiceLayer;
            // Only single-band rasters or service layers qualify; for example, a three-band raster
            // goes to the else branch and can only be draped.
            if ((rasterLayer != null && rasterLayer.Raster.BandCount == 1) || serviceLayer != null)
            {
                if (_layer.Behavior3D == LayerBehavior3D.ElevationSource)
                    radioButtonUseAsElevationSource.Checked = true;
                else
                    radioButtonDrapeIt.Checked = true;

                // Can't use layers as elevaton in flat mode
                if (MapView.ActiveView.MapDisplay.DisplayMode != DisplayMode.Display3D)
                    radioButtonUseAsElevationSource.Enabled = false;
            }
            else // Doesn't qualify as a DEM layer
            {
                radioButtonDrapeIt.Checked = true;
                radioButtonUseAsElevationSource.Enabled = false;
            }

            // The handler is attached after the initial Checked values are set, so the
            // constructor's own changes don't mark the page modified. Only the drape button is
            // hooked because both buttons share one container, so checking either one toggles it.
            radioButtonDrapeIt.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
		}

        internal void UpdateObjects()
        {
            AppCore appCore = AppCore.Current;

            // The index is read before the removal below, while the layer is still in the list, so
            // it can go back into the same slot.
            int position = appCore.Map.ChildItems.IndexOf(_layer);

            // Remove the layer from the lists
            appCore.Map.ChildItems.Remove(_layer);

            // Behavior3D is changed only while the layer is out of the map and disconnected.
            _layer.Disconnect();

            // If neither button is checked, the behavior is left unchanged.
            if (radioButtonDrapeIt.Checked)
                _layer.Behavior3D = LayerBehavior3D.Draped;
            else if (radioButtonUseAsElevationSource.Checked)
                _layer.Behavior3D = LayerBehavior3D.ElevationSource;

            _layer.Connect();

            // Add the layer back to the lists at the original position
            appCore.Map.ChildItems.Insert(position, _layer);
            // After it is reinserted, the layer is also moved to the top of the drawing order and
            // selected.
            appCore.Map.LayerDrawingOrder.MoveToTop(_layer);
            appCore.SelectedItems.Select(_layer);
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // This only flags the page; the layer itself is changed only in UpdateObjects.
            _propertyPage.Modified = true;
        }

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			E3Environment.LaunchHelp(@"layer_properties_layer_type.htm");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Texts, sizes and positions come from the resource file through ApplyResources. The drape
		/// button's default Checked value is replaced by the constructor in every branch.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LayerTypePropertyPageControl));
            this.panelLayerType = new ExplorerCore.Globalization.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lineControl15 = new ExplorerCore.LineControl();
            this.lineControl13 = new ExplorerCore.LineControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButtonDrapeIt = new System.Windows.Forms.RadioButton();
            this.radioButtonUseAsElevationSource = new System.Windows.Forms.RadioButton();
            this.panelLayerType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLayerType
            // 
            this.panelLayerType.BackColor = System.Drawing.SystemColors.Window;
            this.panelLayerType.Controls.Add(this.label22);
            this.panelLayerType.Controls.Add(this.pictureBox2);
            this.panelLayerType.Controls.Add(this.linkLabel1);
            this.panelLayerType.Controls.Add(this.lineControl15);
            this.panelLayerType.Controls.Add(this.lineControl13);
            this.panelLayerType.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.panelLayerType, "panelLayerType");
            this.panelLayerType.Name = "panelLayerType";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Image = global::ExplorerCore.Properties.Resources.help;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = System.Drawing.SystemColors.HotTrack;
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // lineControl15
            // 
            resources.ApplyResources(this.lineControl15, "lineControl15");
            this.lineControl15.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lineControl15.Name = "lineControl15";
            // 
            // lineControl13
            // 
            this.lineControl13.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            resources.ApplyResources(this.lineControl13, "lineControl13");
            this.lineControl13.Name = "lineControl13";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonDrapeIt, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonUseAsElevationSource, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // radioButtonDrapeIt
            // 
            resources.ApplyResources(this.radioButtonDrapeIt, "radioButtonDrapeIt");
            this.radioButtonDrapeIt.Checked = true;
            this.radioButtonDrapeIt.Name = "radioButtonDrapeIt";
            this.radioButtonDrapeIt.TabStop = true;
            this.radioButtonDrapeIt.UseVisualStyleBackColor = true;
            // 
            // radioButtonUseAsElevationSource
            // 
            resources.ApplyResources(this.radioButtonUseAsElevationSource, "radioButtonUseAsElevationSource");
            this.radioButtonUseAsElevationSource.Name = "radioButtonUseAsElevationSource";
            this.radioButtonUseAsElevationSource.TabStop = true;
            this.radioButtonUseAsElevationSource.UseVisualStyleBackColor = true;
            // 
            // LayerTypePropertyPageControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelLayerType);
            this.Name = "LayerTypePropertyPageControl";
            this.panelLayerType.ResumeLayout(false);
            this.panelLayerType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

		}

		private IContainer components = null;
		private ExplorerCore.Globalization.Panel panelLayerType;
        private System.Windows.Forms.RadioButton radioButtonUseAsElevationSource;
        private System.Windows.Forms.RadioButton radioButtonDrapeIt;
        private LineControl lineControl15;
        private LineControl lineControl13;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
	}
}
