// Stand-in for the Windows Mobile forms library (Microsoft.WindowsMobile.Forms): the picture picker,
// shown here as a file dialog for image files.
using System;
using System.Windows.Forms;

namespace Microsoft.WindowsMobile.Forms
{
    public class SelectPictureDialog : IDisposable
    {
        private readonly OpenFileDialog _dialog = new OpenFileDialog();

        public SelectPictureDialog()
        {
            _dialog.Filter = "Pictures|*.jpg;*.jpeg;*.png;*.bmp;*.gif|All files|*.*";
        }

        public string Title
        {
            get { return _dialog.Title; }
            set { _dialog.Title = value; }
        }

        public string InitialDirectory
        {
            get { return _dialog.InitialDirectory; }
            set { _dialog.InitialDirectory = value; }
        }

        public string FileName
        {
            get { return _dialog.FileName; }
        }

        public DialogResult ShowDialog()
        {
            return _dialog.ShowDialog();
        }

        public void Dispose()
        {
            _dialog.Dispose();
        }
    }
}
