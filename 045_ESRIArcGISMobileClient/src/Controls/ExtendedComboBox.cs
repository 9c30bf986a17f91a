using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Controls
{
	[System.ComponentModel.DesignerCategory("code")]
	internal sealed class ExtendedComboBox : ComboBox
	{
		public ExtendedComboBox()
		{
			KeyDown += new KeyEventHandler(ExtendedComboBoxKeyDown);
		}

		void ExtendedComboBoxKeyDown(object sender, KeyEventArgs e)
		{
			if (IsDroppedDown(this)) //If the combobox is dropped and visible
			{
				if (Items.Count > 0) //If there exists minimum one item
				{
					// Up on the first item jumps to the last, and Down on the last jumps to the
					// first. Marking the key handled stops the default move from also applying.
					if (e.KeyCode == Keys.Up && SelectedIndex == 0) //If it is the first item
					{
						SelectedIndex = Items.Count - 1;
						e.Handled = true;
					}
					// If it is th last item
					if (e.KeyCode == Keys.Down && SelectedIndex == Items.Count - 1)
					{
						SelectedIndex = 0;
						e.Handled = true;
					}
				}
			}
		}

		/// <summary>
		/// Win32 combo box message. It returns nonzero while the drop-down list is shown.
		/// </summary>
		private const int CB_GETDROPPEDSTATE = 0x157;
		internal static bool IsDroppedDown(ComboBox comboBox)
		{
			Microsoft.WindowsCE.Forms.Message msg = Microsoft.WindowsCE.Forms.Message.Create(comboBox.Handle, CB_GETDROPPEDSTATE, IntPtr.Zero, IntPtr.Zero);
			MessageWindow.SendMessage(ref msg);
			//Return the result
			return msg.Result != IntPtr.Zero;
		}
	}
}
