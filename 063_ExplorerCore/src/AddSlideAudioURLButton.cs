/*
 * Lets the user pick an audio URL in a dialog, opens it through the Windows MCI command interface
 * to read its length, and attaches a SlideAudio with that URL and an "mm:ss" length to the
 * selected slide. The open, status and close commands all refer to the same "AudioFile" alias, so
 * they must run in that order and the alias must be closed before the next open. OnUpdate enables
 * the button only for exactly one selected slide, which lets OnClick index Selection[0]. A
 * successful add is then recorded in the recent-URL list.
 */
using System;
using System.Text;
using ESRI.ArcGIS.Desktop.Framework;
using ESRI.ArcGISExplorer.Mapping;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using ExplorerCore.Properties;

namespace ExplorerCore
{
    internal class AddSlideAudioURLButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        [DllImport("winmm.dll", EntryPoint = "mciSendString")]
        static extern int mciSendString(string strCommand, System.Text.StringBuilder strReturn, int iReturnLength, IntPtr hwndCallback);//Open, Play and Close the sound file, the return value is not 0 if failed
        [DllImport("winmm.dll", EntryPoint = "mciGetErrorString")]
        static extern bool mciGetErrorString(long error, System.Text.StringBuilder errorText, long chErrorText);  //get the mci error text

        protected override void OnClick()
        {
            string url = GetAudioURL(ESRI.ArcGIS.Desktop.Framework.Application.Window);
            if (string.IsNullOrEmpty(url))
            {
                return;
            }

            // A URL containing a double quote would end the quoted path inside the MCI command, so
            // it is rejected as -1 without calling MCI; any nonzero code shows the error message.
            int errorCode = url.IndexOf('"') >= 0 ? -1 : mciSendString("open \"" + url + "\" alias AudioFile", null, 0, IntPtr.Zero);
            if (errorCode != 0)
            {
                System.Windows.Forms.MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, 
                    string.Format(Resources.ErrorAudioFile, url),
                    ESRI.ArcGIS.Desktop.Framework.Application.Name);
                return;
            }

            StringBuilder durationInMilliSeconds = new StringBuilder();
            SlideAudio audio;
            try
            {
                mciSendString("status AudioFile length", durationInMilliSeconds, 128, IntPtr.Zero);
                // The status reply is treated as milliseconds: "125000" gives 125 seconds, so 2
                // minutes and 5 seconds, formatted below as "02:05".
                int durationMinute = int.Parse(durationInMilliSeconds.ToString()) / 1000 / 60;
                int durationSecond = int.Parse(durationInMilliSeconds.ToString()) / 1000 % 60;

                audio = new SlideAudio();
                audio.AudioTrack = url;
                audio.AudioLength = durationMinute.ToString("00") + ":" + durationSecond.ToString("00");
            }
            finally
            {
                // Runs even if parsing throws, so the alias is released and the next open can
                // reuse it.
                mciSendString("close AudioFile", null, 0, IntPtr.Zero);
            }

            // Assumes exactly one selected slide; OnUpdate enables the button only for exactly
            // one selected slide.
            AppCore.Current.PresentationManager.Selection[0].Audio = audio;

            // Reached only after the audio has been assigned.
            Util.UpdateMruList(url, NetworkLinkFileType.Audio);
        }

        /// <summary>
        /// Returns the dialog's Url on OK and null otherwise; OnClick treats null or empty as a
        /// cancel.
        /// </summary>
        public static string GetAudioURL(IWin32Window owner)
        {
            NetworkLinkAddForm form = new NetworkLinkAddForm(null, NetworkLinkFileType.Audio);
            if (form.ShowDialog(ESRI.ArcGIS.Desktop.Framework.Application.Window) != DialogResult.OK)
            {
                return null;
            }

            return form.Url;
        }

        protected override void OnUpdate()
        {
            Slide[] slideSelection = AppCore.Current.PresentationManager.Selection;

            if (slideSelection.Length != 1)
            {
                this.Enabled = false;
            }
            else
            {
                this.Enabled = true;
            }
        }
    }
}
