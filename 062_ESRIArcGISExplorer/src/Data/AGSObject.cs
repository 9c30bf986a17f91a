using InternalUseOnlyAttribute = ESRI.ArcGISExplorer.Internal.InternalUseOnlyAttribute;
namespace ESRI.ArcGISExplorer.Data
{
    /// <summary>
    /// Represents an object in an ArcGIS Server.
    /// </summary>
    [InternalUseOnly]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class AGSObject
    {
        #region Members
        /// <summary>
        /// Name has no validation, so it may be null. CompareAGSObjects then dereferences it.
        /// </summary>
        private string _name;
        #endregion

        /// <summary>
        /// Gets or sets the name of the object.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
    }
}
