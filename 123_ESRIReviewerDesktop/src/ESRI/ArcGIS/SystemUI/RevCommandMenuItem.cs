/*
 * Shows one ArcGIS command as a menu item. SetCommand stores the command, calls its OnCreate with
 * the application and derives the item's text and image from it. Hovering shows a tooltip form
 * with the command's Caption and Message, and leaving hides it. Each paint copies the command's
 * Enabled state onto the item, and a click forwards to the command's OnClick only while it is
 * enabled. Dispose disposes a managed command, and releases a COM command through
 * Marshal.ReleaseComObject.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;

using ESRI.Reviewer.Desktop;

namespace ESRI.ArcGIS.SystemUI
{
	[ComVisible(false)]
	public class RevCommandMenuItem : ToolStripMenuItem
	{
		#region static members
		[DllImport("kernel32.dll",EntryPoint="LoadLibraryEx", SetLastError = true)]   
		private static extern IntPtr  LoadLibraryEx(string lpFileName, IntPtr hFile, uint dwFlags);

		[DllImport("kernel32.dll")]
		private static extern IntPtr FindResource(IntPtr hModule,int lpID,string lpType);

		[DllImport("kernel32.dll",EntryPoint="LoadResource", SetLastError = true)] 
		private static extern IntPtr  LoadResource(IntPtr hModule,IntPtr hResInfo);

		[DllImport("kernel32.dll",EntryPoint="SizeofResource", SetLastError = true)]
		private static extern uint SizeofResource(IntPtr hModule,IntPtr hResInfo);
		#endregion

		/// <summary>
		/// Null until SetCommand runs.
		/// </summary>
		protected ICommand m_ipCommand;
		protected Brush m_TextColorBrush;
        private Image m_Bitmap;
		/// <summary>
		/// Created once in the constructor and reused for every hover.
		/// </summary>
		private RevToolTipFrm m_ToolTipForm;

        public RevCommandMenuItem()
        {
            m_ToolTipForm = new RevToolTipFrm();
        }
        
        #region Public methodss
        public void SetCommand(ICommand ipCommand, ESRI.ArcGIS.Framework.IApplication ipApp)
        {
			// Any exception in the steps below is shown in a message box rather than thrown, so
			// the item may keep only part of its setup.
			try 
			{
                m_ipCommand = ipCommand;

                m_ipCommand.OnCreate(ipApp);

                // An empty Caption falls back to Name, for example Caption "" and Name "Zoom" give
                // the text "Zoom".
                if (m_ipCommand.Caption != "")
                {
                    this.Text = m_ipCommand.Caption;
                }
                else
                {
                    this.Text = m_ipCommand.Name;
                }
                
                // ToolMenuItem text with '&' is being improperly underlined and '_' has no effect
                // replacing '&' with empty char

                Text = Text.Replace("&", "");
                // use space char to replace '_' char
                Text = Text.Replace("_", " ");

                // The command reports its bitmap as an integer handle, and 0 means it has none,
                // which leaves m_Bitmap null and the item without an image.
                int hBitmap = m_ipCommand.Bitmap;
                if (hBitmap != 0)
                {
                    m_Bitmap = BitmapConverterUtilities.FromHBitmap16(new System.IntPtr(hBitmap));
                }
                this.Image = m_Bitmap;
			} 
			catch (Exception exc)
			{
				MessageBox.Show(exc.ToString());
			}
        }
        #endregion
        
        #region Public overriden methods

        protected override void OnMouseHover(EventArgs e)
        {
            IWin32Window window = Control.FromHandle(this.Parent.Handle);

            // A message that is empty or a single space counts as no message, so no tooltip is
            // shown.
            if (m_ipCommand == null || m_ipCommand.Caption == null ||
                m_ipCommand.Message == null || m_ipCommand.Message == "" ||
                m_ipCommand.Message == " ")
                return;

            m_ToolTipForm.Content = m_ipCommand.Message;
            m_ToolTipForm.Title = m_ipCommand.Caption;
            m_ToolTipForm.ShowToolTip(this, window);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            m_ToolTipForm.Hide();
        }

        protected override void OnPaint(PaintEventArgs eDraw)
        {
            base.OnPaint(eDraw);

            // The command's state is read again on every paint, so a change shows at the next
            // repaint.
            if (m_ipCommand != null)
            {
                if (!m_ipCommand.Enabled)
                {
                    this.Enabled = false;
                }
                else
                {
                    this.Enabled = true;
                }
            }
        }
        
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);

            // Enabled is checked again at click time, in case it changed after the last paint.
            if (m_ipCommand.Enabled)
            {
                m_ipCommand.OnClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Managed commands are disposed only when disposing is true, while COM commands
                // are released on both paths.
                if (m_ipCommand != null && !Marshal.IsComObject(m_ipCommand))
                {                    
                    if (m_ipCommand is IDisposable)
                    {                        
                        (m_ipCommand as IDisposable).Dispose();
                    }
                }
            }

            if (m_ipCommand != null && Marshal.IsComObject(m_ipCommand))
            {
                Marshal.ReleaseComObject(m_ipCommand);
            }

            base.Dispose(disposing);
        }

        #endregion

		#region Designer Generated Code
		private void InitializeComponent()
		{
		}
		#endregion
	}
}
