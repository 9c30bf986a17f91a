using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Tasks
{
    /// <summary>
    /// Represents the results for an address to locations operation: 
    /// a list of candidate addresses.
    /// </summary>
    public sealed class AddressToLocationsResult
    {
        /// <summary>
        /// Gets a list of candidates.
        /// </summary>
        /// <value>A list of candidates.</value>
        public List<AddressCandidate> Results { get; private set; }

        /// <summary>
        /// The list is kept as given, so a later change to it by the caller shows through Results.
        /// </summary>
        internal AddressToLocationsResult(List<AddressCandidate> results)
        {
            Results = results;
        }
    }

    /// <summary>
    /// Represents the result of an addresses to locations operation.
    /// </summary>
    public sealed class AddressesToLocationsTaskResult
    {
        /// <summary>
        /// Result keeps an internal setter, so code inside the library can replace it after
        /// construction.
        /// </summary>
        internal AddressesToLocationsTaskResult(AddressesToLocationsResult result)
        {
            Result = result;
        }

        /// <summary>
        /// Gets the <see cref="AddressesToLocationsResult"/>.
        /// </summary>
        /// <value>A <see cref="AddressesToLocationsResult"/>.</value>
        public AddressesToLocationsResult Result { get; internal set; }
    }
}
