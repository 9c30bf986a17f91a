/*
 * Windows Forms base dialog that records whether it was confirmed, shows itself modally over a
 * native parent handle or modelessly, and exposes its caption as DialogText.
 */
using System;

namespace ESRI.Reviewer.Engine
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class BaseDialog : System.Windows.Forms.Form, IDialog
	{
		protected bool m_blnWasCanceled;
		protected bool m_blnWasOKed;

		public BaseDialog()
		{
		}

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseDialog));
            this.SuspendLayout();
            // 
            // BaseDialog
            // 
            resources.ApplyResources(this, "$this");
            this.ShowIcon = false;
            this.ResumeLayout(false);

        }

		#region IDialog
		
		public bool WasCanceled
		{
			get
			{
				return m_blnWasCanceled ;
			}
		}

		public bool WasOKed
		{
			get
			{
				return m_blnWasOKed;
			}
		}

		public virtual void DoModal(int hWndParent)
		{
			// Reset so a reused dialog reports OK only for this showing; if showing throws, it
			// stays false and the error message is displayed instead.
			m_blnWasOKed = false;
			try
			{
                System.Threading.Thread.Sleep(400);                
                if (ShowDialog(System.Windows.Forms.NativeWindow.FromHandle(new System.IntPtr(hWndParent))) == System.Windows.Forms.DialogResult.OK)                
				{
					m_blnWasOKed = true ;
				}
			}
			catch(System.Exception e)
			{
				System.Windows.Forms.MessageBox.Show( e.Message, "PLTS Dialog failure") ;
			}
		}

		public virtual void DoModeless()
		{
			this.Show() ;
		}

		
		public string DialogText
		{
			get
			{
				return this.Text ;
			}
			set
			{
				this.Text = value ;
			}
		}

		public virtual void ResizeControls()
		{
		}

		#endregion
	}
}
