using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReportWriter.Controls
{
    /// <summary>
    /// The object a property provider hands the grid: it holds the property list and sends every
    /// read and write back to the provider.
    /// </summary>
    [ComVisible(false)]
    class PropGridProperties : PropGridPropertiesBase
    {
        private IPropGridPropertyProvider propertyProvider;

        public PropGridProperties(IPropGridPropertyProvider propertyProvider)
        {
            this.propertyProvider = propertyProvider;
        }

        public IPropGridPropertyProvider PropertyProvider
        {
            get { return propertyProvider; }
        }

        public void AddProperty(PropGridProperty property)
        {
            Add(property);
        }

        public override object GetValue(string property)
        {
            return propertyProvider == null ? null : propertyProvider.GetValue(property);
        }

        public override bool SetValue(string property, object value)
        {
            return propertyProvider != null && propertyProvider.SetValue(property, value);
        }

        protected override void InitializeProperties()
        {
        }
    }
}
