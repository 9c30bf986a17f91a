namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// The set of values a field may take. Written from its callers.
    /// </summary>
    public abstract class Domain
    {
        internal Domain(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
