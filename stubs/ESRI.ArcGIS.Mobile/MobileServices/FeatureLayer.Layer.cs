// Stand-in for the mobile GIS SDK (previous generation): the FeatureLayer members of ESRI.ArcGIS.Mobile.MobileServices.FeatureLayer that generation's callers use.
namespace ESRI.ArcGIS.Mobile.MobileServices
{
    public partial class FeatureLayer
    {
        private string m_serverFeatureClassName;

        /// <summary>
        /// The name of the feature class on the server; the layer's name unless set.
        /// </summary>
        public string ServerFeatureClassName
        {
            get { return m_serverFeatureClassName ?? Name; }
            set { m_serverFeatureClassName = value; }
        }
    }
}
