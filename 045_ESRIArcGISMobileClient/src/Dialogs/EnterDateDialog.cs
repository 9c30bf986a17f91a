/*
 * Shows a maximized dialog with a date picker that can be prefilled and bounded by a minimum and
 * maximum date. The constructors chain from the bounded one through the object-valued one to the
 * default one. This builds the designer layout first, then the title and start value, then the
 * bounds and their label. On load and on every picker text change, CheckDateTime compares the
 * picked value with the bounds. It enables the right soft key only while the value lies inside
 * them. The handler is detached again when the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Properties;

namespace ESRI.ArcGIS.Mobile.Client.Dialogs
{
    /// <summary>
    /// A dialog used to enter date values.
    /// </summary>
	public sealed class EnterDateDialog : Dialog
	{
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DateTimePicker m_dateTimePicker;
        private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedLabel dateTimeRangeLabel;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterDateDialog));
            this.m_dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.dateTimeRangeLabel = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitleBar
            // 
            resources.ApplyResources(this.TitleBar, "TitleBar");
            // 
            // m_dateTimePicker
            // 
            resources.ApplyResources(this.m_dateTimePicker, "m_dateTimePicker");
            this.m_dateTimePicker.Name = "m_dateTimePicker";
            // 
            // dateTimeRangeLabel
            // 
            this.dateTimeRangeLabel.FixedHeight = false;
            this.dateTimeRangeLabel.HighlightColor = System.Drawing.SystemColors.ControlText;
            this.dateTimeRangeLabel.HighlightFont = null;
            this.dateTimeRangeLabel.HorizontalStringAlignment = System.Drawing.StringAlignment.Near;
            resources.ApplyResources(this.dateTimeRangeLabel, "dateTimeRangeLabel");
            this.dateTimeRangeLabel.Name = "dateTimeRangeLabel";
            this.dateTimeRangeLabel.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dateTimeRangeLabel);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // EnterDateDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.m_dateTimePicker);
            this.Name = "EnterDateDialog";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.TitleBar, 0);
            this.Controls.SetChildIndex(this.m_dateTimePicker, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion

        #region Ctor's and Data Members
        /// <summary>
        /// MinValue and MaxValue act as "no bound". With both at these defaults CheckDateTime never
        /// disables the right soft key, since every DateTime lies between them.
        /// </summary>
        DateTime _minDateTime = DateTime.MinValue;
        DateTime _maxDateTime = DateTime.MaxValue;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public EnterDateDialog()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Constructor for a Date dialog.
        /// </summary>
        /// <param name="currentValue">pre-value in the date picker</param>
        public EnterDateDialog(DateTime currentValue) : this((object)currentValue)
        {
        }
        
        internal EnterDateDialog(object currentValue) : this()
        {
            TitleBar.Text = Resources.EnterDate;
            // Only a real DateTime is copied into the picker; null, DBNull or any other type
            // leaves the picker at its initial value. If the picker rejects a date as outside its
            // own range, the ArgumentOutOfRangeException is swallowed and the dialog still opens.
            try
            {
                if (currentValue != null 
                    && currentValue != System.DBNull.Value 
                    && currentValue is DateTime)
                {
                    m_dateTimePicker.Value = (DateTime)currentValue;
                }
            }
            catch (System.ArgumentOutOfRangeException){}
        }
        /// <summary>
        /// Runs the object-valued constructor first, so the start value is in place before the
        /// bounds are stored; the bounds are checked only later, in OnLoad.
        /// </summary>
        internal EnterDateDialog(object currentValue, DateTime minDateTime, DateTime maxDateTime) : this(currentValue)
        {
            _minDateTime = minDateTime;
            _maxDateTime = maxDateTime;
            // The label text depends on which bounds differ from the defaults: both give a range,
            // only the minimum gives the "after" text, only the maximum gives the "before" text.
            // With neither, the label keeps its designer visibility.
            if (minDateTime != DateTime.MinValue && maxDateTime != DateTime.MaxValue)
            {
                dateTimeRangeLabel.Text = String.Format(CultureInfo.CurrentUICulture.DateTimeFormat, Resources.RangeValueFormatString, minDateTime, maxDateTime);
                dateTimeRangeLabel.Visible = true;
            }
            else if (minDateTime != DateTime.MinValue)
            {
                dateTimeRangeLabel.Text = String.Format(CultureInfo.CurrentUICulture.DateTimeFormat, Resources.afteradate, minDateTime);
                dateTimeRangeLabel.Visible = true;
            }
            else if (maxDateTime != DateTime.MaxValue)
            {
                dateTimeRangeLabel.Text = String.Format(CultureInfo.CurrentUICulture.DateTimeFormat, Resources.beforeadate, maxDateTime);
                dateTimeRangeLabel.Visible = true;
            }
        }
        #endregion


        #region Event Handling
        private void m_dateTimePicker_TextChanged(object sender, EventArgs e)
        {
            CheckDateTime();
        }

        private void CheckDateTime()
        {
            // Both bounds are inclusive. With a minimum of 1 January and a maximum of 31 January,
            // 31 January keeps the key enabled and 1 February disables it.
            if (DateTime.Compare(DateTimeValue, _minDateTime) >= 0 && DateTime.Compare(DateTimeValue, _maxDateTime) <= 0)
            {
                RightSoftKey.Enabled = true;
            }
            else
            {
                RightSoftKey.Enabled = false;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Checked once before the event is hooked, so the key matches the start value even if
            // the user never changes it.
            CheckDateTime();
            m_dateTimePicker.TextChanged += new EventHandler(m_dateTimePicker_TextChanged);
            base.OnLoad(e);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Removing a newly created delegate works because delegate equality compares the
            // target and the method, not the instance.
            m_dateTimePicker.TextChanged -= new EventHandler(m_dateTimePicker_TextChanged);
            base.OnClosing(e);
        }
        #endregion


        #region Public Properties
        /// <summary>
        /// Get the value as a <see cref="DateTime"/> object.
        /// </summary>
        public DateTime DateTimeValue
        {
            get { return m_dateTimePicker.Value; }
        }

        /// <summary>
        /// Gets/sets the dialog caption text
        /// </summary>
        public string Caption
        {
            get { return TitleBar.Text; }
            set { TitleBar.Text = value; }
        }
        #endregion

        
    }
}
