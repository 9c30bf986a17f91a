/*
 * Menu item bound to one ArcGIS command. SetCommand creates the command against the application
 * and takes the caption and image from it. Hovering shows the command's message in a tool-tip
 * form, painting keeps the item's enabled state in step with the command, and clicks reach the
 * command only while it is enabled. Dispose releases the command, whether it is a managed object
 * or a COM object.
 */
using System;
using System.Windows.Forms;

using System.Drawing;
using System.Drawing.Imaging;

using System.Runtime.InteropServices;

using ESRI.ArcGIS.Controls;

using ESRI.Production.Engine;
using ESRI.ArcGIS.Framework;
using ESRI.Production.Desktop;
using ESRI.ArcGIS.ADF.CATIDs;

namespace ESRI.ArcGIS.SystemUI
{
    /// <summary>
    /// Summary description for CommandMenuItem.
    /// </summary>
    [ComVisible(false)]
    public class CommandMenuItem : ToolStripMenuItem
    {
        #region Win32
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr LoadLibraryEx(String lpFileName, IntPtr hFile, UInt32 dwFlags);

        [DllImport("kernel32.dll")]
        static extern IntPtr FindResource(IntPtr hModule, int lpID, string lpType);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr LoadResource(IntPtr hModule, IntPtr hResInfo);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern uint SizeofResource(IntPtr hModule, IntPtr hResInfo);
        #endregion

        protected ICommand m_ipCommand;
        protected Brush m_TextColorBrush;
        private Image m_Bitmap;
        private ToolTipFrm m_ToolTipForm;

        public CommandMenuItem()
        {
            m_ToolTipForm = new ToolTipFrm();
        }

        public void SetCommand(ICommand ipCommand, IApplication ipApp)
        {
            try
            {
                m_ipCommand = ipCommand;
                // OnCreate runs before Caption, Name and Bitmap are read.
                m_ipCommand.OnCreate(ipApp);

                if (m_ipCommand.Caption != "")
                    this.Text = m_ipCommand.Caption;
                else
                    this.Text = m_ipCommand.Name;

                // Mnemonic ampersands are dropped and underscores become spaces, so a caption of
                // "&Zoom_To" shows as "Zoom To".
                this.Text = this.Text.Replace("&", "");
                this.Text = this.Text.Replace("_", " ");

                int iHBitmap = m_ipCommand.Bitmap;
                // A zero handle means there is no image; m_Bitmap then keeps its earlier value,
                // which is null for a new item.
                if (0 != iHBitmap)
                    m_Bitmap = BitmapConverterUtilities.FromHBitmap16(new System.IntPtr(iHBitmap));
                this.Image = m_Bitmap;
            }
            catch (System.Exception ex)
            {
                // Failures are shown to the user in a message box and not rethrown.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }

        protected override void OnMouseHover(EventArgs e)
        {
            IWin32Window oWin32Window = Control.FromHandle(this.Parent.Handle);

            // A tool tip is shown only when the command exists and has a caption and a message,
            // and the message is neither empty nor a single space.
            if (null == m_ipCommand || null == m_ipCommand.Caption || null == m_ipCommand.Message || m_ipCommand.Message == "" || m_ipCommand.Message == " ")
                return;

            m_ToolTipForm.Content = m_ipCommand.Message;
            m_ToolTipForm.Title = m_ipCommand.Caption;
            m_ToolTipForm.ShowToolTip(this, oWin32Window);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            m_ToolTipForm.Hide();
        }

        protected override void OnPaint(PaintEventArgs eDraw)
        {
            base.OnPaint(eDraw);

            if (null != m_ipCommand)
            {
                // The enabled state is refreshed on every paint, since the command decides when it
                // is available.
                if (!m_ipCommand.Enabled)
                    this.Enabled = false;
                else
                    this.Enabled = true;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            // The command's state is checked again here because the item may be clicked before a
            // paint has updated it.
            if (m_ipCommand != null && m_ipCommand.Enabled == true)
                m_ipCommand.OnClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Managed commands are disposed only when disposing is true.
                if ((m_ipCommand != null) && !System.Runtime.InteropServices.Marshal.IsComObject(m_ipCommand))
                {
                    if (m_ipCommand as IDisposable != null)
                        ((IDisposable)m_ipCommand).Dispose();
                }
            }

            // COM commands are released whatever the disposing flag is.
            if ((m_ipCommand != null) && System.Runtime.InteropServices.Marshal.IsComObject(m_ipCommand))
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ipCommand);

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
