/*
 * Holds the state of a map control host that is stored as XML, and rebuilds hosts from that state.
 * LoadFromMapControlHost copies the id, the flags, the map configuration, the view model as JSON,
 * and the site position and size from a live host. GenerateMapControlHost goes the other way. It
 * either wraps a given MapControl or recreates one from the stored view model JSON, and then
 * copies the id and flags onto the new host. Errors during a rebuild are swallowed, so the caller
 * may get a host that has no map control.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    [XmlRoot("ViewControl")]
    public class MapControlConfiguration<T> where T:MapControlHost, new()
    {
        /// <summary>
        /// Created on first use and passed to GetMapConfiguration. XmlIgnore keeps it out of the
        /// serialized output.
        /// </summary>
        [XmlIgnore]
        private Dictionary<string, string> _namespaces = null;
        [XmlIgnore]
        protected Dictionary<string, string> Namespaces
        {
            get
            {
                if (_namespaces == null)
                {
                    _namespaces = new Dictionary<string, string>();
                }
                return _namespaces;
            }
        }

        [XmlElement("Id")]
        public string Id { get; set; }
        [XmlElement("ConfigurationId")]
        public string ConfigurationId { get; set; }
        [XmlElement("CustomBaseMapUrl")]
        public string CustomBaseMapUrl { get; set; }
        [XmlElement("OnDocumentSurface")]
        public bool OnDocumentSurface { get; set; }

        [XmlElement("MapConfiguration")]
        public string MapConfiguration { get; set; }
        [XmlElement("Location")]
        public Point Location { get; set; }
        [XmlElement("Size")]
        public Size Size { get; set; }
        [XmlElement("ViewModel")]
        public string ViewModel { get; set; }

        /// <summary>
        /// The control must already have a ViewModel and a ViewControlContainer; otherwise the
        /// ToJson call or the site calls throw NullReferenceException.
        /// </summary>
        public virtual void LoadFromMapControlHost(T control)
        {
            Id = control.Id;
            ConfigurationId = control.ConfigurationId;
            CustomBaseMapUrl = control.CustomBaseMapUrl;
            OnDocumentSurface = control.OnDocumentSurface;
            MapConfiguration = control.GetMapConfiguration(Namespaces);
            ViewModel = control.ViewModel.ToJson();
            Location = control.ViewControlContainer.GetLocation(control);
            Size = control.ViewControlContainer.GetSize(control);
        }

        /// <summary>
        /// If Initialize or the property copy throws, the exception is discarded and the partly
        /// set-up host is still returned.
        /// </summary>
        public virtual T GenerateMapControlHost(MapControl mapControl)
        {
            T control = new T();

            try
            {
                control.Initialize(mapControl);

                InitializeMapControlHost(control);
            }
            catch
            { }

            return control;
        }

        /// <summary>
        /// Here the view model comes from the stored JSON rather than from a live control.
        /// </summary>
        public virtual T GenerateMapControlHost(ConfigurationProvider configProvider)
        {
            T control = new T();

            try
            {
                ViewModel model = ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.ViewModel.FromJson(ViewModel);

                // A null provider falls back to a default configuration file given as a relative
                // path.
                control.Initialize(model, configProvider ?? new RelativePathFileConfigurationProvider("config\\DefaultConfiguration.xml"));

                InitializeMapControlHost(control);
            }
            catch
            {}
            
            return control;
        }
        
        /// <summary>
        /// Only the id and flags are applied. The stored Location, Size and map configuration are
        /// not pushed back onto the host here.
        /// </summary>
        private void InitializeMapControlHost(T control)
        {
            control.Id = Id;
            control.ConfigurationId = ConfigurationId;
            control.CustomBaseMapUrl = CustomBaseMapUrl;
            control.OnDocumentSurface = OnDocumentSurface;
        }
    }

    /// <summary>
    /// Inside this namespace this class takes precedence over System.Drawing.Size, so the Size
    /// property above and IControlSiteContainer.GetSize use it. It holds its width and height as
    /// doubles and has a parameterless constructor so that XmlSerializer can create it.
    /// </summary>
    [XmlRoot("Size")]
    public class Size
    {
        public Size() { }
        public Size(double width, double height) 
        {
            Width = width;
            Height = height;
        }
        [XmlElement("Width")]
        public double Width { get; set; }

        [XmlElement("Height")]
        public double Height { get; set; }
    }
}
