namespace ESRI.ArcGISExplorer.DevTools.VisualStudio.ViewModels
{
    /// <summary>
    /// Settings of one add-in item (Button, Extension, DockWindow, Gallery, ComboBox or CheckBox) shown on its own page.
    /// </summary>
    public class ItemSettings : BindableObject
    {
        private string _addinType;
        private string _language;

        public string AddinType
        {
            get { return _addinType; }
            set
            {
                _addinType = value;
                RaisePropertyChanged("AddinType");
            }
        }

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
