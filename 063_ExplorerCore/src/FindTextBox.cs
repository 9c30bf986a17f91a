/*
 * A text box that turns pasted clipboard text into one line: trailing line breaks are dropped and
 * inner ones become a comma and space, so lines a and b with a final break paste as "a, b".
 */
using System;
using System.Windows.Forms;

namespace ExplorerCore
{
    class FindTextBox : TextBox
    {
        private const Int32 WM_PASTE = 0x302;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_PASTE && Clipboard.ContainsText())
            {
                string clipBoardText = Clipboard.GetText();
                clipBoardText = clipBoardText.TrimEnd(new char[] { '\r', '\n' });
                clipBoardText = clipBoardText.Replace("\r\n", ", ");
                clipBoardText = clipBoardText.Replace("\n", ", ");
                this.SelectedText = clipBoardText;
                // Returning without calling base skips the default paste; non-text pastes and all
                // other messages fall through to base.
                return;
            }
            base.WndProc(ref m);
        }
    }
}
