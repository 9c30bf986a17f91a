using System;


namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    /// <summary>
    /// EditEventArgs that are passed to EditorTask listeners of the EditorVersionChanged
    /// event of a Editor.  These arguments allow the called to get the name of the version that was just switched
    /// and set the name of version to which to switch.
    /// </summary>
    public class SetVersionEventArgs : System.EventArgs
    {
        /// <summary>
        /// The handler may replace Version; the caller reads it back afterwards to learn which
        /// version to switch to.
        /// </summary>
        public SetVersionEventArgs(string version)
        {
            this.version = version;
        }
        string version;

        /// <summary>
        /// The version - set to this to change the version.
        /// </summary>
        public string Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
            }
        }
    }

}
