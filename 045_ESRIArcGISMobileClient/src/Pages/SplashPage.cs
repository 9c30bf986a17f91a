/*
 * Shows one shared splash form during application start, with an image, a version caption and a
 * status line. Static methods manage that single instance. ShowSplash creates it on first use,
 * shows it and makes it the current form, and UpdateStatus rewrites the status text. CloseSplash
 * waits out the rest of a two-second minimum counted from activation, re-shows a ChooseProjectPage
 * if that is the current form, and then disposes the splash. The Activated handler writes
 * m_shownTickCount, which CloseSplash reads.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;

using ESRI.ArcGIS.Mobile.SpatialReferences;
using ESRI.ArcGIS.Mobile.Client.Controls;
using System.Drawing;

using Microsoft.WindowsCE.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Pages
{
  /// <summary>
  /// Summary description for SplashPage.
  /// </summary>
  class SplashPage : Form
  {
    private System.ComponentModel.IContainer components;
    private MainMenu mainMenu1;
    private ESRI.ArcGIS.Mobile.Client.Controls.DynamicPanel DynamicPanel;

    /// <summary>
    /// Stays -1 until the Activated handler stores Environment.TickCount; CloseSplash subtracts it
    /// from the current tick count.
    /// </summary>
    private static int m_shownTickCount = -1;
    /// <summary>
    /// Milliseconds.
    /// </summary>
    private static int m_minimumShowTime = 2000; // 2 sec
    /// <summary>
    /// Null before ShowSplash and after CleanUp; SplashShown reports exactly this.
    /// </summary>
    private static SplashPage m_staticInstance = null;

    private PictureBox m_splashPictureBox;
    private ExtendedLabel m_statusLabel;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Windows Forms Designer generated code
    /// <summary>
    /// This method is required for Windows Forms designer support.
    /// Do not change the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashPage));
      this.mainMenu1 = new System.Windows.Forms.MainMenu();
      this.DynamicPanel = new ESRI.ArcGIS.Mobile.Client.Controls.DynamicPanel();
      this.SuspendLayout();
      // 
      // DynamicPanel
      // 
      resources.ApplyResources(this.DynamicPanel, "DynamicPanel");
      this.DynamicPanel.ControlFocusNavigator = null;
      this.DynamicPanel.GeneralFont = null;
      this.DynamicPanel.GroupingFont = null;
      this.DynamicPanel.Name = "DynamicPanel";
      this.DynamicPanel.TabStop = false;
      // 
      // SplashPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.SystemColors.ControlLight;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.DynamicPanel);
      this.Name = "SplashPage";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.ResumeLayout(false);

    }
    #endregion
    public SplashPage()
    {
      InitializeComponent();
      DynamicPanel.TabStop = true;
      this.DynamicPanel.AddLabel("");
      this.m_splashPictureBox = new PictureBox();
      this.m_splashPictureBox.Image = Utility.GetResourceIcon("Splash", IconSize.Large);
      this.m_splashPictureBox.Height = this.m_splashPictureBox.Image.Height;
      this.m_splashPictureBox.Width = this.m_splashPictureBox.Image.Width;
      this.m_splashPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
      this.DynamicPanel.AddControl(m_splashPictureBox);
      // Shifting right by one halves the spare width, which centres the picture; the image width
      // equals the box width set just above.
      this.m_splashPictureBox.Left = (this.DynamicPanel.Width - this.m_splashPictureBox.Image.Width) >> 1;
      Attribute[] pAttrs = Attribute.GetCustomAttributes(Assembly.GetExecutingAssembly(), typeof(AssemblyFileVersionAttribute));
      // Takes the first AssemblyFileVersionAttribute of the executing assembly; its Version string
      // is shown under the caption.
      AssemblyFileVersionAttribute va = (AssemblyFileVersionAttribute)pAttrs[0];
      this.DynamicPanel.AddCenteredLabel(Properties.Resources.AboutPageElteLixMobile + "\r\n" + va.Version, 8, FontStyle.Regular, System.Drawing.SystemColors.MenuText, 4);
      m_statusLabel = new ExtendedLabel();
      m_statusLabel.HorizontalStringAlignment = StringAlignment.Center;
      m_statusLabel.ForeColor = System.Drawing.SystemColors.MenuText;
      m_statusLabel.Text = string.Empty;
      // Starts empty; UpdateStatus fills it later.
      this.DynamicPanel.AddControl(m_statusLabel, 0, 3);
    }
    /// <summary>
    /// Releases the image, picture box, panel and status label; the base call sits in finally so
    /// closing still completes if one of these disposals throws.
    /// </summary>
    protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
    {
      try
      {
        m_splashPictureBox.Image.Dispose();
        m_splashPictureBox.Dispose();
        DynamicPanel.ClearDynamicControls();
        DynamicPanel.Dispose();
        m_statusLabel.Dispose();
      }
      finally
      {
        base.OnClosing(e);
      }
    }

    #region static methods
    /// <summary>
    /// A second call reuses the existing instance, so the Activated handler is attached only once.
    /// </summary>
    internal static void ShowSplash()
    {
      if (m_staticInstance == null)
      {
        m_staticInstance = new SplashPage();
        m_staticInstance.ControlBox = false;
        m_staticInstance.Activated += new EventHandler(m_staticInstance_Activated);
      }
      m_staticInstance.Show();
      MobileApplication.Current.CurrentForm = m_staticInstance;
      UpdateStatus(Properties.Resources.InitializingArcGISMobileEllipsis);
      m_staticInstance.DynamicPanel.Focus();
      // Pumps pending messages so the form and its status text paint before the caller goes on
      // with start-up work.
      Application.DoEvents();
    }

    static void m_staticInstance_Activated(object sender, EventArgs e)
    {
      SplashPage.m_shownTickCount = Environment.TickCount;
    }

    internal static bool SplashShown
    {
      get
      {
        return m_staticInstance != null;
      }
    }

    internal static void UpdateStatus(string status)
    {
      // Does nothing before ShowSplash or after the splash has been cleaned up.
      if (m_staticInstance == null)
        return;
      m_staticInstance.m_statusLabel.Text = status;
      Application.DoEvents();
    }

    internal static void CloseSplash()
    {
      if (m_staticInstance != null)
      {
        SplashPage instance = m_staticInstance;
        // Locks the captured local rather than the field, because CleanUp sets the field to null
        // before Monitor.Exit runs.
        Monitor.Enter(instance);
        try
        {
          int elapsed = Environment.TickCount - m_shownTickCount;
          if (elapsed < m_minimumShowTime)
          {
            // Worked case: elapsed 500 gives diff 1500 and eachUnit 50, so 30 sleeps of 50 ms.
            // Integer division drops the remainder, so a diff of 1519 still sleeps only 1500 ms.
            int diff = m_minimumShowTime - elapsed;
            int slice = 30;
            int eachUnit = diff / slice;
            for (int i = 0; i < slice; i++)
            {
              System.Threading.Thread.Sleep(eachUnit);
            }
          }
          // Any exception from re-showing the project page is swallowed. The finally block always
          // calls CleanUp, which does nothing if CleanUp already ran above.
          try
          {
            // Check if current form is ChooseProjectPage
            if (MobileApplication.Current.CurrentForm != null && MobileApplication.Current.CurrentForm is ChooseProjectPage)
            {
              // Show choose project form
              MobileApplication.Current.CurrentForm.Visible = true;
              MobileApplication.Current.CurrentForm.Enabled = true;
              CleanUp();
              // Show Taskbar
              Utility.MoveTaskBar(true, MobileApplication.Current.CurrentForm);
            }
          }
          catch
          { }
          finally
          {
            CleanUp();
          }
        }
        finally
        {
          Monitor.Exit(instance);
        }
      }
    }

    /// <summary>
    /// Close raises OnClosing, which disposes the child controls. Setting the field to null makes
    /// SplashShown false and lets ShowSplash build a fresh form.
    /// </summary>
    private static void CleanUp()
    {
      if (m_staticInstance != null)
      {
        m_staticInstance.Close();
        m_staticInstance.Dispose();
        m_staticInstance = null;
      }
    }
    #endregion
  }
}
