/*
 * A read-only, non-wrapping Courier New log window that stretches with the form. Callers add lines
 * with SetText, which appends, scrolls to the end and tries to focus the box. SetCaption changes
 * the title, and ClearText empties the log. Each of these methods catches any exception and
 * returns false rather than letting it propagate, and returns true otherwise. The class also
 * declares a user32 SetParent import and a thread field.
 */
#pragma warning disable 1591

namespace ESRI.ImageServer.ServiceEditorApp
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;

    [Guid("AB01A32D-BF19-33B9-B80D-8DFAD846FE8F")]
    public class LoggingForm : Form
    {
        private Thread myWorkerThread;
        /// <summary>
        /// SetLastError lets a caller read the Win32 error through Marshal.GetLastWin32Error after
        /// the call.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        private static extern long SetParent(long hWndChild, long hWndNewParent);
        public LoggingForm()
        {
            InitializeComponent();
        }

        /// <summary>Clean up any resources being used.</summary>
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
        private System.ComponentModel.IContainer components;

        [AccessedThroughProperty("uiRichTxtResult")]
        private RichTextBox _uiRichTxtResult;
        internal virtual RichTextBox uiRichTxtResult
        {
            [DebuggerNonUserCode]
            get
            {
                return _uiRichTxtResult;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                _uiRichTxtResult = value;
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.uiRichTxtResult = new RichTextBox();
            this.SuspendLayout();
            //
            //uiRichTxtResult
            //
            this.uiRichTxtResult.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.uiRichTxtResult.AutoSize = true;
            this.uiRichTxtResult.BackColor = Color.White;
            this.uiRichTxtResult.Font = new Font("Courier New", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.uiRichTxtResult.ForeColor = Color.Black;
            this.uiRichTxtResult.Location = new Point(0, 0);
            this.uiRichTxtResult.Name = "uiRichTxtResult";
            this.uiRichTxtResult.ReadOnly = true;
            this.uiRichTxtResult.Size = new Size(608, 120);
            this.uiRichTxtResult.TabIndex = 6;
            this.uiRichTxtResult.Text = "";
            this.uiRichTxtResult.WordWrap = false;
            //
            //LoggingForm
            //
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(608, 118);
            this.Controls.Add(uiRichTxtResult);
            this.KeyPreview = true;
            this.Name = "LoggingForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "LoggingForm";
            this.ResumeLayout(false);
        }

        public bool SetText(string TextString)
        {
            try
            {
                // Each call adds its own CRLF, so SetText("a") then SetText("b") leaves
                // "a\r\nb\r\n" in the box.
                uiRichTxtResult.AppendText(TextString + "\r\n");
                // AppendText leaves the caret at the end, so this scrolls the newest line into
                // view.
                uiRichTxtResult.ScrollToCaret();
                // A focus failure is swallowed on its own, so the append still reports success.
                try
                {
                    uiRichTxtResult.Focus();
                }
                catch (Exception ex)
                {
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any failure to append, for example on a disposed control, is reported as false.
                return false;
            }
        }

        public bool SetCaption(string TextString)
        {
            try
            {
                // This sets the form's title bar text.
                this.Text = TextString;
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool ClearText()
        {
            try
            {
                // Clearing Text drops all logged lines; later SetText calls start again from an
                // empty box.
                uiRichTxtResult.Text = "";
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
