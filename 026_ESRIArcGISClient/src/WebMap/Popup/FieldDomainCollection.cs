namespace ESRI.ArcGIS.Client.WebMap.Popup { public sealed class FieldDomainCollection : System.Collections.Generic.Dictionary<string, object> { } }
