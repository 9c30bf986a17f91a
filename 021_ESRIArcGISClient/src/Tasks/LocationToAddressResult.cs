namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Represents the address found for a location.
    /// </summary>
    public sealed class LocationToAddressResult
    {
        /// <summary>
        /// Gets the address.
        /// </summary>
        /// <value>The address.</value>
        public Address Address { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LocationToAddressResult"/> class.
        /// </summary>
        /// <param name="address">The address.</param>
        internal LocationToAddressResult(Address address)
        {
            // The address is stored as given; null is not checked.
            this.Address = address;
        }
    }
}
