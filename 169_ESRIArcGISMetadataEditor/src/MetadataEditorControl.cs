// Plain stand-in for the desktop application's metadata editor control: it holds the catalog object and properties it is handed.
using System.Windows.Controls;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Metadata.Editor
{
    public class MetadataEditorControl : UserControl
    {
        private IGxObject m_ipObject;
        private IPropertySet m_ipProperties;

        public void InitializeComponent()
        {
            m_ipObject = null;
            m_ipProperties = null;
            this.Content = null;
        }

        public void OnObjectChanged(IGxObject ipObject, IPropertySet ipPropSet)
        {
            m_ipObject = ipObject;
            m_ipProperties = ipPropSet;
            this.Content = new TextBlock { Text = ipObject == null ? string.Empty : ipObject.FullName };
        }
    }
}
