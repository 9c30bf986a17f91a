namespace ESRI.ArcGISExplorer.DevTools.VisualStudio.ViewModels
{
    /// <summary>
    /// Settings of the add-in project shown on the Project page.
    /// </summary>
    public class ProjectSettings : BindableObject
    {
        private string _language;

        /// <summary>
        /// "C#" or "VB".
        /// </summary>
        public string Language
        {
            get { return _language; }
            set
            {
                _language = value;
                RaisePropertyChanged("Language");
            }
        }
    }
}
