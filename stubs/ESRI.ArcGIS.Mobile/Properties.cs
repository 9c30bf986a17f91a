// Stand-in for the mobile GIS SDK: assembly attributes. The client overrides the SDK's
// protected internal drawing and map-action hooks, which needs the client named here.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ESRI.ArcGIS.Mobile.Client")]
