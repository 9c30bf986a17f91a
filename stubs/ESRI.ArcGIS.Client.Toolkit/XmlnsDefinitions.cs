// The toolkit's controls answer to the map API's XAML namespace, as the toolkit assembly it stands in for does.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.esri.com/arcgis/client/2009", "ESRI.ArcGIS.Client.Toolkit")]
