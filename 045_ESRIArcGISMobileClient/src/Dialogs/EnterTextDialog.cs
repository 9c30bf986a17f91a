/*
 * A full-screen dialog that asks for one text value. The parameterless constructor builds the
 * controls and, on touch-screen devices only, creates an InputPanel. The other constructors chain
 * through it to set the prompt, the initial text, multi-line mode and the maximum length. OnLoad
 * hides the prompt area when the prompt is empty and selects all existing text. Both soft keys
 * disable the input panel before the base handling runs. StringValue reads the edited text.
 */
using System;
using System.Windows.Forms;

using Microsoft.WindowsCE.Forms;

using ESRI.ArcGIS.Mobile.Client.Controls;
using ESRI.ArcGIS.Mobile.Client.Controls.Groups;

namespace ESRI.ArcGIS.Mobile.Client.Dialogs
{
  public sealed class EnterTextDialog : Dialog
  {
    /// <summary>
    /// This stays null on non-touch devices, so every use checks for null first.
    /// </summary>
    InputPanel m_inputPanel;
    private System.ComponentModel.IContainer components = null;
    private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBox m_textBox;
    private System.Windows.Forms.Panel panel2;
    private ESRI.ArcGIS.Mobile.Client.Controls.ExtendedLabel promptLabel;
    private System.Windows.Forms.Panel panel1;

    /// <summary>
    /// Initializes a new instance of the <see cref="EnterTextDialog"/> class.
    /// </summary>
    /// <param name="promptString">The prompt string.</param>
    public EnterTextDialog(string promptString)
      : this()
    {
      promptLabel.Text = promptString;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="EnterTextDialog"/> class.
    /// </summary>
    public EnterTextDialog()
      : base()
    {
      InitializeComponent();

      // Don't use the InputPanel on a desktop pc, although it will work fine
      if (ESRI.ArcGIS.Mobile.Native.WindowsApi.IsTouchScreen)
        m_inputPanel = new InputPanel();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="EnterTextDialog"/> class.
    /// </summary>
    /// <param name="currentValue">The current value.</param>
    /// <param name="multiLine">if set to <c>true</c> the edit box is multi-line otherwise it is single-line.</param>
    /// <param name="maxLength">Maximum number of characters.</param>
    public EnterTextDialog(string currentValue, bool multiLine, int maxLength)
      : this((object)currentValue, multiLine, maxLength)
    {
    }

    internal EnterTextDialog(object currentValue, bool multiLine, int maxLength)
      : this(currentValue, multiLine)
    {
      // A maxLength of zero or less leaves the text box's own limit in place. The constructor that
      // takes maxLength first assigns it without this check.
      if (maxLength > 0)
      {
        m_textBox.MaxLength = maxLength;
      }
    }
    internal EnterTextDialog(int maxLength, object currentValue)
      : this(currentValue, true)
    {
      m_textBox.MaxLength = maxLength;
    }

    /// <summary>
    /// Both null and DBNull.Value show as empty text, so a database null field value can be passed
    /// in directly.
    /// </summary>
    internal EnterTextDialog(object currentValue, bool multiline)
      : this()
    {
      if ((currentValue != null) && (currentValue != DBNull.Value))
        m_textBox.Text = currentValue.ToString();
      else
        m_textBox.Text = string.Empty;

      if (m_inputPanel != null)
        m_inputPanel.Enabled = true;
      m_textBox.Multiline = multiline;
      // On touch screens the text box fills its panel.
      if (ESRI.ArcGIS.Mobile.Native.WindowsApi.IsTouchScreen)
        m_textBox.Dock = DockStyle.Fill;
    }

    protected override void OnLoad(EventArgs e)
    {
      // An empty prompt hides both the label and its panel, so the text box takes the space.
      if (string.IsNullOrEmpty(promptLabel.Text))
      {
        this.panel2.Visible = false;
        this.promptLabel.Visible = false;
      }
      else
      {
        this.panel2.Visible = true;
        this.promptLabel.Visible = true;
      }

      // Selecting all the text lets the first keystroke replace the current value.
      m_textBox.SelectAll();
      SipPref.SIPPref.Enable(panel1.Handle);
    }

    /// <summary>
    /// Gets or sets the Caption text.
    /// </summary>
    public string Caption
    {
      get
      {
        return TitleBar.Text;
      }
      set
      {
        TitleBar.Text = value;
      }
    }

    /// <summary>
    /// Gets the text the user entered as a string.
    /// </summary>
    public string StringValue
    {
      get
      {
        return m_textBox.Text;
      }
    }

    /// <summary>
    /// The input panel is turned off before the base soft-key handling runs, so the on-screen
    /// keyboard does not stay up.
    /// </summary>
    protected override void LeftSoftKeyClick(object sender, EventArgs e)
    {
      if (m_inputPanel != null)
        m_inputPanel.Enabled = false;
      base.LeftSoftKeyClick(sender, e);
    }

    /// <summary>
    /// Same as the left soft key: the input panel is turned off before the base handling runs.
    /// </summary>
    protected override void RightSoftKeyClick(object sender, EventArgs e)
    {
      if (m_inputPanel != null)
        m_inputPanel.Enabled = false;
      base.RightSoftKeyClick(sender, e);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnterTextDialog));
      this.m_textBox = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBox();
      this.panel2 = new System.Windows.Forms.Panel();
      this.promptLabel = new ESRI.ArcGIS.Mobile.Client.Controls.ExtendedLabel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.panel2.SuspendLayout();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // TitleBar
      // 
      resources.ApplyResources(this.TitleBar, "TitleBar");
      // 
      // m_textBox
      // 
      resources.ApplyResources(this.m_textBox, "m_textBox");
      this.m_textBox.ForeColor = System.Drawing.SystemColors.ControlText;
      this.m_textBox.Mode = ESRI.ArcGIS.Mobile.Client.Controls.ExtendedTextBoxMode.String;
      this.m_textBox.Name = "m_textBox";
      this.m_textBox.TipText = null;
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.promptLabel);
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.Name = "panel2";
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
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.m_textBox);
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Name = "panel1";
      // 
      // EnterTextDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.panel2);
      this.Name = "EnterTextDialog";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Controls.SetChildIndex(this.TitleBar, 0);
      this.Controls.SetChildIndex(this.panel2, 0);
      this.Controls.SetChildIndex(this.panel1, 0);
      this.panel2.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
