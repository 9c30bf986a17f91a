using System.Windows;

namespace ESRI.ArcGISExplorer.DevTools.VisualStudio
{
    /// <summary>
    /// Fonts and styles shared by the wizard's views; each view merges the one instance into its resources.
    /// </summary>
    public partial class SharedXamlResources : ResourceDictionary
    {
        private static SharedXamlResources _instance;

        private SharedXamlResources()
        {
            InitializeComponent();
        }

        public static SharedXamlResources Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SharedXamlResources();
                }
                return _instance;
            }
        }
    }
}
