namespace Esri.ArcGISRuntime.WebMap
{
    /// <summary>
    /// What a change reported through the web map's property observer was: a property set anew, a
    /// value changed inside it, or its collection changed. Written from its callers (PropertyChangedObserver, WebMapViewModel).
    /// </summary>
    public enum PropertyChangedType
    {
        PropertyChanged,
        Value,
        Collection,
    }
}
