namespace ESRI.ArcGIS.ServerExplorer
{
    /// <summary>
    /// A server catalogue: the services of one folder.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class Catalog
    {
        [System.Runtime.Serialization.DataMemberAttribute(Name = "services")]
        public Service[] Services { get; set; }
    }
}
