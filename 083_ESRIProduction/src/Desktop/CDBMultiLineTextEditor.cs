/*
 * User control that wraps a text box with a hint label drawn over it, shown while there is no
 * text. Writes to Text go through SetText, and the key and text handlers hide the hint as the user
 * types and show it again when backspace empties the box. Apart from SetText with an empty value,
 * backspace is the only thing that brings the hint back, so clearing the text in any other way
 * leaves it hidden.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices; 
using System.ComponentModel; 
using System.Drawing;
using ESRI.ArcGIS.ADF.CATIDs;

namespace ESRI.Production.Desktop 
{
    [Guid("8D4CDAD7-C5B4-33A1-ACB1-B78EABBD0C4C")]
    public class CDBMultiLineTextEditor : UserControl
    {

        /// <summary>
        /// The designer code wires the text box's TextChanged and KeyUp events to the handlers
        /// below. It adds the label before the text box, which places the label in front in
        /// z-order.
        /// </summary>
        public CDBMultiLineTextEditor() 
        {
            InitializeComponent();
        }

        #region Public Methods
              
        /// <summary>
        /// The getter reads the inner text box directly, so it reflects typed input, not just the
        /// last value set.
        /// </summary>
        public override string Text
        {
            get
            {
                return m_oTextBox.Text;
            }
            set
            {
                SetText(value);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// This handler only ever hides the hint; showing it again is left to the backspace handler
        /// and SetText.
        /// </summary>
        private void m_oTextBox_TextChanged(object sender, System.EventArgs e)
      {
         try
         {
            // if the text box's text is not empty, hide the help label
            if ((null != m_oTextBox.Text) && (m_oTextBox.Text.Length > 0))
            {
               m_oHelpLabel.Visible = false;
            }
         }
         catch (Exception ex)
         {
            Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
         }
      }

        /// <summary>
        /// base.OnKeyUp raises this control's own KeyUp event, passing on the inner text box's key
        /// arguments so outer code sees the keystroke.
        /// </summary>
        private void m_oTextBox_KeyUp(object sender, KeyEventArgs e)
      {
         try
         {
            // Display the help label if the user pressed the backspace key and the
            // current text contains no characters.
            if (e.KeyCode == Keys.Back)
            {
               if ((null == m_oTextBox.Text) || (0 == m_oTextBox.Text.Length))
               {
                  m_oHelpLabel.Visible = true;
               }
            } 

            // Allow the upper level control to see the key event
            base.OnKeyUp(e);
         }
         catch (Exception ex)
         {
            Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
         }

         
      }

        /// <summary>
        /// Assigning a non-empty value fires TextChanged, which hides the hint, and the colour and
        /// alignment are reset first. Clearing does not hide it, so the else branch shows the hint
        /// explicitly.
        /// </summary>
        private void SetText(string value)
        {
         try
         {
            // A null or empty value clears the text box and shows the hint.
            if ((null != value) && (0 < value.Length))
          {
                m_oTextBox.ForeColor = SystemColors.WindowText;
                m_oTextBox.TextAlign = HorizontalAlignment.Left;
           m_oTextBox.Text = value;
           m_oTextBox.SelectedText = "";
         }
         else
         {
            m_oTextBox.Text = string.Empty;
            // Display the "no value" help string
            m_oHelpLabel.Visible = true;
         }
      }
      
         catch (Exception ex)
         {
            Engine.ExceptionHandler.HandleException(this.GetType().Namespace, ex);
         }
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDBMultiLineTextEditor));
            this.m_oTextBox = new System.Windows.Forms.TextBox();
            this.m_oHelpLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_oTextBox
            // 
            resources.ApplyResources(this.m_oTextBox, "m_oTextBox");
            this.m_oTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.m_oTextBox.Name = "m_oTextBox";
            this.m_oTextBox.TextChanged += new System.EventHandler(this.m_oTextBox_TextChanged);
            this.m_oTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.m_oTextBox_KeyUp);
            // 
            // m_oHelpLabel
            // 
            resources.ApplyResources(this.m_oHelpLabel, "m_oHelpLabel");
            this.m_oHelpLabel.BackColor = System.Drawing.SystemColors.Window;
            this.m_oHelpLabel.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.m_oHelpLabel.Name = "m_oHelpLabel";
            // 
            // CDBMultiLineTextEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.m_oHelpLabel);
            this.Controls.Add(this.m_oTextBox);
            this.Name = "CDBMultiLineTextEditor";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
      #endregion

        #region Private Variables
        /// <summary>
        /// Holds the actual text; the control's Text property reads from it and writes to it.
        /// </summary>
        private System.Windows.Forms.TextBox m_oTextBox;
        /// <summary>
        /// Placeholder hint whose visibility is toggled only by the handlers and SetText.
        /// </summary>
        private System.Windows.Forms.Label m_oHelpLabel;
        #endregion  
    }
}
