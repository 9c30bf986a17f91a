/*
 * Lets the user pick an audio file and attaches it to the one selected slide as a SlideAudio
 * holding the file path and an mm:ss length. OnUpdate enables the button only when exactly one
 * slide is selected, and OnClick relies on that when it writes to the first selected slide.
 * OnClick saves the chosen folder in settings. It then opens the file, reads its length and closes
 * it through the Windows multimedia command interface, using the fixed alias AudioFile.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Desktop.Framework;
using System.Windows.Forms;
using System.IO;
using ESRI.ArcGISExplorer.Mapping;
using ExplorerCore.Properties;

namespace ExplorerCore
{
    internal class AddSlideAudioButton : ESRI.ArcGIS.Desktop.Framework.Button
    {
        #region winAPI

        /// <summary>
        /// Sends a text command to the Windows multimedia command interface, which returns 0 on
        /// success and writes any reply text into the buffer, up to the given length.
        /// </summary>
        [DllImport("winmm.dll")]
        private static extern Int32 mciSendString(String strCommand,
            System.Text.StringBuilder strReturn, Int32 iReturnLength,
            IntPtr hwndCallback);

        #endregion


        protected override void OnClick()
        {
            OpenFileDialog fileDialog = new OpenFileDialog();

            // Set filter for file extension
            fileDialog.Filter = Resources.AudioFileFilter;

            //Get original folder location from settings and use that path initially
            String AudioPath = Util.GetDefaultFolderSetting("AudioFileFolder", E3Environment.DefaultMapLocation);
            // Appending a backslash makes GetDirectoryName return the saved folder itself:
            // C:\Audio becomes C:\Audio\, which yields C:\Audio.
            fileDialog.InitialDirectory = Path.GetDirectoryName(AudioPath + @"\");

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // The folder is saved before the file is opened, so it is remembered even when
                // opening fails.
                E3Environment.Settings.WriteValue("AudioFileFolder", Path.GetDirectoryName(fileDialog.FileName));
                string testAlias = fileDialog.FileNames[0];

                // open files
                if (!string.IsNullOrEmpty(testAlias))
                {
                    // Quoting the path keeps a path with spaces as one argument; a nonzero status
                    // means the file could not be opened, and the user sees an error message.
                    int status = mciSendString("open \"" + testAlias + "\" alias AudioFile", null, 0, IntPtr.Zero);

                    // Test if file loaded properly
                    if (status != 0)
                    {
                        System.Windows.Forms.MessageBox.Show(ESRI.ArcGIS.Desktop.Framework.Application.Window, string.Format(Resources.ErrorAudioFile, testAlias), ESRI.ArcGIS.Desktop.Framework.Application.Name);
                        return;
                    }

                    // Get audio track lenght
                    System.Text.StringBuilder aliasLength = new System.Text.StringBuilder();
                    SlideAudio audioObj;
                    try
                    {
                        mciSendString("status AudioFile length", aliasLength, 128, IntPtr.Zero);
                        // The length is read as milliseconds: 185000 gives 185 seconds, which is 3
                        // minutes and 5 seconds and is formatted below as 03:05.
                        int trackMinute = int.Parse(aliasLength.ToString()) / 1000 / 60;
                        int trackSecond = int.Parse(aliasLength.ToString()) / 1000 % 60;

                        //Create audio object 
                        audioObj = new SlideAudio();
                        audioObj.AudioTrack = testAlias;
                        audioObj.AudioLength = trackMinute.ToString("00") + ":" + trackSecond.ToString("00");
                    }
                    finally
                    {
                        // Closing in finally frees the AudioFile alias even if parsing throws, so
                        // a later click can open a file under the same alias.
                        mciSendString("close AudioFile", null, 0, IntPtr.Zero);
                    }

                    // Add audio object to selected slide
                    AppCore.Current.PresentationManager.Selection[0].Audio = audioObj;
                }
            }
        }

        protected override void OnUpdate()
        {
            Slide[] mySelectedSlides = AppCore.Current.PresentationManager.Selection;

            if (mySelectedSlides.Length > 1 || mySelectedSlides.Length == 0)
            {
                Enabled = false;
                return;
            }
            else
            {
                Enabled = true;
            }
        }

    }
}
