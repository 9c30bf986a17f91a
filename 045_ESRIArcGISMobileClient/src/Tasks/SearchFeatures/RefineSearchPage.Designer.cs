namespace ESRI.ArcGIS.Mobile.Client.Tasks.SearchFeatures
{
    internal partial class RefineSearchPage
    {
		
		private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            _search = null;

            _searchFeaturesTask = null;

            if (_featureCountThread != null)
                _featureCountThread.Abort();

            _featureCountThread = null;

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RefineSearchPage));
            this.ControlFocusNavigator = new ESRI.ArcGIS.Mobile.Client.Controls.ControlFocusNavigator(this.components);
            this.StartOverMenuItem = new System.Windows.Forms.MenuItem();
            this.ShowResultsMenuItem = new System.Windows.Forms.MenuItem();
            this.CriteriaList = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
            this.NavBar = new ESRI.ArcGIS.Mobile.Client.Controls.NavBar();
            this.StatusBar = new ESRI.ArcGIS.Mobile.Client.Controls.StatusBar();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.SaveSearchMenuItem = new System.Windows.Forms.MenuItem();
            this.SuspendLayout();
            // 
            // RightSoftKey
            // 
            this.RightSoftKey.MenuItems.Add(this.StartOverMenuItem);
            this.RightSoftKey.MenuItems.Add(this.ShowResultsMenuItem);
            this.RightSoftKey.MenuItems.Add(this.menuItem1);
            this.RightSoftKey.MenuItems.Add(this.SaveSearchMenuItem);
            resources.ApplyResources(this.RightSoftKey, "RightSoftKey");
            // 
            // LeftSoftKey
            // 
            resources.ApplyResources(this.LeftSoftKey, "LeftSoftKey");
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // ControlFocusNavigator
            // 
            this.ControlFocusNavigator.Form = this;
            // 
            // StartOverMenuItem
            // 
            resources.ApplyResources(this.StartOverMenuItem, "StartOverMenuItem");
            this.StartOverMenuItem.Click += new System.EventHandler(this.StartOverMenuItemClick);
            // 
            // ShowResultsMenuItem
            // 
            resources.ApplyResources(this.ShowResultsMenuItem, "ShowResultsMenuItem");
            this.ShowResultsMenuItem.Click += new System.EventHandler(this.ShowResultsMenuItemClick);
            // 
            // CriteriaList
            // 
            this.CriteriaList.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            resources.ApplyResources(this.CriteriaList, "CriteriaList");
            this.CriteriaList.Name = "CriteriaList";
            this.CriteriaList.ScrollValue = 0;
            this.CriteriaList.SelectedItem = null;
            this.CriteriaList.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
            this.CriteriaList.SelectionColor = System.Drawing.SystemColors.Highlight;
            this.CriteriaList.VerticalPad = 8;
            // 
            // NavBar
            // 
            this.NavBar.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.NavBar, "NavBar");
            this.NavBar.LeftText = "Start Over";
            this.NavBar.Name = "NavBar";
            this.NavBar.RightText = "Show Results";
            this.NavBar.TabStop = false;
            this.NavBar.Text = null;
            this.NavBar.LeftItemActivated += new System.EventHandler(this.NavBarLeftItemActivated);
            this.NavBar.RightItemActivated += new System.EventHandler(this.NavBarRightItemActivated);
            // 
            // StatusBar
            // 
            this.StatusBar.BackColor = System.Drawing.SystemColors.Control;
            this.StatusBar.Bitmap = null;
            resources.ApplyResources(this.StatusBar, "StatusBar");
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.TabStop = false;
            this.StatusBar.Text = null;
            // 
            // menuItem1
            // 
            resources.ApplyResources(this.menuItem1, "menuItem1");
            // 
            // SaveSearchMenuItem
            // 
            resources.ApplyResources(this.SaveSearchMenuItem, "SaveSearchMenuItem");
            this.SaveSearchMenuItem.Click += new System.EventHandler(this.SaveSearchMenuItemClick);
            // 
            // RefineSearchPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.CriteriaList);
            this.Controls.Add(this.NavBar);
            this.Controls.Add(this.StatusBar);
            this.Name = "RefineSearchPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.StatusBar, 0);
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.NavBar, 0);
            this.Controls.SetChildIndex(this.CriteriaList, 0);
            this.ResumeLayout(false);

        }

        #endregion

        private ESRI.ArcGIS.Mobile.Client.Controls.ControlFocusNavigator ControlFocusNavigator;
        private System.Windows.Forms.MenuItem StartOverMenuItem;
        private System.Windows.Forms.MenuItem ShowResultsMenuItem;
        private ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView CriteriaList;
        private ESRI.ArcGIS.Mobile.Client.Controls.NavBar NavBar;
        private ESRI.ArcGIS.Mobile.Client.Controls.StatusBar StatusBar;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem SaveSearchMenuItem;
    }
}
