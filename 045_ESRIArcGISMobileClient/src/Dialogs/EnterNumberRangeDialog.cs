/*
 * Collects a minimum and a maximum number from the user. OnLoad fills the GroupView with two
 * groups, each a bold header and a value line that starts at "0". Clicking a group opens a numeric
 * entry dialog seeded with that value, and OK writes the entered string back. Callers read the
 * results through the Double and Int properties, which parse the value text with the current UI
 * culture and fall back to 0 or NaN. The value items are created only in OnLoad, so the properties
 * depend on the dialog having loaded.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

using ESRI.ArcGIS.Mobile;
using ESRI.ArcGIS.Mobile.Client.Dialogs;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Dialogs
{
    class EnterNumberRangeDialog : Dialog
    {
        private Group _minValueGroup;
        private Group _maxValueGroup;
        private TextItem _minValueHeaderItem;
        private TextItem _maxValueHeaderItem;
        private TextItem _minValueItem;
        private TextItem _maxValueItem;
        
        #region Constructors
            /// <summary>
            /// Chains to the parameterless constructor first, so InitializeComponent's reset of
            /// promptLabel.Text to null happens before the prompt is assigned.
            /// </summary>
            public EnterNumberRangeDialog(string prompt) : this()
		    {
                this.promptLabel.Text = prompt;
            }
        public EnterNumberRangeDialog()
        {
            InitializeComponent();
        }

        #endregion
 
        #region Event Overrides
        protected override void OnLoad(EventArgs e)
        {
            // A null or empty prompt hides both the prompt label and its panel.
            if (string.IsNullOrEmpty(this.promptLabel.Text))
            {
                this.panel1.Visible = false;
                this.promptLabel.Visible = false;
            }
            else
            {
                this.panel1.Visible = true;
                this.promptLabel.Visible = true;
            }

            
            // The groups and items are created here rather than in the constructor, so the value
            // fields stay null until the dialog loads.
            _minValueGroup = new Group();
            _minValueGroup.Clicked += new EventHandler(_minValueGroup_Clicked);
            
            _minValueHeaderItem = new TextItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.Minimum);
            _minValueHeaderItem.Icon = Utility.GetDisclosureIcon();
            _minValueHeaderItem.Selectable = true;
            _minValueHeaderItem.Style = TextItemStyle.Bold;
            _minValueGroup.Items.Add(_minValueHeaderItem);

            _minValueItem = new TextItem();
            // An unedited value reads as "0", so both Double and Int properties return 0 for it.
            _minValueItem.Text = "0";
            _minValueItem.Selectable = false;
            _minValueItem.Multiline = true;
            _minValueItem.Style = TextItemStyle.Normal;
            _minValueGroup.Items.Add(_minValueItem);
            
            GroupView.Groups.Add(_minValueGroup);


            _maxValueGroup = new Group();
            _maxValueGroup.Clicked += new EventHandler(_maxValueGroup_Clicked);
            
            _maxValueHeaderItem = new TextItem(ESRI.ArcGIS.Mobile.Client.Properties.Resources.Maximum);
            _maxValueHeaderItem.Icon = Utility.GetDisclosureIcon();
            _maxValueHeaderItem.Selectable = true;
            _maxValueHeaderItem.Style = TextItemStyle.Bold;
            _maxValueGroup.Items.Add(_maxValueHeaderItem);

            _maxValueItem = new TextItem();
            _maxValueItem.Text = "0";
            _maxValueItem.Selectable = false;
            _maxValueItem.Multiline = true;
            _maxValueItem.Style = TextItemStyle.Normal;
            _maxValueGroup.Items.Add(_maxValueItem);

            GroupView.Groups.Add(_maxValueGroup);

            // Starts with the minimum header highlighted.
            GroupView.SelectedItem = _minValueHeaderItem;
            
            // The base load runs after both groups are added, so any Load handlers see the
            // populated view.
            base.OnLoad(e);
        }

        #endregion

        #region Private Methods
        private void _minValueGroup_Clicked(object sender, EventArgs e)
        {
            // Moves the highlight to this group's header before the editor opens, even if the
            // click landed on the value line.
            if (GroupView.SelectedItem != _minValueHeaderItem)
            {
                GroupView.SelectedItem = _minValueHeaderItem;
            }

            // The entry dialog is seeded with the current text and disposed when the modal call
            // returns. Any result other than OK leaves the value unchanged.
            using (EnterNumericTextDialog textDlg = new EnterNumericTextDialog(_minValueItem.Text))
            {
                textDlg.TitleBar.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.Minimum;
                if (MobileApplication.Current.ShowDialog(textDlg) == DialogResult.OK)
                {
                    _minValueItem.Text = textDlg.StringValue;
                }
            }
        }
        private void _maxValueGroup_Clicked(object sender, EventArgs e)
        {
            if (GroupView.SelectedItem != _maxValueHeaderItem)
            {
                GroupView.SelectedItem = _maxValueHeaderItem;
            }

            using (EnterNumericTextDialog textDlg = new EnterNumericTextDialog(_maxValueItem.Text))
            {
                textDlg.TitleBar.Text = ESRI.ArcGIS.Mobile.Client.Properties.Resources.Maximum;
                if (MobileApplication.Current.ShowDialog(textDlg) == DialogResult.OK)
                {
                    _maxValueItem.Text = textDlg.StringValue;
                }
            }
        }
        #endregion

        #region Properties
		/// <summary>
		/// Returns the minimum value as a double. Empty text gives NaN, and text that fails to
		/// parse gives 0. For example, "" gives NaN and "abc" gives 0.
		/// </summary>
		public double DoubleValue1
		{
			get
			{
                if (String.IsNullOrEmpty(_minValueItem.Text))
                {
                    return double.NaN;
                }
                else
                {
                try
                {
                    return Double.Parse(_minValueItem.Text, CultureInfo.CurrentUICulture.NumberFormat);
                }
                catch (FormatException)
                {
                    return 0;
                }
                }
			}
		}

        /// <summary>
        /// Same rules as DoubleValue1, applied to the maximum value line.
        /// </summary>
        public double DoubleValue2
        {
            get
            {
                if (String.IsNullOrEmpty(_maxValueItem.Text))
                {
                    return double.NaN;
                }
                else
                {
                    try
                    {
                        return Double.Parse(_maxValueItem.Text, CultureInfo.CurrentUICulture.NumberFormat);
                    }
                    catch (FormatException)
                    {
                        return 0;
                    }
                }
            }
        }


        /// <summary>
        /// Returns the minimum as an int with no NaN case: empty text throws FormatException and
        /// yields 0. Out-of-range text such as "3000000000" also yields 0. Because the default
        /// integer style allows no decimal point, "1.5" gives 0 here even though DoubleValue1 gives
        /// 1.5 for it in a culture that uses "." as the decimal separator.
        /// </summary>
        public int IntValue1
        {
            get
            {
                try
                {
                    return int.Parse(_minValueItem.Text, CultureInfo.CurrentUICulture.NumberFormat);
                }
                catch (FormatException)
                {
                    return 0;
                }
                catch (OverflowException)
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Same rules as IntValue1, applied to the maximum value line.
        /// </summary>
        public int IntValue2
        {
            get
            {
                try
                {
                    return int.Parse(_maxValueItem.Text, CultureInfo.CurrentUICulture.NumberFormat);
                }
                catch (FormatException)
                {
                    return 0;
                }
                catch (OverflowException)
                {
                    return 0;
                }
            }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Only forwards to the base handler; the dialog adds no behaviour of its own for this key.
        /// </summary>
        protected override void RightSoftKeyClick(object sender, EventArgs e)
        {
            base.RightSoftKeyClick(sender, e);
        }

        #endregion

        /// <summary>
        /// When disposing is true, the components container is disposed before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterNumberRangeDialog));
            this.controlFocusNavigator1 = new ESRI.ArcGIS.Mobile.Client.Controls.ControlFocusNavigator(this.components);
            this.GroupView = new ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.promptLabel = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // controlFocusNavigator1
            // 
            this.controlFocusNavigator1.Form = this;
            // 
            // GroupView
            // 
            resources.ApplyResources(this.GroupView, "GroupView");
            this.GroupView.Name = "GroupView";
            this.GroupView.SelectedItem = null;
            this.GroupView.SelectedTextColor = System.Drawing.SystemColors.HighlightText;
            this.GroupView.SelectionColor = System.Drawing.SystemColors.Highlight;
            this.GroupView.ShowLineSeparators = true;
            this.GroupView.VerticalPad = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.promptLabel);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // promptLabel
            // 
            this.promptLabel.FixedHeight = false;
            this.promptLabel.HighlightColor = System.Drawing.SystemColors.ControlText;
            this.promptLabel.HighlightFont = null;
            this.promptLabel.HorizontalStringAlignment = System.Drawing.StringAlignment.Near;
            resources.ApplyResources(this.promptLabel, "promptLabel");
            this.promptLabel.Name = "promptLabel";
            this.promptLabel.TabStop = false;
            this.promptLabel.Text = null;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.GroupView);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // EnterNumberRangeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "EnterNumberRangeDialog";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Holds components created with this container in InitializeComponent, such as
        /// controlFocusNavigator1, so they are released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ControlFocusNavigator controlFocusNavigator1;
		/// <summary>
		/// Hosts the two groups added in OnLoad; its SelectedItem tracks which header is
		/// highlighted.
		/// </summary>
		private ESRI.ArcGIS.Mobile.Client.Controls.Groups.GroupView GroupView;
        private Panel panel1;
        /// <summary>
        /// Its text is the prompt passed to the constructor, and OnLoad uses that text to decide
        /// whether this label and panel1 are shown.
        /// </summary>
        private ExtendedLabel promptLabel;
        private Panel panel2;


	}
}
