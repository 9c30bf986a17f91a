// Stand-in for the Windows Mobile forms library (Microsoft.WindowsMobile.Forms): the camera capture
// dialog. There is no camera driver here: showing it takes no picture and returns Cancel.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WindowsMobile.Forms
{
    public enum CameraCaptureMode
    {
        Still,
        VideoOnly,
        VideoWithAudio
    }

    public enum CameraCaptureStillQuality
    {
        Default,
        Low,
        Normal,
        High
    }

    public class CameraCaptureDialog : IDisposable
    {
        public CameraCaptureMode Mode { get; set; }
        public Size Resolution { get; set; }
        public CameraCaptureStillQuality StillQuality { get; set; }
        public string InitialDirectory { get; set; }
        public string DefaultFileName { get; set; }
        public string Title { get; set; }
        public string FileName { get; private set; }

        public DialogResult ShowDialog()
        {
            FileName = null;
            return DialogResult.Cancel;
        }

        public void Dispose()
        {
        }
    }
}
