// The files of this control import the globe and scene application namespaces; no part here
// declares them and the control uses no type from them, so they are declared empty.
namespace ESRI.ArcGIS.ArcGlobe { }
namespace ESRI.ArcGIS.ArcScene { }
