namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// A definition expression (where clause) for one sublayer of a map service.
    /// </summary>
    public class LayerDefinition
    {
        /// <summary>Gets or sets the sublayer id.</summary>
        public int LayerID { get; set; }

        /// <summary>Gets or sets the where clause.</summary>
        public string Definition { get; set; }
    }
}
