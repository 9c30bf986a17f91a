/*
 * Builds a borderless Windows Forms page for editing the camera settings of a raster type: camera
 * model and ID, focal length and principal point offsets with units, lens distortion and sensor
 * columns, rows and pixel size. Distortion is entered either as three Konrady coefficients or as a
 * table of radial distance and distortion pairs, and the distortion type combo switches between
 * the two. Choosing Konrady turns a filled table into coefficients. Each edit sets m_dirtyFlag,
 * but only SetPageDirty tells the page site. The finalizer releases the raster type's COM object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.MosaicDatasetUI.Resources;

namespace ESRI.ArcGIS.MosaicDatasetUI
{
  /// <summary>
  /// The fixed GUID gives the class a stable identity when it is exposed through COM.
  /// </summary>
  [Guid("9D734021-EC12-448f-805A-43B1E31D3EDD")]
  public class RasterTypeCameraPage : Form
  {
    public RasterTypeCameraPage()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Updates the flag and calls PageChanged only when the value actually changes, so calling
    /// again with the same value sends no notice; with no site attached the flag still changes.
    /// </summary>
    public void SetPageDirty(bool dirty)
    {
      if (m_dirtyFlag != dirty)
      {
        m_dirtyFlag = dirty;

        if (m_pageSite != null)
          m_pageSite.PageChanged();
      }
    }
    /// <summary>
    /// Page site supplied by the host; it may be null, so every use is guarded.
    /// </summary>
    public IComPropertyPageSite m_pageSite = null;
    /// <summary>
    /// Set to true by every edit handler below, which assign it directly and bypass the site
    /// notification in SetPageDirty.
    /// </summary>
    public bool m_dirtyFlag = false;
    /// <summary>
    /// Raster type edited through this page; the finalizer releases it when it is a COM object.
    /// </summary>
    public ESRI.ArcGIS.DataSourcesRaster.RasterType m_RasterType = null;

    #region class destructor
    /// <summary>
    /// Called by GC during Finalization phase to release all unmanaged resources.
    /// </summary>
    /// <remarks>
    /// Refer to http://msdn2.microsoft.com/en-us/library/ms228994.aspx for more information on the finalize/dispose pattern.
    /// Finalize is non-deterministic; it is called sometime after the last strong reference is removed and prior to termination of the app domain.
    /// It is implicitly executed unless you suppress it by calling GC.SuppressFinalize in the dispose method.
    /// Since C# destructors automatically override Finalize, use a separate destructor for clean-up
    /// In the likely event that this object was...
    /// (a) ...not explicitly released, the garbage collector will do so during finalization
    /// (b) ...already released by explicit call to Dispose, the object has already marked its state to prevent redundant call during finalization
    /// </remarks>
    ~RasterTypeCameraPage()
    {
      try
      {
        // ReleaseComObject accepts only runtime-callable wrappers, so the IsComObject check keeps
        // managed objects out; any failure is swallowed because a finalizer must not throw.
        if (m_RasterType != null && System.Runtime.InteropServices.Marshal.IsComObject(m_RasterType))
          System.Runtime.InteropServices.Marshal.ReleaseComObject(m_RasterType);
        m_RasterType = null;
      }
      catch
      {
      }
    }
    #endregion

    /// <summary>
    /// Index passed to GetWindowLong/SetWindowLong to read or write a window's extended style bits.
    /// </summary>
    private const int GWL_EXSTYLE = -20;
    /// <summary>
    /// Extended style that lets dialog keyboard navigation step into a window's child windows.
    /// </summary>
    private const int WS_EX_CONTROLPARENT = 0x10000;

    [DllImport("user32.dll", SetLastError = true)]
    static extern int GetWindowLong(HandleRef hWnd, int id);

    [DllImport("user32.dll")]
    static extern int SetWindowLong(HandleRef hWnd, int id, int nVal);

    /// <summary>
    /// Runs once the grid's native window exists, then ORs WS_EX_CONTROLPARENT into the current
    /// extended style so the existing bits are kept while the grid is treated as a container for
    /// tab navigation.
    /// </summary>
    private void radialDistGrid_HandleCreated(object sender, EventArgs e)
    {
      if (radialDistGrid.Handle != IntPtr.Zero)
      {
        HandleRef currentStyle = new HandleRef(radialDistGrid, radialDistGrid.Handle);

        // Add the WS_EX_CONTROLPARENT style.
        SetWindowLong(currentStyle, GWL_EXSTYLE, GetWindowLong(currentStyle, GWL_EXSTYLE) | WS_EX_CONTROLPARENT);
      }
    }

    /// <summary>
    /// Sets the resource strings again on every load, after InitializeComponent has already
    /// assigned most of them.
    /// </summary>
    private void RasterTypeCameraPage_Load(object sender, EventArgs e)
    {
      camInfoGroupBox.Text = Resource.RasterType_CameraInformation;
      camIDLabel.Text = Resource.RasterType_CameraID;
      camModelLabel.Text = Resource.RasterType_CameraModel;
      flenLabel.Text = Resource.RasterType_FocalLength;
      ppaxLabel.Text = Resource.RasterType_PPAX;
      ppayLabel.Text = Resource.RasterType_PPAY;
      distTypeCombo.Text = Resource.RasterType_DistortionType;
      distLabel.Text = Resource.RasterType_DistMethod; ;
      k0Label.Text = Resource.RasterType_K0;
      k1Label.Text = Resource.RasterType_K1;
      k2Label.Text = Resource.RasterType_K2;
      radialDistance.Name = Resource.Property_RadialDistanceName;
      radialDistortion.Name = Resource.Property_RadialDistortionName;
      columnsLabel.Text = Resource.RasterType_Cols;
      rowsLabel.Text = Resource.RasterType_Rows;
      pxSizeLabel.Text = Resource.RasterType_PixelSize;      
    }

    /// <summary>
    /// The camera ID box is read-only, so only code can change its text and raise this event.
    /// </summary>
    private void camIDTextBox_TextChanged(object sender, EventArgs e)
    {
      m_dirtyFlag = true;
    }

    /// <summary>
    /// Indexes 0 and 1 match the two items added in InitializeComponent. Either choice fills
    /// columns, rows and pixel size from resources, and those assignments raise their own
    /// TextChanged handlers. Any other index, including -1 when nothing is selected, changes no
    /// fields.
    /// </summary>
    private void camModelComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      m_dirtyFlag = true;

      switch (camModelComboBox.SelectedIndex)
      {
        case 0:
          {
            camModelComboBox.Text = Resource.CameraModel_DSS322;
            columnsTextBox.Text = Resource.Camera_DSS322_Columns;
            rowsTextBox.Text = Resource.Camera_DSS322_Rows;
            pxSizeTextBox.Text = Resource.Camera_DSS322_PixelSize;
            break;
          }
        case 1:
          {
            camModelComboBox.Text = Resource.CameraModel_DSS439;
            columnsTextBox.Text = Resource.Camera_DSS439_Columns;
            rowsTextBox.Text = Resource.Camera_DSS439_Rows;
            pxSizeTextBox.Text = Resource.Camera_DSS439_PixelSize;
            break;
          }
        default:
          {
            break;
          }
      }
    }

    /// <summary>
    /// This and the handlers after it only mark the page dirty, with no site notification.
    /// </summary>
    private void fLenTextBox_TextChanged(object sender, EventArgs e)
    {
      m_dirtyFlag = true;
    }

    private void ppaxTextBox_TextChanged(object sender, EventArgs e)
    {
      m_dirtyFlag = true;
    }

    private void ppayTextBox_TextChanged(object sender, EventArgs e)
    {
      m_dirtyFlag = true;
    }

    private void K0TextBox_TextChanged(object sender, EventArgs e)
    {
      m_dirtyFlag = true;
    }

    private void K1TextBox_TextChanged(object sender, EventArgs e)
    {
      m_dirtyFlag = true;
    }

    private void K2TextBox_TextChanged(object sender, EventArgs e)
    {
      m_dirtyFlag = true;
    }

    private void columnsTextBox_TextChanged(object sender, EventArgs e)
    {
      m_dirtyFlag = true;
    }

    private void rowsTextBox_TextChanged(object sender, EventArgs e)
    {
      m_dirtyFlag = true;
    }

    private void psizeTextBox_TextChanged(object sender, EventArgs e)
    {
      m_dirtyFlag = true;
    }

    private void flenUnitsComBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      m_dirtyFlag = true;
    }

    private void ppaxUnitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      m_dirtyFlag = true;
    }

    private void ppayUnitsComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      m_dirtyFlag = true;
    }

    private void konComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      m_dirtyFlag = true;
    }

    private void pxSizeTextBox_TextChanged(object sender, EventArgs e)
    {
      m_dirtyFlag = true;
    }

    private void distTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
    {
      m_dirtyFlag = true;

      // Index 0 is the Konrady item and 1 the Radial item, in the order they are added to
      // distTypeCombo.
      int current = distTypeCombo.SelectedIndex;

      switch (current)
      {
        case 0:
          {
            // for the Konrady model, we do not show the table
            radialDistGrid.Hide();

            // show the konrady model related controls
            k0Label.Show();
            K0TextBox.Show();
            k1Label.Show();
            K1TextBox.Show();
            k2Label.Show();
            K2TextBox.Show();

            IDoubleArray radDist = new DoubleArray();
            IDoubleArray radDistortion = new DoubleArray();

            // coverity[string_null]
            string distAsString = "";
            string distortionAsString ="";

            // get the values within the ArrayGrid
            int count = radialDistGrid.Rows.Count;            
            // The table is converted only when the grid has more than three rows. The loop stops
            // at count-1 to skip the grid's trailing new-entry row. With count 4, rows 0 to 2 are
            // read. A row is dropped when either cell fails to parse, which keeps the two arrays
            // paired.
            if (count > 3)
            {
              for (int i = 0; i < count-1; i++)
              {              
                // EditedFormattedValue includes text still being typed in a cell that has not been
                // committed.
                distAsString = radialDistGrid[0, i].EditedFormattedValue.ToString();
                distortionAsString = radialDistGrid[1, i].EditedFormattedValue.ToString();

                double distValue, distortionValue;
                if (double.TryParse(distAsString, out distValue) && double.TryParse(distortionAsString, out distortionValue))
                {
                  radDist.Add(distValue);
                  radDistortion.Add(distortionValue);
                }
              }

              // Loads the distance/distortion pairs into the frame transform, which then reports
              // matching Konrady parameters. These come back as an object and are cast to a double
              // array, and the first three are shown.
              FrameXformClass fXformClass = new FrameXformClass();
              fXformClass.PutDistortionTable(radDist, radDistortion);

              object outKonrady = ((IFrameXform2)fXformClass).KonradyParameters;
              double[] outKonradyAsDouble = new double[5];
              outKonradyAsDouble = (double[])outKonrady;

              // Convert.ToString formats with the current culture. Writing the boxes raises their
              // TextChanged handlers.
              K0TextBox.Text = System.Convert.ToString(outKonradyAsDouble[0]);
              K1TextBox.Text = System.Convert.ToString(outKonradyAsDouble[1]);
              K2TextBox.Text = System.Convert.ToString(outKonradyAsDouble[2]);
            }            

            break;
          }
        // Switching to Radial only hides the coefficient boxes. Their text stays and is not turned
        // into table rows.
        case 1:
          {
            // for the Radial model, we show the table
            radialDistGrid.Show();

            k0Label.Hide();
            K0TextBox.Hide();
            k1Label.Hide();
            K1TextBox.Hide();
            k2Label.Hide();
            K2TextBox.Hide();        

            break;
          }
        // Covers -1 when nothing is selected: visibility and values stay as they are.
        default:
          break;
      }
    }

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Components are disposed only on an explicit Dispose and never from a finalizer. The base
      // class disposes the child controls.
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
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      this.camInfoGroupBox = new System.Windows.Forms.GroupBox();
      this.camModelComboBox = new System.Windows.Forms.ComboBox();
      this.camIDTextBox = new System.Windows.Forms.TextBox();
      this.camModelLabel = new System.Windows.Forms.Label();
      this.camIDLabel = new System.Windows.Forms.Label();
      this.flenLabel = new System.Windows.Forms.Label();
      this.ppaxLabel = new System.Windows.Forms.Label();
      this.ppayLabel = new System.Windows.Forms.Label();
      this.distLabel = new System.Windows.Forms.Label();
      this.fLenTextBox = new System.Windows.Forms.TextBox();
      this.ppaxTextBox = new System.Windows.Forms.TextBox();
      this.ppayTextBox = new System.Windows.Forms.TextBox();
      this.flenUnitsComBox = new System.Windows.Forms.ComboBox();
      this.ppaxUnitsComboBox = new System.Windows.Forms.ComboBox();
      this.ppayUnitsComboBox = new System.Windows.Forms.ComboBox();
      this.konComboBox = new System.Windows.Forms.ComboBox();
      this.K1TextBox = new System.Windows.Forms.TextBox();
      this.K0TextBox = new System.Windows.Forms.TextBox();
      this.k1Label = new System.Windows.Forms.Label();
      this.k0Label = new System.Windows.Forms.Label();
      this.K2TextBox = new System.Windows.Forms.TextBox();
      this.k2Label = new System.Windows.Forms.Label();
      this.columnsTextBox = new System.Windows.Forms.TextBox();
      this.columnsLabel = new System.Windows.Forms.Label();
      this.rowsLabel = new System.Windows.Forms.Label();
      this.rowsTextBox = new System.Windows.Forms.TextBox();
      this.pxSizeTextBox = new System.Windows.Forms.TextBox();
      this.pxSizeLabel = new System.Windows.Forms.Label();
      this.distTypeCombo = new System.Windows.Forms.ComboBox();
      this.distTypeLabel = new System.Windows.Forms.Label();
      this.radialDistGrid = new System.Windows.Forms.DataGridView();
      this.radialDistance = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.radialDistortion = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.camInfoGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radialDistGrid)).BeginInit();
      this.SuspendLayout();
      // 
      // camInfoGroupBox
      // 
      this.camInfoGroupBox.Controls.Add(this.camModelComboBox);
      this.camInfoGroupBox.Controls.Add(this.camIDTextBox);
      this.camInfoGroupBox.Controls.Add(this.camModelLabel);
      this.camInfoGroupBox.Controls.Add(this.camIDLabel);
      this.camInfoGroupBox.Location = new System.Drawing.Point(22, 15);
      this.camInfoGroupBox.Name = "camInfoGroupBox";
      this.camInfoGroupBox.Size = new System.Drawing.Size(443, 83);
      this.camInfoGroupBox.TabIndex = 27;
      this.camInfoGroupBox.TabStop = false;
      this.camInfoGroupBox.Text = Resource.RasterType_CameraInformation;
      // 
      // camModelComboBox
      // 
      this.camModelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.camModelComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.camModelComboBox.FormattingEnabled = true;
      this.camModelComboBox.Items.AddRange(new object[] {
            "DSS322",
            "DSS439"});
      this.camModelComboBox.Location = new System.Drawing.Point(154, 51);
      this.camModelComboBox.Name = "camModelComboBox";
      this.camModelComboBox.Size = new System.Drawing.Size(222, 21);
      this.camModelComboBox.TabIndex = 1;
      this.camModelComboBox.SelectedIndexChanged += new System.EventHandler(this.camModelComboBox_SelectedIndexChanged);
      // 
      // camIDTextBox
      // 
      this.camIDTextBox.Location = new System.Drawing.Point(155, 22);
      this.camIDTextBox.Name = "camIDTextBox";
      this.camIDTextBox.ReadOnly = true;
      this.camIDTextBox.Size = new System.Drawing.Size(221, 20);
      this.camIDTextBox.TabIndex = 2;
      this.camIDTextBox.Text = "DSS";
      this.camIDTextBox.TextChanged += new System.EventHandler(this.camIDTextBox_TextChanged);
      // 
      // camModelLabel
      // 
      this.camModelLabel.AutoSize = true;
      this.camModelLabel.Location = new System.Drawing.Point(17, 55);
      this.camModelLabel.Name = "camModelLabel";
      this.camModelLabel.Size = new System.Drawing.Size(78, 13);
      this.camModelLabel.TabIndex = 4;
      this.camModelLabel.Text = Resource.RasterType_CameraModel;
      // 
      // camIDLabel
      // 
      this.camIDLabel.AutoSize = true;
      this.camIDLabel.Location = new System.Drawing.Point(17, 25);
      this.camIDLabel.Name = "camIDLabel";
      this.camIDLabel.Size = new System.Drawing.Size(60, 13);
      this.camIDLabel.TabIndex = 5;
      this.camIDLabel.Text = Resource.RasterType_CameraID;
      // 
      // flenLabel
      // 
      this.flenLabel.AutoSize = true;
      this.flenLabel.Location = new System.Drawing.Point(24, 115);
      this.flenLabel.Name = "flenLabel";
      this.flenLabel.Size = new System.Drawing.Size(72, 13);
      this.flenLabel.TabIndex = 26;
      this.flenLabel.Text = Resource.RasterType_FocalLength;
      // 
      // ppaxLabel
      // 
      this.ppaxLabel.AutoSize = true;
      this.ppaxLabel.Location = new System.Drawing.Point(24, 144);
      this.ppaxLabel.Name = "ppaxLabel";
      this.ppaxLabel.Size = new System.Drawing.Size(41, 13);
      this.ppaxLabel.TabIndex = 25;
      this.ppaxLabel.Text = Resource.RasterType_PPAX;
      // 
      // ppayLabel
      // 
      this.ppayLabel.AutoSize = true;
      this.ppayLabel.Location = new System.Drawing.Point(24, 175);
      this.ppayLabel.Name = "ppayLabel";
      this.ppayLabel.Size = new System.Drawing.Size(41, 13);
      this.ppayLabel.TabIndex = 24;
      this.ppayLabel.Text = Resource.RasterType_PPAY;
      // 
      // distLabel
      // 
      this.distLabel.AutoSize = true;
      this.distLabel.Location = new System.Drawing.Point(24, 230);
      this.distLabel.Name = "distLabel";
      this.distLabel.Size = new System.Drawing.Size(205, 13);
      this.distLabel.TabIndex = 23;
      this.distLabel.Text = Resource.RasterType_DistMethod;
      // 
      // fLenTextBox
      // 
      this.fLenTextBox.Location = new System.Drawing.Point(177, 110);
      this.fLenTextBox.Name = "fLenTextBox";
      this.fLenTextBox.Size = new System.Drawing.Size(149, 20);
      this.fLenTextBox.TabIndex = 2;
      this.fLenTextBox.TextChanged += new System.EventHandler(this.fLenTextBox_TextChanged);
      // 
      // ppaxTextBox
      // 
      this.ppaxTextBox.Location = new System.Drawing.Point(177, 141);
      this.ppaxTextBox.Name = "ppaxTextBox";
      this.ppaxTextBox.Size = new System.Drawing.Size(149, 20);
      this.ppaxTextBox.TabIndex = 4;
      this.ppaxTextBox.TextChanged += new System.EventHandler(this.ppaxTextBox_TextChanged);
      // 
      // ppayTextBox
      // 
      this.ppayTextBox.Location = new System.Drawing.Point(177, 172);
      this.ppayTextBox.Name = "ppayTextBox";
      this.ppayTextBox.Size = new System.Drawing.Size(149, 20);
      this.ppayTextBox.TabIndex = 6;
      this.ppayTextBox.TextChanged += new System.EventHandler(this.ppayTextBox_TextChanged);
      // 
      // flenUnitsComBox
      // 
      this.flenUnitsComBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.flenUnitsComBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.flenUnitsComBox.FormattingEnabled = true;
      this.flenUnitsComBox.Items.AddRange(new object[] {
            Resource.Property_Centimeters,
            Resource.Property_Decimeters,
            Resource.Property_Millimeters,
            Resource.Property_Microns});
      this.flenUnitsComBox.Location = new System.Drawing.Point(345, 110);
      this.flenUnitsComBox.Name = "flenUnitsComBox";
      this.flenUnitsComBox.Size = new System.Drawing.Size(121, 21);
      this.flenUnitsComBox.TabIndex = 3;
      this.flenUnitsComBox.SelectedIndexChanged += new System.EventHandler(this.flenUnitsComBox_SelectedIndexChanged);
      // 
      // ppaxUnitsComboBox
      // 
      this.ppaxUnitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ppaxUnitsComboBox.FormattingEnabled = true;
      this.ppaxUnitsComboBox.Items.AddRange(new object[] {
            Resource.Property_Centimeters,
            Resource.Property_Decimeters,
            Resource.Property_Millimeters,
            Resource.Property_Microns});
      this.ppaxUnitsComboBox.Location = new System.Drawing.Point(345, 141);
      this.ppaxUnitsComboBox.Name = "ppaxUnitsComboBox";
      this.ppaxUnitsComboBox.Size = new System.Drawing.Size(121, 21);
      this.ppaxUnitsComboBox.TabIndex = 5;
      this.ppaxUnitsComboBox.SelectedIndexChanged += new System.EventHandler(this.ppaxUnitsComboBox_SelectedIndexChanged);
      // 
      // ppayUnitsComboBox
      // 
      this.ppayUnitsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.ppayUnitsComboBox.FormattingEnabled = true;
      this.ppayUnitsComboBox.Items.AddRange(new object[] {
            Resource.Property_Centimeters,
            Resource.Property_Decimeters,
            Resource.Property_Millimeters,
            Resource.Property_Microns});
      this.ppayUnitsComboBox.Location = new System.Drawing.Point(345, 172);
      this.ppayUnitsComboBox.Name = "ppayUnitsComboBox";
      this.ppayUnitsComboBox.Size = new System.Drawing.Size(121, 21);
      this.ppayUnitsComboBox.TabIndex = 7;
      this.ppayUnitsComboBox.SelectedIndexChanged += new System.EventHandler(this.ppayUnitsComboBox_SelectedIndexChanged);
      // 
      // konComboBox
      // 
      this.konComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.konComboBox.FormattingEnabled = true;
      this.konComboBox.Items.AddRange(new object[] {
            Resource.RasterType_KonradyUSGS,
            Resource.RasterType_KonradyESRI});
      this.konComboBox.Location = new System.Drawing.Point(298, 227);
      this.konComboBox.Name = "konComboBox";
      this.konComboBox.Size = new System.Drawing.Size(167, 21);
      this.konComboBox.TabIndex = 8;
      this.konComboBox.SelectedIndexChanged += new System.EventHandler(this.konComboBox_SelectedIndexChanged);
      // 
      // K1TextBox
      // 
      this.K1TextBox.Location = new System.Drawing.Point(177, 292);
      this.K1TextBox.Name = "K1TextBox";
      this.K1TextBox.Size = new System.Drawing.Size(288, 20);
      this.K1TextBox.TabIndex = 10;
      this.K1TextBox.TextChanged += new System.EventHandler(this.K1TextBox_TextChanged);
      // 
      // K0TextBox
      // 
      this.K0TextBox.Location = new System.Drawing.Point(177, 261);
      this.K0TextBox.Name = "K0TextBox";
      this.K0TextBox.Size = new System.Drawing.Size(288, 20);
      this.K0TextBox.TabIndex = 9;
      this.K0TextBox.TextChanged += new System.EventHandler(this.K0TextBox_TextChanged);
      // 
      // k1Label
      // 
      this.k1Label.AutoSize = true;
      this.k1Label.Location = new System.Drawing.Point(139, 295);
      this.k1Label.Name = "k1Label";
      this.k1Label.Size = new System.Drawing.Size(23, 13);
      this.k1Label.TabIndex = 21;
      this.k1Label.Text = Resource.RasterType_K1;
      // 
      // k0Label
      // 
      this.k0Label.AutoSize = true;
      this.k0Label.Location = new System.Drawing.Point(139, 264);
      this.k0Label.Name = "k0Label";
      this.k0Label.Size = new System.Drawing.Size(23, 13);
      this.k0Label.TabIndex = 22;
      this.k0Label.Text = Resource.RasterType_K0;
      // 
      // K2TextBox
      // 
      this.K2TextBox.Location = new System.Drawing.Point(177, 323);
      this.K2TextBox.Name = "K2TextBox";
      this.K2TextBox.Size = new System.Drawing.Size(288, 20);
      this.K2TextBox.TabIndex = 11;
      this.K2TextBox.TextChanged += new System.EventHandler(this.K2TextBox_TextChanged);
      // 
      // k2Label
      // 
      this.k2Label.AutoSize = true;
      this.k2Label.Location = new System.Drawing.Point(139, 326);
      this.k2Label.Name = "k2Label";
      this.k2Label.Size = new System.Drawing.Size(23, 13);
      this.k2Label.TabIndex = 20;
      this.k2Label.Text = Resource.RasterType_K2;
      // 
      // columnsTextBox
      // 
      this.columnsTextBox.Location = new System.Drawing.Point(298, 352);
      this.columnsTextBox.Name = "columnsTextBox";
      this.columnsTextBox.Size = new System.Drawing.Size(168, 20);
      this.columnsTextBox.TabIndex = 12;
      this.columnsTextBox.TextChanged += new System.EventHandler(this.columnsTextBox_TextChanged);
      // 
      // columnsLabel
      // 
      this.columnsLabel.AutoSize = true;
      this.columnsLabel.Location = new System.Drawing.Point(24, 355);
      this.columnsLabel.Name = "columnsLabel";
      this.columnsLabel.Size = new System.Drawing.Size(138, 13);
      this.columnsLabel.TabIndex = 18;
      this.columnsLabel.Text = Resource.RasterType_Cols;
      // 
      // rowsLabel
      // 
      this.rowsLabel.AutoSize = true;
      this.rowsLabel.Location = new System.Drawing.Point(24, 382);
      this.rowsLabel.Name = "rowsLabel";
      this.rowsLabel.Size = new System.Drawing.Size(123, 13);
      this.rowsLabel.TabIndex = 17;
      this.rowsLabel.Text = Resource.RasterType_Rows;
      // 
      // rowsTextBox
      // 
      this.rowsTextBox.Location = new System.Drawing.Point(298, 379);
      this.rowsTextBox.Name = "rowsTextBox";
      this.rowsTextBox.Size = new System.Drawing.Size(168, 20);
      this.rowsTextBox.TabIndex = 13;
      this.rowsTextBox.TextChanged += new System.EventHandler(this.rowsTextBox_TextChanged);
      // 
      // pxSizeTextBox
      // 
      this.pxSizeTextBox.Location = new System.Drawing.Point(298, 407);
      this.pxSizeTextBox.Name = "pxSizeTextBox";
      this.pxSizeTextBox.Size = new System.Drawing.Size(168, 20);
      this.pxSizeTextBox.TabIndex = 14;
      this.pxSizeTextBox.TextChanged += new System.EventHandler(this.pxSizeTextBox_TextChanged);
      // 
      // pxSizeLabel
      // 
      this.pxSizeLabel.AutoSize = true;
      this.pxSizeLabel.Location = new System.Drawing.Point(24, 410);
      this.pxSizeLabel.Name = "pxSizeLabel";
      this.pxSizeLabel.Size = new System.Drawing.Size(101, 13);
      this.pxSizeLabel.TabIndex = 29;
      this.pxSizeLabel.Text = Resource.RasterType_PixelSize;
      // 
      // distTypeCombo
      // 
      this.distTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.distTypeCombo.FormattingEnabled = true;
      this.distTypeCombo.Items.AddRange(new object[] {
            Resource.RasterType_DistortionTypeKonrady,
            Resource.RasterType_DistortionTypeRadial});
      this.distTypeCombo.Location = new System.Drawing.Point(298, 200);
      this.distTypeCombo.Name = "distTypeCombo";
      this.distTypeCombo.Size = new System.Drawing.Size(167, 21);
      this.distTypeCombo.TabIndex = 30;
      this.distTypeCombo.SelectedIndexChanged += new System.EventHandler(this.distTypeCombo_SelectedIndexChanged);
      // 
      // distTypeLabel
      // 
      this.distTypeLabel.AutoSize = true;
      this.distTypeLabel.Location = new System.Drawing.Point(24, 203);
      this.distTypeLabel.Name = "distTypeLabel";
      this.distTypeLabel.Size = new System.Drawing.Size(93, 13);
      this.distTypeLabel.TabIndex = 31;
      this.distTypeLabel.Text = Resource.RasterType_DistortionType;
      // 
      // radialDistGrid
      // 
      this.radialDistGrid.AllowUserToResizeColumns = false;
      this.radialDistGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.radialDistGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.radialDistance,
            this.radialDistortion});
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.radialDistGrid.DefaultCellStyle = dataGridViewCellStyle1;
      this.radialDistGrid.Location = new System.Drawing.Point(27, 261);
      this.radialDistGrid.Name = "radialDistGrid";
      this.radialDistGrid.Size = new System.Drawing.Size(439, 82);
      this.radialDistGrid.TabIndex = 32;
      this.radialDistGrid.HandleCreated += new System.EventHandler(this.radialDistGrid_HandleCreated);
      // 
      // radialDistance
      // 
      this.radialDistance.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.radialDistance.HeaderText = Resource.Property_RadialDistanceName;
      this.radialDistance.Name = "radialDistance";
      this.radialDistance.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.radialDistance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // radialDistortion
      // 
      this.radialDistortion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.radialDistortion.HeaderText = Resource.Property_RadialDistortionName;
      this.radialDistortion.Name = "radialDistortion";
      this.radialDistortion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.radialDistortion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      // 
      // RasterTypeCameraPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(490, 443);
      this.Controls.Add(this.radialDistGrid);
      this.Controls.Add(this.distTypeCombo);
      this.Controls.Add(this.distTypeLabel);
      this.Controls.Add(this.pxSizeTextBox);
      this.Controls.Add(this.pxSizeLabel);
      this.Controls.Add(this.rowsTextBox);
      this.Controls.Add(this.rowsLabel);
      this.Controls.Add(this.columnsTextBox);
      this.Controls.Add(this.columnsLabel);
      this.Controls.Add(this.K2TextBox);
      this.Controls.Add(this.k2Label);
      this.Controls.Add(this.K1TextBox);
      this.Controls.Add(this.K0TextBox);
      this.Controls.Add(this.k1Label);
      this.Controls.Add(this.k0Label);
      this.Controls.Add(this.konComboBox);
      this.Controls.Add(this.ppayUnitsComboBox);
      this.Controls.Add(this.ppaxUnitsComboBox);
      this.Controls.Add(this.flenUnitsComBox);
      this.Controls.Add(this.ppayTextBox);
      this.Controls.Add(this.ppaxTextBox);
      this.Controls.Add(this.fLenTextBox);
      this.Controls.Add(this.distLabel);
      this.Controls.Add(this.ppayLabel);
      this.Controls.Add(this.ppaxLabel);
      this.Controls.Add(this.flenLabel);
      this.Controls.Add(this.camInfoGroupBox);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "RasterTypeCameraPage";
      this.Text = "RasterTypeCameraPage";
      this.Load += new System.EventHandler(this.RasterTypeCameraPage_Load);
      this.camInfoGroupBox.ResumeLayout(false);
      this.camInfoGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.radialDistGrid)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.GroupBox camInfoGroupBox;
    private System.Windows.Forms.Label camModelLabel;
    private System.Windows.Forms.Label camIDLabel;
    private System.Windows.Forms.Label flenLabel;
    private System.Windows.Forms.Label ppaxLabel;
    private System.Windows.Forms.Label ppayLabel;
    private System.Windows.Forms.Label distLabel;
    private System.Windows.Forms.Label k1Label;
    private System.Windows.Forms.Label k0Label;
    private System.Windows.Forms.Label k2Label;
    private System.Windows.Forms.Label columnsLabel;
    private System.Windows.Forms.Label rowsLabel;
    /// <summary>
    /// Input controls are public so code outside the form can fill and read them, while the labels
    /// stay private.
    /// </summary>
    public System.Windows.Forms.TextBox camIDTextBox;
    public System.Windows.Forms.TextBox fLenTextBox;
    public System.Windows.Forms.TextBox ppaxTextBox;
    public System.Windows.Forms.TextBox ppayTextBox;
    public System.Windows.Forms.ComboBox flenUnitsComBox;
    public System.Windows.Forms.ComboBox ppaxUnitsComboBox;
    public System.Windows.Forms.ComboBox ppayUnitsComboBox;
    public System.Windows.Forms.ComboBox konComboBox;
    public System.Windows.Forms.TextBox K1TextBox;
    public System.Windows.Forms.TextBox K0TextBox;
    public System.Windows.Forms.TextBox K2TextBox;
    public System.Windows.Forms.TextBox columnsTextBox;
    public System.Windows.Forms.TextBox rowsTextBox;
    public System.Windows.Forms.TextBox pxSizeTextBox;
    private System.Windows.Forms.Label pxSizeLabel;
    public System.Windows.Forms.ComboBox camModelComboBox;
    public System.Windows.Forms.ComboBox distTypeCombo;
    private System.Windows.Forms.Label distTypeLabel;
    public System.Windows.Forms.DataGridView radialDistGrid;
    private System.Windows.Forms.DataGridViewTextBoxColumn radialDistance;
    private System.Windows.Forms.DataGridViewTextBoxColumn radialDistortion;
  }
}
