namespace ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization
{
    /// <summary>
    /// The task's automatic posting of edits as the project authoring tool sets it: a view on the
    /// task's upload settings under the names the authoring tool uses (option, hours, minutes).
    /// </summary>
    public class PostUpdateSettings
    {
        private readonly UploadSettings m_uploadSettings;

        internal PostUpdateSettings(UploadSettings uploadSettings)
        {
            m_uploadSettings = uploadSettings;
        }

        /// <summary>
        /// When edits are posted; an upload option with no posting counterpart (when cradled)
        /// reads as Never.
        /// </summary>
        public AutoPostOption AutoPostOption
        {
            get
            {
                switch (m_uploadSettings.AutoUploadOption)
                {
                    case AutoUploadOption.WhenDataChanges: return AutoPostOption.WhenDataChanges;
                    case AutoUploadOption.TimeInterval: return AutoPostOption.TimeInterval;
                    default: return AutoPostOption.Never;
                }
            }
            set
            {
                switch (value)
                {
                    case AutoPostOption.WhenDataChanges: m_uploadSettings.AutoUploadOption = AutoUploadOption.WhenDataChanges; break;
                    case AutoPostOption.TimeInterval: m_uploadSettings.AutoUploadOption = AutoUploadOption.TimeInterval; break;
                    default: m_uploadSettings.AutoUploadOption = AutoUploadOption.Never; break;
                }
            }
        }

        public double AutoPostHours
        {
            get { return m_uploadSettings.AutoUploadHours; }
            set { m_uploadSettings.AutoUploadHours = value; }
        }

        public double AutoPostMinutes
        {
            get { return m_uploadSettings.AutoUploadMinutes; }
            set { m_uploadSettings.AutoUploadMinutes = value; }
        }
    }
}
